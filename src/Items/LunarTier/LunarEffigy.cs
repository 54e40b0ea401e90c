/*
 * Retunes the CrippleWard equipment. Its text tokens get the _REFINERY suffix, the ward prefab's
 * radius is set to 20, and the totem is scaled by 1.5. An IL hook in
 * CharacterMaster.GetDeployableSameSlotLimit replaces the first literal 5 in that method with 1.
 */
using R2API;
using RoR2;
using UnityEngine;
using BepInEx.Configuration;
using RoR2.ContentManagement;
using RainstormRefinery.Utils;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Items.LunarTier
{
    // Minor adjust to the Effigy - a larger ward and totem, and only one ward at a time.

    public class LunarEffigy
    {
        public LunarEffigy()
        {
            EquipmentDef crippleWard = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.CrippleWard);
            crippleWard.pickupToken += "_REFINERY";
            crippleWard.descriptionToken += "_REFINERY";

            GameObject crippleWardPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.CrippleWard);
            // This edits the loaded prefab, so every ward spawned from it uses radius 20.
            crippleWardPrefab.GetComponent<RoR2.BuffWard>().radius = 20f;
            crippleWardPrefab.transform.Find("Totem").transform.localScale *= 1.5f;

            IL.RoR2.CharacterMaster.GetDeployableSameSlotLimit += SingleEffigyPillar;
        }

        private static void SingleEffigyPillar(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            // The match is on the first literal 5 in the method, not on a slot name, so whichever
            // case loads that constant first becomes 1.
            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcI4(5)))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.LunarEffigy: SingleEffigyPillar hook failed");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 1);
        }
    }
}
