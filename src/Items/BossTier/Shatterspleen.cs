using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Items.BossTier
{
    /// <summary>
    /// Each stack grants 10% bleed chance, and critical hits no longer bleed because of the item.
    /// The explosion of bleeding enemies on death is unchanged.
    /// </summary>
    public class Shatterspleen
    {
        public static bool enabled = true;
        const float spleenBleedChance = 10f;

        public Shatterspleen()
        {
            if (!enabled) return;

            ItemDef spleen = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.BleedOnHitAndExplode);
            spleen.pickupToken += "_REFINERY";
            spleen.descriptionToken += "_REFINERY";

            On.RoR2.CharacterBody.RecalculateStats += SpleenBleedChance;
            IL.RoR2.GlobalEventManager.ProcessHitEnemy += RemoveCritBleed;
        }

        private static void SpleenBleedChance(On.RoR2.CharacterBody.orig_RecalculateStats orig, CharacterBody self)
        {
            orig(self);
            if (self.inventory)
            {
                self.bleedChance += spleenBleedChance * self.inventory.GetItemCountEffective(RoR2Content.Items.BleedOnHitAndExplode);
            }
        }

        private static void RemoveCritBleed(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdsfld(typeof(RoR2Content.Items).GetField("BleedOnHitAndExplode")),
                x => x.MatchCallOrCallvirt<Inventory>("GetItemCountEffective")))
            {
                Debug.LogError("RainstormRefinery.Items.BossTier.Shatterspleen: RemoveCritBleed hook failed");
                return;
            }
            // The stack count that the crit bleed checks is read as 0.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4_0);
        }
    }
}
