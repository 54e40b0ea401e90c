/*
 * Creates the mod's five BepInEx config files in one per-plugin folder and copies each bound
 * setting into a static flag on the feature class it controls. Init runs the five Setup methods in
 * a fixed order. Each Setup method creates its ConfigFile and binds a master toggle or section
 * entries, and the survivor and item setups then call small per-group methods that bind into the
 * shared SurvivorCfg or ItemCfg. Each Bind creates the entry with its default when the file lacks
 * it and otherwise returns the stored entry. Because .Value is read at once, the flags are a
 * snapshot taken at Init and later file edits do not reach them.
 */
using BepInEx;
using BepInEx.Configuration;
using RainstormRefinery.Items.BossTier;
using RainstormRefinery.Items.CommonTier;
using RainstormRefinery.Items.EquipmentTier;
using RainstormRefinery.Items.LegendaryTier;
using RainstormRefinery.Items.LunarTier;
using RainstormRefinery.Items.UncommonTier;
using RainstormRefinery.Items.VoidTier;
using RainstormRefinery.Monsters.Mobs;
using RainstormRefinery.Survivors.Bandit;
using RainstormRefinery.Survivors.Captain;
using RainstormRefinery.Survivors.Chef;
using RainstormRefinery.Survivors.Commando;
using RainstormRefinery.Survivors.Engineer;
using RainstormRefinery.Survivors.Artificer;
using RainstormRefinery.Survivors.Heretic;
using RainstormRefinery.Survivors.Loader;
using RainstormRefinery.Survivors.MulT;
using RainstormRefinery.Survivors.Rex;
using RainstormRefinery.Survivors.Seeker;
using RainstormRefinery.Survivors.VoidFiend;
using System.IO;

namespace RainstormRefinery
{
    public static class ConfigSetup
    {
        // config files (only one per group of changes)
        public static ConfigFile GenericCfg;
        /// <summary>
        /// Each ConfigFile stays null until its Setup method runs. The per-group methods below use
        /// SurvivorCfg and ItemCfg directly, so they must only be called after SetupConfigSurvivors
        /// or SetupConfigItems has assigned them.
        /// </summary>
        public static ConfigFile SurvivorCfg;
        public static ConfigFile ItemCfg;
        public static ConfigFile MonstersCfg;
        public static ConfigFile DifficultyCfg;

        // foldouts (organization within a file)
        private const string genericString = "Generic Changes";
        /// <summary>
        /// These constants are section headers. Bind identifies an entry by section plus key, so
        /// changing a header or key string creates a fresh entry with its default value. A user's
        /// saved value under the old name is then no longer read.
        /// </summary>
        private const string commandoString = "Survivors - Commando";
        private const string huntressString = "Survivors - Huntress";
        private const string banditString = "Survivors - Bandit";
        private const string toolbotString = "Survivors - MUL-T";
        private const string engiString = "Survivors - Engineer";
        private const string mageString = "Survivors - Artificer";
        private const string mercString = "Survivors - Mercenary";
        private const string treebotString = "Survivors - REX";
        private const string loaderString = "Survivors - Loader";
        private const string crocoString = "Survivors - Acrid";
        private const string captainString = "Survivors - Captain";
        private const string railgunnerString = "Survivors - Railgunner";
        private const string viendString = "Survivors - Void Fiend";
        private const string seekerString = "Survivors - Seeker";
        private const string chefString = "Survivors - Chef";
        private const string falseSonString = "Survivors - False Son";
        private const string hereticString = "Survivors - Heretic";
        private const string commonString = "Items - Common";
        private const string uncommonString = "Items - Uncommon";
        private const string legendaryString = "Items - Legendary";
        private const string voidString = "Items - Void";
        private const string bossString = "Items - Boss";
        private const string lunarString = "Items - Lunar";
        private const string equipmentString = "Items - Equipment";
        private const string monsterCommonString = "Monsters - Common";
        private const string monsterMinibossString = "Monsters - Miniboss";
        private const string monsterChampionString = "Monsters - Boss";
        private const string difficultyString = "Base Difficulty";

        /// <summary>
        /// This reads RainstormRefinery.pluginInfo, which is null until Awake assigns it, so
        /// reading this earlier throws. The result is Paths.ConfigPath combined with
        /// "MelteTor.RainstormRefinery".
        /// </summary>
        public static string ConfigFolderPath => Path.Combine(Paths.ConfigPath, RainstormRefinery.pluginInfo.Metadata.GUID);

