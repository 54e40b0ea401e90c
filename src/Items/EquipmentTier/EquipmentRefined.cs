/*
 * Applies the equipment changes in one place. Saw and DroneBackup only get their description token
 * suffixed, while the remaining classes are constructed to run their own setup. The void aspect
 * changes run only when RainstormRefinery.addNewContent is true.
 */
using RainstormRefinery.Utils;
using RoR2;

namespace RainstormRefinery.Items.EquipmentTier {
    public class EquipmentRefined {
        public EquipmentRefined() {
            GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.Saw).descriptionToken += "_REFINERY";
            GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.DroneBackup).descriptionToken += "_REFINERY";
            if (RainstormRefinery.addNewContent) {
                new EliteVoidAffix();
            }
            new ExecutiveCard();
            new MissileLauncher();
            new EccentricVase();
            new MilkyChrysalis();
            new Molotov();
            new OcularHud();
            new Preon();
            new RadarScanner();
            new Leech();
            new BackupDrones();
            new VolcanicEgg();
            new RoyalCapacitor();
            new JadeElephant();
        }
    }
}
