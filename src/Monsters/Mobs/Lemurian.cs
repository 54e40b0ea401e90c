/*
 * Reshapes the bite hitbox of both the ordinary and the devoted Lemurian, then hooks the Bite
 * state so the biter is pushed forward on the tick its bite lands.
 */
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    public class Lemurian
    {
        public Lemurian()
        {
            CharacterBody lemurianBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LemurianBody).GetComponent<CharacterBody>();
            // GetComponentInChildren returns the first group found, and the resize only happens if
            // that group is named Bite.
            HitBoxGroup lemurianHitbox = lemurianBody.GetComponentInChildren<HitBoxGroup>();

            //Shorten without lowering height too much 
            if (lemurianHitbox.groupName == "Bite")
            {
                Transform t = lemurianHitbox.hitBoxes[0].transform;
                t.localScale = new Vector3(8, 11.5f, 5);
                t.localPosition = new Vector3(0, 5, 1);
            }

            CharacterBody devotedLemurianBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.DevotedLemurianBody).GetComponent<CharacterBody>();
            HitBoxGroup devotedLemurianHitbox = devotedLemurianBody.GetComponentInChildren<HitBoxGroup>();

            //Shorten without lowering height too much 
            if (devotedLemurianHitbox.groupName == "Bite")
            {
                Transform t = devotedLemurianHitbox.hitBoxes[0].transform;
                t.localScale = new Vector3(8, 11.5f, 5);
                t.localPosition = new Vector3(0, 5, 1);
            }

            On.EntityStates.LemurianMonster.Bite.FixedUpdate += LemurianBitAttack;
        }

        private void LemurianBitAttack(On.EntityStates.LemurianMonster.Bite.orig_FixedUpdate orig, EntityStates.LemurianMonster.Bite self)
        {
            // hasBit is compared before and after the original update, so the push happens only on
            // the tick the bite lands, and only on the authority.
            bool hadBit = self.hasBit;
            orig(self);
            if(self.isAuthority && hadBit != self.hasBit && self.characterDirection)
			{
                if (self.healthComponent)
                {
                    // The force of 1000 is aimed along the Lemurian's facing and applied to its
                    // own health component, shoving the biter forward.
                    self.healthComponent.TakeDamageForce(self.characterDirection.forward * 1000f, alwaysApply: true);
                }
            }
        }
    }
}