        /// <summary>
        /// The five files are independent, so none of these steps needs another's result. All of
        /// them go through ConfigFolderPath, so Init throws if it runs before the plugin info is
        /// assigned.
        /// </summary>
        public static void Init()
        {
            SetupConfigGeneric();
            SetupConfigSurvivors();
            SetupConfigItems();
            SetupConfigMonsters();
            SetupConfigDifficulty();
        }

        private static void SetupConfigGeneric()
        {
            // The second argument saves the file when it is created, so the .cfg is written out
            // even before any entry is bound. Each Bind call then adds its entry with the default
            // value if the entry is missing.
            GenericCfg = new ConfigFile(Path.Combine(ConfigFolderPath, "RainstormRefinery_Generic.cfg"), true);
            // This overwrites the `true` initializer of RainstormRefinery.addNewContent. From here
            // on the field holds whatever the user saved, for example false if the entry was
            // edited to false.
            RainstormRefinery.addNewContent = GenericCfg.Bind(genericString, "Allow new, custom content to be loaded", true, "Currently includes a new lunar item, heretic alt skill, achievements, and an implementation of the void aspect.").Value;
            Generic.ExtraPingIcons.enabled = GenericCfg.Bind(genericString, "Additional Ping Icons", true, "Add a few additional ping icons for interactables that need to stand out, currently just for lockboxes and legendary chests.").Value;
        }

        private static void SetupConfigSurvivors()
        {
            // Uses the same folder as the generic file, with a different file name, so each group
            // of settings lives in its own .cfg.
            SurvivorCfg = new ConfigFile(Path.Combine(ConfigFolderPath, "RainstormRefinery_Survivors.cfg"), true);
            // This master toggle is bound first, but every per-survivor entry below is still bound
            // and read regardless of its value. Turning it off leaves the individual flags set as
            // saved.
            Survivors.SurvivorsRefined.enabled = SurvivorCfg.Bind("Surviors", "Enable survivor changes", true, "Set to false to prevent all survivor-related changes from being applied.").Value;

            // Each call binds into SurvivorCfg under its own section constant. The order only
            // decides when entries are created, not what values the flags receive.
            ConfigCommando();
            ConfigHuntress();
            ConfigBandit();
            ConfigMULT();
            ConfigEngi();
            ConfigArtificer();
            ConfigMercenary();
            ConfigRex();
            ConfigLoader();
            ConfigAcrid();
            ConfigCaptain();
            ConfigRailgunner();
            ConfigViend();
            ConfigSeeker();
            ConfigChef();
            ConfigFalseSon();
            ConfigHeretic();
        }

