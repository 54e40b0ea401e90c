/*
 * Reworks the corrupted Drown beam by pointing the normal beam's keyword and the corrupted beam's
 * description at refinery tokens. It also sets the corrupted hand beam state asset's
 * damageCoefficientPerSecond to 14 through its serialized field.
 */
using EntityStates;
using EntityStates.VoidSurvivor.Weapon;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using R2API;
using RainstormRefinery.Survivors.VoidFiend;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.VoidFiend
{
    public class Drown
    {
        public Drown()
        {
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.FireHandBeam).keywordTokens = new string[] {"VOIDSURVIVOR_PRIMARY_UPRADE_TOOLTIP_REFINERY"};
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.FireCorruptBeam).skillDescriptionToken = "VOIDSURVIVOR_PRIMARY_UPRADE_DESCRIPTION_REFINERY";
            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC1/VoidSurvivor/EntityStates.VoidSurvivor.Weapon.FireCorruptHandBeam.asset", "damageCoefficientPerSecond", "14");
        }
    }
}
