/*
 * Switches the scanner's description token and sets the chest reveal duration on the ChestScanner
 * prefab's ChestRevealer to 20.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;

namespace RainstormRefinery.Items.EquipmentTier
{
    public class RadarScanner
    {
        public RadarScanner()
        {
            ModifyScanner();
        }

        private void ModifyScanner()
        {
            GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.Scanner).descriptionToken += "_REFINERY";
            GetAssetPaths.Load<UnityEngine.GameObject>(AssetLibrary.GameObject.ChestScanner).GetComponent<ChestRevealer>().revealDuration = 20f;
        }
    }
}