        private static void ConfigCommando()
        {
            // On a fresh file this stores the default true. If the user has saved false, Bind
            // returns that entry and MagneticGrenade.enabled is false for the rest of the session.
            MagneticGrenade.enabled = SurvivorCfg.Bind(commandoString, "Frag Grenade -> Magnetic Grenade", true, "Sticks to enemies.").Value;
        }
        private static void ConfigHuntress()
        {
        }
        private static void ConfigBandit()
        {
            // One entry covers both secondary skills named in its key, so they cannot be toggled
            // separately here.
            BanditRefined.enabledSecondaries = SurvivorCfg.Bind(banditString, "Serrated Dagger/Shiv", true, "Various tweaks including having multiple variants of hemorrhage.").Value;
        }
        private static void ConfigMULT()
        {
            // Power Saw and Power Mode get separate entries and separate flags, so either can be
            // switched off while the other stays on.
            PowersawRework.enabled = SurvivorCfg.Bind(toolbotString, "Power Saw", true, "Power Saw fires a piercing sawblade projectile when releasing the attack or interrupted by a skill.").Value;
            PowerMode.enabled = SurvivorCfg.Bind(toolbotString, "Power Mode", true, "Power Mode has a limited duration and increased cooldown.").Value;
        }
        private static void ConfigEngi()
        {
            BubbleShield.enabled = SurvivorCfg.Bind(engiString, "Bubble Shield", true, "Bubble Shield received several adjustments to make it more flexible.").Value;
        }
        private static void ConfigArtificer()
        {
            // Two entries in the same section feed two different IonSurge fields. changeToUtility
            // and enabled are set independently, so all four on/off combinations can reach
            // IonSurge.
            IonSurge.changeToUtility = SurvivorCfg.Bind(mageString, "Ion Surge - Utility", true, "Ion Surge moved to a utility skill.").Value;
            IonSurge.enabled = SurvivorCfg.Bind(mageString, "Ion Surge - Hit and Run", true, "Ion Surge made to fit a hit and run playstyle, has a short cooldown but only recharges on the ground.").Value;
        }
        private static void ConfigMercenary()
        {
        }
        private static void ConfigRex()
        {
            // Only enableHealthCosts is taken from this entry. The entry's description covers the
            // health cost, armor, block and permanent damage behavior together under one switch.
            RexRefined.enableHealthCosts = SurvivorCfg.Bind(treebotString, "Plant Skills", true, "Skills with a health cost have slightly reduced costs, but ignore armor and block chance. However, they also are unaffected by E8 permanent damage.").Value;
        }
        private static void ConfigLoader()
        {
            GrappleFist.enabled = SurvivorCfg.Bind(loaderString, "Spiked Fist", true, "Physics of the alt grapple are reworked.").Value;
        }
        private static void ConfigAcrid()
        {
        }
        private static void ConfigCaptain()
        {
            // The three Captain entries are independent flags on three different classes.
            // Disabling Supply Drops, for example, leaves the Diablo Strike and Resupply Beacon
            // flags as saved.
            DiabloStrike.enabled = SurvivorCfg.Bind(captainString, "Diablo Strike", true, "Diablo strike deals less damage but has a shorter cooldown and falls much faster.").Value;
            RechargingBeacons.enabled = SurvivorCfg.Bind(captainString, "Supply Drops", true, "Supply drops are no longer single-use, instead recharging over 3 minutes.").Value;
            ResupplyBeacon.enabled = SurvivorCfg.Bind(captainString, "Beacon: Resupply", true, "Resupply Beacon gains an attack speed boosting field for a limited time after activation.").Value;
        }
        private static void ConfigRailgunner()
        {
        }
        private static void ConfigViend()
        {
            // The corruption rework and the Suppress cooldown are separate entries, so each flag
            // can be set without the other.
            CorruptionRework.enabled = SurvivorCfg.Bind(viendString, "Corruption rework", true, "Corruption is no longer affected by damage, healing, or crits, and has modified interactions with void items.").Value;
            Suppress.enableCooldown = SurvivorCfg.Bind(viendString, "Suppress Cooldown", true, "Both forms of Suppress now have a cooldown, but Corrupted Suppress no longer has limited uses.").Value;
        }
        private static void ConfigSeeker()
        {
            SeekerRevive.enabled = SurvivorCfg.Bind(seekerString, "Saving Grace", true, "Major nerfs to Seeker's revive to make it more limited in use.").Value;
        }
        private static void ConfigChef() {
            RollingPin.enabled = SurvivorCfg.Bind(chefString, "Rolling Pin", true, "Major changes to rolling pin and entirely reworked boosted version to be synergistic with the rest of CHEF's kit.").Value;
        }
        private static void ConfigFalseSon()
        {
        }
        private static void ConfigHeretic()
        {
			HereticRefined.doItemDisplays = SurvivorCfg.Bind(hereticString, "Heretic Item Displays", true, "Give Heretic custom item displays like other survivors have.").Value;
            // Unlike most entries this defaults to false, so a fresh file leaves
            // forceAltSkillsUnlock false until the user edits it. Awake computes
            // HereticReworkLoaded only after ConfigSetup.Init returns, so this value is read
            // before the dependency check and cannot depend on it.
            HereticRefined.forceAltSkillsUnlock = SurvivorCfg.Bind(hereticString, "Heretic Alt Skills - Force Unlock", false, "Remove unlock achievement for Heretic's alt skill (will be unlocked by default). Note: requires Moffein's Heretic mod.").Value;
        }


        private static void SetupConfigItems()
        {
            // Item settings go to their own file, created the same way as the others. All seven
            // per-tier methods called below bind into this one ItemCfg.
            ItemCfg = new ConfigFile(Path.Combine(ConfigFolderPath, "RainstormRefinery_Items.cfg"), true);
            // Master toggle for item changes. As with survivors, the per-item entries below are
            // still bound and read whatever this is set to.
            Items.ItemsRefined.enabled = ItemCfg.Bind("Items", "Enable item changes", true, "Set to false to prevent all item-related changes from being applied. I recommend doing so if you have other item-focused mods such as Quality.").Value;
            // These two entries use literal section names instead of the header constants.
            // Renaming them in place would reset users to the defaults.
            Items.ChefRecipeChanges.enabled = ItemCfg.Bind("Items (Wandering Chef)", "Crafting recipe changes", true, "Enable changes and additions to the Wandering Chef's crafting recipes.").Value;
            Items.TemporaryItems.enabled = ItemCfg.Bind("Items (Temporary)", "Temporary item buffs", true, "Causes temporary items to last longer and not decay in the Bazaar Between Time (and a couple other hidden realms).").Value;

            // Each tier method binds under its own header constant in ItemCfg. The call order only
            // affects when entries are created.
            ConfigCommonItems();
            ConfigUncommonItems();
            ConfigLegendaryItems();
            ConfigBossItems();
            ConfigVoidItems();
            ConfigLunarItems();
            ConfigEquipment();
        }

