/*
 * Tests the generic changes: extra ping icons on two lockboxes and the legendary chest, and the
 * key that keeps custom content out. Each key-false case does its own Start.Run through
 * Isolated.Run and reads back the affected assets and static fields.
 */
using System.Linq;
using RainstormRefinery.Challenges;
using RainstormRefinery.Items.EquipmentTier;
using RainstormRefinery.Survivors.Heretic;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J33 Generic.
    [Collection("default start")]
    public class GenericTests
    {
        /// <summary>
        /// The order of these keys fixes the order of the names in the expected strings.
        /// </summary>
        static readonly string[] Pinged = { AssetLibrary.GameObject.Lockbox, AssetLibrary.GameObject.LockboxVoid, AssetLibrary.GameObject.GoldChest };

        // GetComponents: the stand-in's GetComponent would add a provider that is not there.
        static string PingIcons() => string.Join(",", Pinged.Select(key =>
            GetAssetPaths.Load<GameObject>(key).GetComponents<PingInfoProvider>().FirstOrDefault()?.pingIconOverride?.name ?? "none"));

        [Fact]
        public void Lockboxes_AndLegendaryChest_GetTheirOwnPingIcons()
        {
            // Both lockbox variants share texPingIconLockbox; the gold chest gets
            // texPingIconLegendaryChest.
            Assert.Equal("texPingIconLockbox,texPingIconLockbox,texPingIconLegendaryChest", PingIcons());
        }

        public static string PingIconsOff()
        {
            Start.Run(null, new[] { "Generic/Generic Changes|Additional Ping Icons=false" });
            return PingIcons();
        }

        [Fact]
        public void PingIconsKeyFalse_AddsNone()
        {
            Assert.Equal("none,none,none", Isolated.Run(typeof(GenericTests), nameof(PingIconsOff)));
        }

        public static string NewContentOff()
        {
            // The Heretic companion id is passed so that the Heretic utility family is present.
            // Its alt skill can then be checked as left out.
            Start.Run(new[] { "com.Moffein.Heretic" }, new[] { "Generic/Generic Changes|Allow new, custom content to be loaded=false" });
            var family = GetAssetPaths.Load<RoR2.Skills.SkillFamily>(AssetLibrary.SkillFamily.HereticUtilityFamily);
            // The fields are: Elegy's name token rewritten, void aspect material absent, umbral
            // vault def absent, alt utility variant present, both unlocks absent, and the number
            // of registered unlockables.
            return string.Join(",", GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.LunarPortalOnUse).nameToken == "EQUIPMENT_TEMPITEMCONVERSION_NAME",
                EliteVoidAffix.matEliteAffixVoidPickup == null, UmbralVault.umbralVaultDef == null, family.variants.Any(v => v.skillDef?.skillName == "HereticAltUtilitySkill"),
                ChallengesRefined.elegyUnlock == null, ChallengesRefined.hereticAltUtilityUnlock == null, R2API.ContentAddition.UnlockableDefs.Count);
        }

        [Fact]
        public void NewContentKeyFalse_LeavesOutElegy_VoidAspect_UmbralVault_AndTheirUnlocks()
        {
            // With the key false, nothing is added: no token change, no skill variant, and no
            // unlockables registered.
            Assert.Equal("False,True,True,False,True,True,0", Isolated.Run(typeof(GenericTests), nameof(NewContentOff)));
        }
    }
}
