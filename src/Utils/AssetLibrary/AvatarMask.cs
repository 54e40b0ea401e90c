/*
 * Holds one public static string per avatar mask asset, each a path that starts at the RoR2 root,
 * passes through a content folder such as Base, DLC1 to DLC4, Junk or Junk_DLC4, and ends in a
 * .mask file name. The class has no methods and no logic of its own; callers read a field and use
 * its string wherever an asset path is needed. The fields are neither const nor readonly, so every
 * reader gets the current value at run time, and an assignment from anywhere changes it for all
 * later readers. The static field initializers run before any field is first read, so no setup
 * call is needed.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// Inside RainstormRefinery.Utils.AssetLibrary the simple name AvatarMask binds to this class
    /// before any type brought in by a using directive, so code in this namespace that means
    /// Unity's AvatarMask type has to qualify it.
    /// </summary>
    public static class AvatarMask
    {
        /// <summary>
        /// Base entries come first, ordered by character folder; for most entries the field name is
        /// the file name without its extension, as mskBeetleQueenNoIK.mask gives
        /// mskBeetleQueenNoIK.
        /// </summary>
        public static string mskBeetleQueenNoIK = "RoR2/Base/BeetleQueen/mskBeetleQueenNoIK.mask";
        public static string mskBrotherLeftArm = "RoR2/Base/Brother/mskBrotherLeftArm.mask";
        public static string mskCaptainGunArm = "RoR2/Base/Captain/mskCaptainGunArm.mask";
        public static string mskCaptainHeadOnly = "RoR2/Base/Captain/mskCaptainHeadOnly.mask";
        public static string mskCaptainNormalArm = "RoR2/Base/Captain/mskCaptainNormalArm.mask";
        public static string mskCaptainSpine = "RoR2/Base/Captain/mskCaptainSpine.mask";
        public static string mskCaptainSpineAndGunArm = "RoR2/Base/Captain/mskCaptainSpineAndGunArm.mask";
        public static string mskCaptainUpper = "RoR2/Base/Captain/mskCaptainUpper.mask";
        public static string mskCommandoArms = "RoR2/Base/Commando/mskCommandoArms.mask";
        public static string mskCommandoSpine = "RoR2/Base/Commando/mskCommandoSpine.mask";
        public static string mskCommandoUpper = "RoR2/Base/Commando/mskCommandoUpper.mask";
        /// <summary>
        /// The Croco and Loader masks come in additive and override pairs kept side by side, and
        /// each half is a separate file with its own field.
        /// </summary>
        public static string animCrocoUpperAdditiveMask = "RoR2/Base/Croco/animCrocoUpperAdditiveMask.mask";
        public static string animCrocoUpperOverrideMask = "RoR2/Base/Croco/animCrocoUpperOverrideMask.mask";
        public static string mskEngiUpper = "RoR2/Base/Engi/mskEngiUpper.mask";
        public static string mskGravekeeperJar = "RoR2/Base/Gravekeeper/mskGravekeeperJar.mask";
        public static string mskHereticArms = "RoR2/Base/Heretic/mskHereticArms.mask";
        public static string mskHereticUpper = "RoR2/Base/Heretic/mskHereticUpper.mask";
        public static string mskHuntressSpine = "RoR2/Base/Huntress/mskHuntressSpine.mask";
        public static string mskImpEyelids = "RoR2/Base/Imp/mskImpEyelids.mask";
        public static string mskLemurianBruiserNoNeck = "RoR2/Base/Lemurian/mskLemurianBruiserNoNeck.mask";
        public static string mskLoaderUpperAdditive = "RoR2/Base/Loader/mskLoaderUpperAdditive.mask";
        public static string mskLoaderUpperOverride = "RoR2/Base/Loader/mskLoaderUpperOverride.mask";
        /// <summary>
        /// Despite the mdl prefix in both the field and the file name, the path ends in .mask like
        /// every other entry in this class.
        /// </summary>
        public static string mdlMageNoCoat = "RoR2/Base/Mage/mdlMageNoCoat.mask";
        public static string mskToolbotChestOnly = "RoR2/Base/Toolbot/mskToolbotChestOnly.mask";
        public static string mskToolbotGun = "RoR2/Base/Toolbot/mskToolbotGun.mask";
        /// <summary>
        /// DLC1 entries start here, so the folder segment after RoR2 is now DLC1 rather than Base.
        /// </summary>
        public static string mskRailgunnerGear = "RoR2/DLC1/Railgunner/mskRailgunnerGear.mask";
        public static string mskVoidJailerAdditive = "RoR2/DLC1/VoidJailer/mskVoidJailerAdditive.mask";
        public static string VoidMegaCrabLeftArmMask = "RoR2/DLC1/VoidMegaCrab/VoidMegaCrabLeftArmMask.mask";
        public static string VoidMegaCrabLegMask = "RoR2/DLC1/VoidMegaCrab/VoidMegaCrabLegMask.mask";
        /// <summary>
        /// The file name has a space before the 1, which the field name drops; the string keeps it,
        /// and the path only names this file with the space as written.
        /// </summary>
        public static string VoidMegaCrabRightArmMask1 = "RoR2/DLC1/VoidMegaCrab/VoidMegaCrabRightArmMask 1.mask";
        /// <summary>
        /// The VoidRaidCrab masks cover back, front and mid legs as L and R pairs plus a center
        /// stack, one file per part.
        /// </summary>
        public static string mskVoidRaidCrabBackLegL = "RoR2/DLC1/VoidRaidCrab/mskVoidRaidCrabBackLegL.mask";
        public static string mskVoidRaidCrabBackLegR = "RoR2/DLC1/VoidRaidCrab/mskVoidRaidCrabBackLegR.mask";
        public static string mskVoidRaidCrabCenterStack = "RoR2/DLC1/VoidRaidCrab/mskVoidRaidCrabCenterStack.mask";
        public static string mskVoidRaidCrabFrontLegL = "RoR2/DLC1/VoidRaidCrab/mskVoidRaidCrabFrontLegL.mask";
        public static string mskVoidRaidCrabFrontLegR = "RoR2/DLC1/VoidRaidCrab/mskVoidRaidCrabFrontLegR.mask";
        public static string mskVoidRaidCrabMidLegL = "RoR2/DLC1/VoidRaidCrab/mskVoidRaidCrabMidLegL.mask";
        public static string mskVoidRaidCrabMidLegR = "RoR2/DLC1/VoidRaidCrab/mskVoidRaidCrabMidLegR.mask";
        public static string mskVoidSurvivorBlasterAdditive = "RoR2/DLC1/VoidSurvivor/mskVoidSurvivorBlasterAdditive.mask";
        public static string mskVoidSurvivorBlasterOverride = "RoR2/DLC1/VoidSurvivor/mskVoidSurvivorBlasterOverride.mask";
        public static string mskVoidSurvivorHandBlastAdditive = "RoR2/DLC1/VoidSurvivor/mskVoidSurvivorHandBlastAdditive.mask";
        public static string mskVoidSurvivorHandBlastOverride = "RoR2/DLC1/VoidSurvivor/mskVoidSurvivorHandBlastOverride.mask";
        public static string mskVoidSurvivorSpine = "RoR2/DLC1/VoidSurvivor/mskVoidSurvivorSpine.mask";
        public static string mskVoidSurvivorVents = "RoR2/DLC1/VoidSurvivor/mskVoidSurvivorVents.mask";
        /// <summary>
        /// DLC2 entries begin here, grouped by the Chef, FalseSon and Seeker folders.
        /// </summary>
        public static string ChefFlinchMask = "RoR2/DLC2/Chef/ChefFlinchMask.mask";
        public static string ChefHipMask = "RoR2/DLC2/Chef/ChefHipMask.mask";
        public static string ChefSearMask = "RoR2/DLC2/Chef/ChefSearMask.mask";
        public static string ChefWheelMask = "RoR2/DLC2/Chef/ChefWheelMask.mask";
        public static string FalseSonLaserMask = "RoR2/DLC2/FalseSon/FalseSonLaserMask.mask";
        public static string FalseSonNoArmsMask = "RoR2/DLC2/FalseSon/FalseSonNoArmsMask.mask";
        public static string FalseSonNotLeftArmMask = "RoR2/DLC2/FalseSon/FalseSonNotLeftArmMask.mask";
        public static string FalseSonUpperMask = "RoR2/DLC2/FalseSon/FalseSonUpperMask.mask";
        public static string FalseSonUpperRightArmMask = "RoR2/DLC2/FalseSon/FalseSonUpperRightArmMask.mask";
        public static string SeekerFlinchMask = "RoR2/DLC2/Seeker/SeekerFlinchMask.mask";
        public static string animSeekerUpperAdditiveMask = "RoR2/DLC2/Seeker/animSeekerUpperAdditiveMask.mask";
        public static string animSeekerUpperOverrideMask = "RoR2/DLC2/Seeker/animSeekerUpperOverrideMask.mask";
        /// <summary>
        /// DLC3 entries begin here; the Drifter folder mixes msk-prefixed names with
        /// maskDrifterBagNew at its end.
        /// </summary>
        public static string mskDrifterBag = "RoR2/DLC3/Drifter/mskDrifterBag.mask";
        public static string mskDrifterBagFlapAdditive = "RoR2/DLC3/Drifter/mskDrifterBagFlapAdditive.mask";
        public static string mskDrifterFullBodyOverride = "RoR2/DLC3/Drifter/mskDrifterFullBodyOverride.mask";
        public static string mskDrifterGestureOverride = "RoR2/DLC3/Drifter/mskDrifterGestureOverride.mask";
        public static string mskDrifterHead = "RoR2/DLC3/Drifter/mskDrifterHead.mask";
        public static string mskDrifterJunkOverride = "RoR2/DLC3/Drifter/mskDrifterJunkOverride.mask";
        public static string mskDrifterProjectileDisplayOverride = "RoR2/DLC3/Drifter/mskDrifterProjectileDisplayOverride.mask";
        public static string mskDrifterUpperAdditive = "RoR2/DLC3/Drifter/mskDrifterUpperAdditive.mask";
        public static string mskDrifterUpperBluntforceAdditive = "RoR2/DLC3/Drifter/mskDrifterUpperBluntforceAdditive.mask";
        public static string mskDrifterUpperBluntforceOverride = "RoR2/DLC3/Drifter/mskDrifterUpperBluntforceOverride.mask";
        public static string mskDrifterUpperNoBagOverride = "RoR2/DLC3/Drifter/mskDrifterUpperNoBagOverride.mask";
        public static string mskDrifterUpperOverride = "RoR2/DLC3/Drifter/mskDrifterUpperOverride.mask";
        public static string maskDrifterBagNew = "RoR2/DLC3/Drifter/maskDrifterBagNew.mask";
        /// <summary>
        /// The Drone Tech folder name contains a space, and its files have short names such as
        /// backpack and head, so these fields carry no character prefix and are told apart from
        /// other entries only by their path.
        /// </summary>
        public static string backpack = "RoR2/DLC3/Drone Tech/backpack.mask";
        public static string head = "RoR2/DLC3/Drone Tech/head.mask";
        /// <summary>
        /// The file is left_arm.mask; the field drops the underscore while the string keeps it, and
        /// rightarm below follows the same pattern.
        /// </summary>
        public static string leftarm = "RoR2/DLC3/Drone Tech/left_arm.mask";
        public static string mskDroneTechGesture = "RoR2/DLC3/Drone Tech/mskDroneTechGesture.mask";
        public static string rightarm = "RoR2/DLC3/Drone Tech/right_arm.mask";
        public static string upperbody = "RoR2/DLC3/Drone Tech/upperbody.mask";
        /// <summary>
        /// The file is head_mask.mask in the SolusHeart folder, a different file from the Drone
        /// Tech head entry above.
        /// </summary>
        public static string headmask = "RoR2/DLC3/SolusHeart/head_mask.mask";
        public static string mskSolusWingBallOnly = "RoR2/DLC3/SolusWing/mskSolusWingBallOnly.mask";
        public static string maskWorkerUnitArm = "RoR2/DLC3/WorkerUnit/maskWorkerUnitArm.mask";
        /// <summary>
        /// DLC4 entries begin here.
        /// </summary>
        public static string mskAcolyteAvatar = "RoR2/DLC4/Acolyte/mskAcolyteAvatar.mask";
        public static string mskAcolyteGestureUpper = "RoR2/DLC4/Acolyte/mskAcolyteGestureUpper.mask";
        public static string mskAcolyteUpper = "RoR2/DLC4/Acolyte/mskAcolyteUpper.mask";
        /// <summary>
        /// Same file name as mskBeetleQueenNoIK, but under DLC4/BigMush instead of
        /// Base/BeetleQueen, so the two strings name different files and the fields need different
        /// names in this one class.
        /// </summary>
        public static string mskBeetleQueenNoIK36 = "RoR2/DLC4/BigMush/mskBeetleQueenNoIK.mask";
        public static string mskEnforcerHead = "RoR2/DLC4/Enforcer/mskEnforcerHead.mask";
        public static string mskEnforcerSpine = "RoR2/DLC4/Enforcer/mskEnforcerSpine.mask";
        public static string mskEnforcerUpperBody = "RoR2/DLC4/Enforcer/mskEnforcerUpperBody.mask";
        public static string mskEnforcerWeaponArm = "RoR2/DLC4/Enforcer/mskEnforcerWeaponArm.mask";
        public static string Lynx2UpperBody = "RoR2/DLC4/Lynx2/Lynx2UpperBody.mask";
        public static string LynxAmbusherHeadMask = "RoR2/DLC4/LynxAmbusher/LynxAmbusherHeadMask.mask";
        public static string LynxAmbusherUpperBodyMask = "RoR2/DLC4/LynxAmbusher/LynxAmbusherUpperBodyMask.mask";
        public static string Lynx3UpperBody = "RoR2/DLC4/LynxArcher/Lynx3UpperBody.mask";
        public static string MimicEyeMask = "RoR2/DLC4/Mimic/MimicEyeMask.mask";
        public static string mskReaperHead = "RoR2/DLC4/Reaper/mskReaperHead.mask";
        public static string mskReaperLegs = "RoR2/DLC4/Reaper/mskReaperLegs.mask";
        public static string mskReaperSpine = "RoR2/DLC4/Reaper/mskReaperSpine.mask";
        /// <summary>
        /// The champrush folder name is lowercase and the file name has an underscore that the
        /// field name drops.
        /// </summary>
        public static string AcoHangHeadMask = "RoR2/DLC4/champrush/AcoHang_HeadMask.mask";
        /// <summary>
        /// Entries from the Junk folder follow.
        /// </summary>
        public static string mskBanditSpine = "RoR2/Junk/Bandit/mskBanditSpine.mask";
        public static string mskBanditUpper = "RoR2/Junk/Bandit/mskBanditUpper.mask";
        public static string CrocoMouthMask = "RoR2/Junk/Croco/CrocoMouthMask.mask";
        /// <summary>
        /// This is the only entry under a UI folder rather than a character folder.
        /// </summary>
        public static string mskSkillbarMaskStock = "RoR2/Junk/UI/mskSkillbarMaskStock.mask";
        /// <summary>
        /// Same file name as Lynx2UpperBody above, but from Junk_DLC4/LynxAvoider rather than
        /// DLC4/Lynx2; the Junk suffix keeps the two field names apart.
        /// </summary>
        public static string Lynx2UpperBodyJunk = "RoR2/Junk_DLC4/LynxAvoider/Lynx2UpperBody.mask";
    }
}
