using R2API;
using RainstormRefinery.Items.LunarTier;
using RainstormRefinery.Survivors.Heretic;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Achievements;
using UnityEngine;

// The game collects achievements only from assemblies that opt in to its attribute search.
[assembly: HG.Reflection.SearchableAttribute.OptIn]

namespace RainstormRefinery.Challenges
{
    /// <summary>
    /// The unlockables that new content is locked behind, each earned through the achievement
    /// below it. Nothing is created without new content, and a content piece whose unlock is
    /// forced in the config gets no unlockable, so it starts unlocked.
    /// </summary>
    public class ChallengesRefined
    {
        public static UnlockableDef elegyUnlock;
        public static UnlockableDef hereticAltUtilityUnlock;

        public ChallengesRefined()
        {
            if (!RainstormRefinery.addNewContent) return;

            if (!ElegyOfExtinction.forceUnlock)
            {
                elegyUnlock = CreateUnlockable(ElegyAchievement.unlockableIdentifier, "EQUIPMENT_TEMPITEMCONVERSION_NAME", "texTempItemPause.png");
            }
            if (!HereticRefined.forceAltSkillsUnlock)
            {
                hereticAltUtilityUnlock = CreateUnlockable(HereticAltUtilityAchievement.unlockableIdentifier, "HERETIC_UTILITY_ALT_NAME", "texHereticAltUtilityIcon.png");
            }
        }

        private static UnlockableDef CreateUnlockable(string identifier, string nameToken, string iconName)
        {
            UnlockableDef unlockableDef = ScriptableObject.CreateInstance<UnlockableDef>();
            unlockableDef.cachedName = identifier;
            unlockableDef.nameToken = nameToken;
            unlockableDef.achievementIcon = ModAssets.mainBundle.LoadAsset<Sprite>(iconName);
            ContentAddition.AddUnlockableDef(unlockableDef);
            return unlockableDef;
        }

        /// <summary>
        /// Granted when a stage starts in the Bazaar Between Time.
        /// </summary>
        [RegisterAchievement(identifier, unlockableIdentifier, null, 3, null)]
        public class ElegyAchievement : BaseAchievement
        {
            public const string identifier = "RainstormRefinery_ElegyOfExtinction";
            public const string unlockableIdentifier = "RainstormRefinery.Equipment.ElegyOfExtinction";

            public override void OnInstall()
            {
                base.OnInstall();
                Stage.onStageStartGlobal += CheckForBazaar;
            }

            public override void OnUninstall()
            {
                Stage.onStageStartGlobal -= CheckForBazaar;
                base.OnUninstall();
            }

            private void CheckForBazaar(Stage stage)
            {
                if (SceneCatalog.GetSceneDefForCurrentScene() == GetAssetPaths.Load<SceneDef>(AssetLibrary.SceneDef.bazaar))
                {
                    Grant();
                }
            }
        }

        /// <summary>
        /// Granted to a Heretic whose run reaches stage 5, that is after 4 cleared stages.
        /// </summary>
        [RegisterAchievement(identifier, unlockableIdentifier, null, 3, null)]
        public class HereticAltUtilityAchievement : BaseAchievement
        {
            public const string identifier = "RainstormRefinery_HereticAltUtility";
            public const string unlockableIdentifier = "RainstormRefinery.Skills.Heretic.UmbralVault";
            const int requiredStageClears = 4;

            public override BodyIndex LookUpRequiredBodyIndex()
            {
                return BodyCatalog.FindBodyIndex("HereticBody");
            }

            public override void OnBodyRequirementMet()
            {
                base.OnBodyRequirementMet();
                Stage.onStageStartGlobal += CheckStageCount;
            }

            public override void OnBodyRequirementBroken()
            {
                Stage.onStageStartGlobal -= CheckStageCount;
                base.OnBodyRequirementBroken();
            }

            private void CheckStageCount(Stage stage)
            {
                if (Run.instance && Run.instance.stageClearCount >= requiredStageClears)
                {
                    Grant();
                }
            }
        }
    }
}
