/*
 * Acts as the BepInEx plugin entry point. Awake sets up logging, loads the asset bundle and
 * records the plugin info, then reads all config before checking for optional plugins and
 * constructing each feature group. A stage-start handler keeps two static location flags current,
 * and Start adjusts one equipment cooldown only when a particular optional plugin is present.
 */
using BepInEx;
using BepInEx.Configuration;
using RainstormRefinery.Difficulty;
using RainstormRefinery.Drones;
using RainstormRefinery.Challenges;
using RainstormRefinery.Generic;
using RainstormRefinery.Items;
using RainstormRefinery.Monsters;
using RainstormRefinery.Utils;
using RainstormRefinery.Survivors;
using R2API.Utils;
using UnityEngine;
using RoR2;
using UnityEngine.Networking;
using HG;
using UnityEngine.AddressableAssets;
using RoR2.Skills;
using UnityEngine.Bindings;
using EntityStates;
using R2API;
using RoR2.ContentManagement;
using RainstormRefinery.Items.VoidTier;
using RoR2.Projectile;

namespace RainstormRefinery
{
    /// <summary>
    /// Soft dependencies only order loading: if one of these plugins is installed it loads first,
    /// but this plugin still loads without it. Hard dependencies must be present or BepInEx skips
    /// this plugin.
    /// </summary>
    [BepInDependency("HIFU.HuntressAutoaimFix", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInDependency("com.Wolfo.WolfFixes", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInDependency("Wolfo.WolfoQoL_Client", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInDependency("com.Moffein.RiskyFixes", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInDependency("com.TheTimesweeper.RedAlert", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInDependency("com.TPDespair.ZetAspects", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInDependency("com.Moffein.Heretic", BepInDependency.DependencyFlags.SoftDependency)]

    [BepInDependency(R2API.ItemAPI.PluginGUID)]
    [BepInDependency(R2API.RecalculateStatsAPI.PluginGUID)]
    [BepInDependency(R2API.DotAPI.PluginGUID)]
    [BepInDependency(R2API.DamageAPI.PluginGUID)]
    [BepInDependency(R2API.DeployableAPI.PluginGUID)]
    [BepInDependency(R2API.PrefabAPI.PluginGUID)]
    [BepInDependency(R2API.ProcTypeAPI.PluginGUID)]
    [BepInDependency(R2API.LanguageAPI.PluginGUID)]
    [BepInDependency("com.Moffein.DefenseMatrixManager", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("com.KingEnderBrine.IDRSJsonLoader", BepInDependency.DependencyFlags.HardDependency)]

    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]

    [NetworkCompatibility(CompatibilityLevel.EveryoneMustHaveMod, VersionStrictness.EveryoneNeedSameModVersion)]

    public class RainstormRefinery : BaseUnityPlugin
    {
        public const string PluginGUID = "MelteTor.RainstormRefinery";
        public const string PluginAuthor = "MelteTor";
        public const string PluginName = "RainstormRefinery";
        public const string PluginVersion = "1.4.0";
        // Assigned in Awake. ConfigSetup.ConfigFolderPath dereferences it, so it must be set
        // before any config path is built.
        public static PluginInfo pluginInfo;

        // These flags stay false until Awake checks the chainloader, so code that reads them
        // earlier sees false.
        public static bool HIFUAutoaimLoaded = false;
        public static bool WolfoTweaksLoaded = false;
        public static bool WolfoClientQOLLoaded = false;
        public static bool RedAlertLoaded = false;
        public static bool ZetAspectsLoaded = false;
        public static bool HereticReworkLoaded = false;

        public void Awake()
        {
            Log.Init(Logger);
            ModAssets.Init();
            // This must come before ConfigSetup.Init, because every config file path reads
            // pluginInfo. Swapping the two lines would throw on the first path.
            pluginInfo = Info;
            ConfigSetup.Init();

            // Each flag is a GUID lookup in the chainloader's plugin table. The soft dependency
            // attributes make these plugins load first, so an installed one is already recorded
            // here.
            HIFUAutoaimLoaded = BepInEx.Bootstrap.Chainloader.PluginInfos.ContainsKey("HIFU.HuntressAutoaimFix");
            WolfoTweaksLoaded = BepInEx.Bootstrap.Chainloader.PluginInfos.ContainsKey("com.Wolfo.WolfFixes");
            WolfoClientQOLLoaded = BepInEx.Bootstrap.Chainloader.PluginInfos.ContainsKey("Wolfo.WolfoQoL_Client");
            RedAlertLoaded = BepInEx.Bootstrap.Chainloader.PluginInfos.ContainsKey("com.TheTimesweeper.RedAlert");
            ZetAspectsLoaded = BepInEx.Bootstrap.Chainloader.PluginInfos.ContainsKey("com.TPDespair.ZetAspects");
            HereticReworkLoaded = BepInEx.Bootstrap.Chainloader.PluginInfos.ContainsKey("com.Moffein.Heretic");

            // The feature groups are constructed only after ConfigSetup.Init and the plugin
            // checks, so every config flag and Loaded flag is assigned before these constructors
            // run. The instances themselves are not kept.
            new ChallengesRefined();
            new SurvivorsRefined();
            new ItemsRefined();
            new MonstersRefined();
            new DifficultyController();
            new GenericChanges();
            new DronesRefined();

            SharedHooks.Setup();

            Stage.onStageStartGlobal += Stage_onStageStartGlobal;
        }

        public static bool addNewContent = true;

        // These SceneDefs load synchronously through the Load extension during the class's static
        // initialization. After that they are reused for every stage comparison.
        private static readonly SceneDef bazaarScene = AssetLibrary.SceneDef.bazaar.Load<SceneDef>();

        private static readonly SceneDef goldCoastScene = AssetLibrary.SceneDef.goldshores.Load<SceneDef>();
        private static readonly SceneDef computationalExchangeScene = AssetLibrary.SceneDef.computationalexchange.Load<SceneDef>();
        private static readonly SceneDef fracturedMomentScene = AssetLibrary.SceneDef.mysteryspace.Load<SceneDef>();
        // Both flags are cleared first and then at most one is set, comparing the current SceneDef
        // by reference. For example, entering goldshores gives inGildedCoast true and inBazaar
        // false. Any stage other than the four listed leaves both false.
        private void Stage_onStageStartGlobal(Stage obj) {
            inBazaar = false;
            inGildedCoast = false;
            SceneDef currentScene = SceneCatalog.GetSceneDefForCurrentScene();

            // Three different scenes all count as the bazaar for the inBazaar flag.
            if (currentScene == bazaarScene || currentScene == computationalExchangeScene || currentScene == fracturedMomentScene) {
                inBazaar = true;
            }
            else if (currentScene == goldCoastScene) {
                inGildedCoast = true;
            }
        }

        // These static flags describe only the most recent stage start. Until the first stage
        // begins they keep these false initializers.
        public static bool inBazaar = false;
        public static bool inGildedCoast = false;

        // Start runs after every plugin's Awake. When WolfoTweaksLoaded is true, it sets the
        // MultiShopCard EquipmentDef's cooldown to ExecutiveCard.cardCooldown, writing later than
        // any Awake-time change.
        public void Start()
        {
            if (WolfoTweaksLoaded)
            {
                Debug.Log("RainstormRefinery: WolfoFixes why do you have to be weird and load your changes in Start() rather than Awake(), it makes things super annoying to adjust.");
                AssetLibrary.EquipmentDef.MultiShopCard.Load<EquipmentDef>().cooldown = Items.EquipmentTier.ExecutiveCard.cardCooldown;
            }
        }
    }
}