        private static void ConfigCommonItems()
        {
            Fireworks.enabled = ItemCfg.Bind(commonString, "Fireworks", true, "Fireworks ignite enemies.").Value;
            RollOfPennies.enabled = ItemCfg.Bind(commonString, "Roll of Pennies", true, "Reworked gold calculations and now grants armor based on recently collected gold.").Value;
            StunGrenade.enabled = ItemCfg.Bind(commonString, "Stun Grenade", true, "Deals damage on proc.").Value;
            WarBanner.enabled = ItemCfg.Bind(commonString, "Warbanner", true, "Completely reworked to trigger upon entering combat.").Value;
        }

        private static void ConfigUncommonItems()
        {
            // Every entry in this section defaults to true, so on a fresh file every uncommon item
            // flag set here starts enabled.
            Bandolier.enabled = ItemCfg.Bind(uncommonString, "Bandolier", true, "Can overstock skills.").Value;
            BreachingFin.enabled = ItemCfg.Bind(uncommonString, "Breaching Fin", true, "Reworked to be a chance on hit.").Value;
            ConsumableInfusion.enabled = ItemCfg.Bind(uncommonString, "Infusion", true, "Item is consumed when maxed out to grant bonus regen.").Value;
            DeathMark.enabled = ItemCfg.Bind(uncommonString, "Death Mark", true, "Debuff strength reduced but grants a passive damage increase per afflicted debuff.").Value;
            HarvestersScythe.enabled = ItemCfg.Bind(uncommonString, "Harvesters Scythe", true, "Heals a percentage of damage dealt.").Value;
            HuntersHarpoon.enabled = ItemCfg.Bind(uncommonString, "Hunters Harpoon", true, "Duration can be extended like in Returns.").Value;
            IgnitionTank.enabled = ItemCfg.Bind(uncommonString, "Ignition Tank", true, "Now has innate value by applying burn to enemies that you bring below 25% health.").Value;
            LeechingSeed.enabled = ItemCfg.Bind(uncommonString, "Leeching Seed", true, "Doubled healing and partially unaffected by proc coefficient.").Value;
            Stealthkit.enabled = ItemCfg.Bind(uncommonString, "Old War Stealthkit", true, "Reworked to have a chance to trigger when hurt.").Value;
            Razorwire.enabled = ItemCfg.Bind(uncommonString, "Razorwire", true, "Damage based on stack, radius and number of targets scale with damage taken.").Value;
            UnstableTransmitter.enabled = ItemCfg.Bind(uncommonString, "Unstable Transmitter", true, "Returned to being a cooldown.").Value;
            // Only the noProc field is set from this entry; no WillOWisp.enabled is bound
            // anywhere.
            WillOWisp.noProc = ItemCfg.Bind(uncommonString, "Will-o-the-Wisp - no proc", true, "No longer has a proc coefficient, reducing autoplay from on-kill effects. This also applies to Voidsent Flame.").Value;
        }

        private static void ConfigLegendaryItems()
        {
            DiosBestFriend.enabled = ItemCfg.Bind(legendaryString, "Dios Best Friend", true, "Drops 3 common items upon reviving a player.").Value;
            // Frost Relic has two entries. disableCamera is read separately from enabled, so the
            // camera setting reaches FrostRelic even when the rework flag is false.
            FrostRelic.enabled = ItemCfg.Bind(legendaryString, "Frost Relic", true, "Reduced damage but inflicts the Frost debuff.").Value;
            FrostRelic.disableCamera = ItemCfg.Bind(legendaryString, "Frost Relic - Disable Camera Change", true, "Disable the zoomout that occurs while Frost Relic is active.").Value;
            LaserScope.enabled = ItemCfg.Bind(legendaryString, "Laser Scope", true, "Reworked to trigger additional hits on critical strikes.").Value;
            PocketICBM.enabled = ItemCfg.Bind(legendaryString, "Pocket ICBM", true, "Reworked stacking behavior, now fires missiles while in combat.").Value;
            SoulboundCatalyst.enabled = ItemCfg.Bind(legendaryString, "Soulbound Catalyst", true, "Complete rework into a damage item while maintaining its on-kill and equipment synergies.").Value;
            // The key reads like a plain item toggle, but the value is stored in
            // SpareDroneParts.doBlacklist.
            SpareDroneParts.doBlacklist = ItemCfg.Bind(legendaryString, "Spare Drone Parts", true, "Only affects actual drones and solus allies from items (also applies to Box of Dynamite).").Value;
            // The key reads like a plain item toggle, but the value is stored in
            // HappiestMaskYellow.changeToYellow.
            HappiestMaskYellow.changeToYellow = ItemCfg.Bind(legendaryString, "Happiest Mask", true, "Make this a yellow item that drops from Hordes of Many.").Value;
        }

