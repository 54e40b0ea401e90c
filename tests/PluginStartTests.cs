/*
 * Tests the plug-in start (companion flags and the card cooldown), the five config files and the
 * keys that switch changes off, and the stage-start handler that records whether the current scene
 * is a hidden realm. Runs with other companions or keys go through Isolated.Run; the rest use the
 * shared default start.
 */
using System.IO;
using System.Linq;
using BepInEx;
using RainstormRefinery.Items;
using RainstormRefinery.Survivors.Commando;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J01 plug-in start, J02 config files, J03 stage tracking.
    [Collection("default start")]
    public class PluginStartTests
    {
        [Fact]
        public void Start_SetsPluginInfoAndNoCompanionFlags()
        {
            Assert.Equal("MelteTor.RainstormRefinery", RainstormRefinery.pluginInfo.Metadata.GUID);
            Assert.False(RainstormRefinery.HereticReworkLoaded);
            Assert.False(RainstormRefinery.WolfoTweaksLoaded);
        }

        public static string CompanionStart()
        {
            // Executive Card set false: the cooldown that Start writes for WolfFixes does not depend on it.
            Start.Run(new[] { "com.Moffein.Heretic", "com.Wolfo.WolfFixes" }, new[] { "Items/Items - Equipment|Executive Card=false" });
            // The fields are: the Heretic and WolfFixes flags set, the HIFU autoaim and Red Alert
            // flags unset, and the card cooldown.
            return string.Join(",", RainstormRefinery.HereticReworkLoaded, RainstormRefinery.WolfoTweaksLoaded, RainstormRefinery.HIFUAutoaimLoaded,
                RainstormRefinery.RedAlertLoaded, GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.MultiShopCard).cooldown);
        }

        [Fact]
        public void Companions_SetTheirFlags_AndWolfFixesGetsTheCardCooldownInStart()
        {
            Assert.Equal("True,True,False,False,45", Isolated.Run(typeof(PluginStartTests), nameof(CompanionStart)));
        }

        [Fact]
        public void Config_WritesFiveFilesWithAllTheirKeys()
        {
            // A key counts as a line that contains " = " and does not start with "#". Commented
            // defaults and section headers are therefore left out.
            int Keys(string group) => File.ReadLines(Path.Combine(Start.ConfigFolder, $"RainstormRefinery_{group}.cfg")).Count(l => l.Contains(" = ") && !l.StartsWith("#"));
            // The expected key counts, in file order, are Generic 2, Survivors 19, Items 36,
            // Monsters 3 and Difficulty 2.
            Assert.Equal(new[] { 2, 19, 36, 3, 2 }, new[] { "Generic", "Survivors", "Items", "Monsters", "Difficulty" }.Select(Keys));
        }

        public static string KeysSetFalse()
        {
            Start.Run(null, new[] { "Survivors/Survivors - Commando|Frag Grenade -> Magnetic Grenade=false", "Items/Items|Enable item changes=false" });
            GameObject grenade = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.CommandoGrenadeProjectile);
            // "0,0" means the grenade has no stick-on-impact component and no craftable recipes
            // were registered once item changes are off.
            return string.Join(",", grenade.GetComponents<ProjectileStickOnImpact>().Length, RecipeContentPackProvider.Craftables.Count);
        }

        [Fact]
        public void Config_KeySetFalse_LeavesItsChangeOut()
        {
            Assert.Equal("0,0", Isolated.Run(typeof(PluginStartTests), nameof(KeysSetFalse)));
        }

        /// <summary>
        /// A null scene clears the current scene. Single throws unless exactly one
        /// onStageStartGlobal handler is registered.
        /// </summary>
        static void StageStart(string scene)
        {
            SceneCatalog.currentSceneDef = scene == null ? null : GetAssetPaths.Load<SceneDef>(scene);
            Start.Handlers(typeof(Stage), nameof(Stage.onStageStartGlobal)).Single().DynamicInvoke(new GameObject("Stage").AddComponent<Stage>());
        }

        [Theory]
        [InlineData("RoR2/Base/bazaar/bazaar.asset", true, false)]
        [InlineData("RoR2/Base/goldshores/goldshores.asset", false, true)]
        [InlineData(null, false, false)]
        public void StageStart_TracksHiddenRealms(string scene, bool bazaar, bool gildedCoast)
        {
            // Only "bazaar" is tested for, so any other non-null scene maps to the Gilded Coast
            // key.
            StageStart(scene == null ? null : scene.Contains("bazaar") ? AssetLibrary.SceneDef.bazaar : AssetLibrary.SceneDef.goldshores);
            // A null scene must leave both flags false, which shows that a missing scene def does
            // not count as either realm.
            Assert.Equal(bazaar, RainstormRefinery.inBazaar);
            Assert.Equal(gildedCoast, RainstormRefinery.inGildedCoast);
        }
    }
}
