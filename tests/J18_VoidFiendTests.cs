using System.Linq;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J18 Void Fiend: VoidFiendRefined(); "Corruption rework", "Suppress Cooldown".
    public class J18_VoidFiendTests
    {
        // The controller is given its vanilla corruption values before the start (the stand-in's are 0),
        // so zeroes read afterwards are the plug-in's.
        public static string VoidFiendStart(string configLine)
        {
            var viend = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.VoidSurvivorBody).GetComponent<VoidSurvivorController>();
            viend.corruptionPerCrit = 2f; viend.corruptionForFullDamage = 50f; viend.corruptionForFullHeal = -100f;
            Start.Run(null, configLine == null ? null : new[] { "Survivors/Survivors - Void Fiend|" + configLine });
            bool crushIL = Start.Handlers(typeof(IL.EntityStates.VoidSurvivor.Weapon.CrushBase), "OnEnter").Any(d => d.Method.Name == "CrushHealthSacrifice");
            return string.Join(",", viend.corruptionPerCrit, viend.corruptionForFullDamage, viend.corruptionForFullHeal,
                GetAssetPaths.Load<VoidSurvivorSkillDef>(AssetLibrary.VoidSurvivorSkillDef.CrushCorruption).baseRechargeInterval,
                GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.CrushHealth).baseRechargeInterval, crushIL);
        }

        [Theory]
        [InlineData(null, "0,0,0,3,10,True")]                          // default: corruption sources zeroed, Suppress cooldowns 3 / 10
        [InlineData("Corruption rework=false", "2,50,-100,3,10,True")] // controller untouched
        [InlineData("Suppress Cooldown=false", "0,0,0,1,1,True")]      // cooldowns untouched, Crush IL still attached
        public void VoidFiendRefined_ZeroesCorruptionSources_AndGivesSuppressCooldowns(string configLine, string expected)
        {
            Assert.Equal(expected, Isolated.Run(typeof(J18_VoidFiendTests), nameof(VoidFiendStart), configLine));
        }
    }
}