        private static void ConfigBossItems()
        {
            // Boss item flags follow the same pattern: one entry per class, each defaulting to
            // true.
            QueensGland.enabled = ItemCfg.Bind(bossString, "Queens Gland", true, "Spawns up to 2 more offensively-oriented Beetle Guards with a functioning respawn timer.").Value;
            Shatterspleen.enabled = ItemCfg.Bind(bossString, "Shatterspleen", true, "Grants flat bleed chance instead of being an on-crit item.").Value;
            TitanicKnurl.enabled = ItemCfg.Bind(bossString, "Titanic Knurl", true, "Grants additional unconditional armor.").Value;
        }

        private static void ConfigVoidItems()
        {
            BenthicBloom.enabled = ItemCfg.Bind(voidString, "Benthic Bloom", true, "Converts individual items at consistent rates.").Value;
            VoidGlasses.enabled = ItemCfg.Bind(voidString, "Lost Seers Lenses", true, "Deals damage on proc with reworked execute mechanics.").Value;
        }

        private static void ConfigLunarItems()
        {
            NeutroniumWeight.enabled = ItemCfg.Bind(lunarString, "Neutronium Weight", true, "Rework that makes it permanent and simply transfers a debuff around.").Value;
            ElegyOfExtinction.enabled = ItemCfg.Bind(lunarString, "Elegy of Extinction", true, "Re-implement the scrapped Elegy of Extinction lunar equipment with an entirely new function.").Value;
            // Defaults to false like the Heretic unlock entry. A fresh file keeps
            // ElegyOfExtinction.forceUnlock false while ElegyOfExtinction.enabled starts true.
            ElegyOfExtinction.forceUnlock = ItemCfg.Bind(lunarString, "Elegy of Extinction - Force Unlock", false, "Remove unlock achievement for the Elegy of Extinction (will be unlocked by default).").Value;
        }

        private static void ConfigEquipment()
        {
            ExecutiveCard.enabled = ItemCfg.Bind(equipmentString, "Executive Card", true, "Reworked into an active equipment, has a cooldown but grants more money back.").Value;
        }

        private static void SetupConfigMonsters()
        {
            // Monster settings get their own file. The master toggle sits in a literal "Monsters"
            // section, and the two specific entries use the common and miniboss headers.
            MonstersCfg = new ConfigFile(Path.Combine(ConfigFolderPath, "RainstormRefinery_Monsters.cfg"), true);
            Monsters.MonstersRefined.enabled = MonstersCfg.Bind("Monsters", "Enable enemy changes", true, "Set to false to prevent all enemy-related changes from being applied.").Value;
            // The value goes to MobsRefined.enableSolusMobs, which is a different name from the
            // entry's key.
            MobsRefined.enableSolusMobs = MonstersCfg.Bind(monsterCommonString, "Alloyed Collective enemy changes", true, "Numerous tweaks to alloyed collective enemies to make them more fair or engaging.").Value;
            HalcyoniteEnemy.enabled = MonstersCfg.Bind(monsterMinibossString, "Halcyonite", true, "Rework halcyonite, removing one of its attacks while making the others more fair.").Value;
        }

        private static void SetupConfigDifficulty()
        {
            // The difficulty file holds two independent flags on two different classes. Both
            // default to true, and either can be turned off alone.
            DifficultyCfg = new ConfigFile(Path.Combine(ConfigFolderPath, "RainstormRefinery_Difficulty.cfg"), true);
            Difficulty.GoldScaling.enabled = DifficultyCfg.Bind(difficultyString, "Reduced Gold Scaling", true, "Gold drops from enemies slightly increased at base, but drastically fall off as the run goes on to make up for the fact that more enemies are spawning.").Value;
            Difficulty.EclipseChanges.enabled = DifficultyCfg.Bind(difficultyString, "Modify Eclipse Levels", true, "Change eclipse level 1 to be more engaging. If using some other eclipse balancing mod, probably turn this off.").Value;
        }
    }
}
