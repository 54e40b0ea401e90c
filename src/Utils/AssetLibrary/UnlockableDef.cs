namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// Addressables keys of the game's unlockable definitions that the changes load, one public static string per asset.
    /// </summary>
    public static class UnlockableDef
    {
        public static string SkillsMageFlyUp = "RoR2/Base/Mage/Skills.Mage.FlyUp.asset";
    }
}
