/*
 * Keeps non-player characters from collecting money and ammo packs or pulling them in. Five pack
 * prefabs get an empty marker component. Hooks on the money and ammo stay triggers and on the
 * gravitate enter trigger then skip the game's handler when two things hold: the touching collider
 * has a non-player CharacterBody, and the trigger's parent object carries the marker. In every
 * other case, including a collider without a CharacterBody or an unmarked pickup, the original
 * handler runs unchanged.
 */
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Items
{
    public class DisableAllyPickup
    {
        public DisableAllyPickup()
        {
            // Marking the loaded prefabs affects every instance spawned from them afterwards.
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.BonusMoneyPack).AddComponent<OnlyPlayerPickup>();
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.AmmoPack).AddComponent<OnlyPlayerPickup>();
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.GildedMoneyPack).AddComponent<OnlyPlayerPickup>();
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.DrifterGeodeMoneyPack).AddComponent<OnlyPlayerPickup>();
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.CleanupMoneyPack).AddComponent<OnlyPlayerPickup>();

            On.RoR2.MoneyPickup.OnTriggerStay += MoneyPickup_OnTriggerStay;
            On.RoR2.AmmoPickup.OnTriggerStay += AmmoPickup_OnTriggerStay;
            On.RoR2.GravitatePickup.OnTriggerEnter += GravitatePickup_OnTriggerEnter;
        }

        /// <summary>
        /// The hooks look this marker up on the parent of the trigger's transform, so it only takes
        /// effect when the trigger sits directly under the marked object.
        /// </summary>
        public class OnlyPlayerPickup : MonoBehaviour { }

        private void GravitatePickup_OnTriggerEnter(On.RoR2.GravitatePickup.orig_OnTriggerEnter orig, RoR2.GravitatePickup self, Collider other)
        {
            OnlyPlayerPickup det;
            self.transform.parent.TryGetComponent<OnlyPlayerPickup>(out det);

            CharacterBody detected = other.gameObject.GetComponent<CharacterBody>();

            // Skipping orig is the whole effect: for a marked pack and a non-player body, nothing
            // happens on this contact.
            if (detected && detected.isPlayerControlled == false && det != null)
            {
                
            } else
            {
                orig(self, other);
            }
        }

        private void AmmoPickup_OnTriggerStay(On.RoR2.AmmoPickup.orig_OnTriggerStay orig, RoR2.AmmoPickup self, Collider other)
        {
            OnlyPlayerPickup det;
            self.transform.parent.TryGetComponent<OnlyPlayerPickup>(out det);    
            
            CharacterBody detected = other.gameObject.GetComponent<CharacterBody>();

            if (detected && detected.isPlayerControlled == false && det != null) { }
            else
            {
                orig(self, other);
            }
        }

        private void MoneyPickup_OnTriggerStay(On.RoR2.MoneyPickup.orig_OnTriggerStay orig, MoneyPickup self, Collider other)
        {
            OnlyPlayerPickup det;
            self.transform.parent.TryGetComponent<OnlyPlayerPickup>(out det);

            CharacterBody detected = other.gameObject.GetComponent<CharacterBody>();

            if (detected && detected.isPlayerControlled == false && det != null) {}
            else
            {
                orig(self, other);
            }
        }
    }
}
