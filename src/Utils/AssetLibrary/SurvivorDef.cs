/*
 * Holds slash-separated asset paths for survivor definitions as static string fields, one per
 * survivor, each ending in .asset.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class SurvivorDef
    {
        /// <summary>
        /// Most paths follow Group/Name/Name.asset, where Name matches the field name.
        /// </summary>
        public static string Bandit2 = "RoR2/Base/Bandit2/Bandit2.asset";
        public static string Captain = "RoR2/Base/Captain/Captain.asset";
        public static string Commando = "RoR2/Base/Commando/Commando.asset";
        public static string Croco = "RoR2/Base/Croco/Croco.asset";
        public static string Engi = "RoR2/Base/Engi/Engi.asset";
        public static string Heretic = "RoR2/Base/Heretic/Heretic.asset";
        public static string Huntress = "RoR2/Base/Huntress/Huntress.asset";
        public static string Loader = "RoR2/Base/Loader/Loader.asset";
        public static string Mage = "RoR2/Base/Mage/Mage.asset";
        public static string Merc = "RoR2/Base/Merc/Merc.asset";
        public static string Toolbot = "RoR2/Base/Toolbot/Toolbot.asset";
        public static string Treebot = "RoR2/Base/Treebot/Treebot.asset";
        /// <summary>
        /// From here the group segment moves from Base through DLC1, DLC2, DLC3 and DLC4 in order.
        /// </summary>
        public static string Railgunner = "RoR2/DLC1/Railgunner/Railgunner.asset";
        public static string VoidSurvivor = "RoR2/DLC1/VoidSurvivor/VoidSurvivor.asset";
        public static string Chef = "RoR2/DLC2/Chef/Chef.asset";
        public static string FalseSon = "RoR2/DLC2/FalseSon/FalseSon.asset";
        public static string Seeker = "RoR2/DLC2/Seeker/Seeker.asset";
        public static string Drifter = "RoR2/DLC3/Drifter/Drifter.asset";
        /// <summary>
        /// The folder contains a space (Drone Tech) but the file name does not, so this path can't
        /// be built from the field name.
        /// </summary>
        public static string DroneTech = "RoR2/DLC3/Drone Tech/DroneTech.asset";
        public static string Acolyte = "RoR2/DLC4/Acolyte/Acolyte.asset";
        /// <summary>
        /// The folder is Enforcer, while the file and field are Enforcer2.
        /// </summary>
        public static string Enforcer2 = "RoR2/DLC4/Enforcer/Enforcer2.asset";
    }
}
