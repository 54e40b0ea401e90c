using EntityStates.Seeker;
using R2API;
using RainstormRefinery.Survivors.Seeker;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Survivors.Seeker
{
    public class Meditate
    {
        public Meditate()
        {
            // The "_REFINERY" suffix is appended to the existing token, so the suffixed token must
            // exist in the language files.
            var meditateSkillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.SeekerBodyMeditate);

            meditateSkillDef.skillDescriptionToken += "_REFINERY";
            meditateSkillDef.keywordTokens = new string[] { "SEEKER_SPECIAL_TRANQUILITY_DESCRIPTION_REFINERY",
                                              "SEEKER_SPECIAL_MEDITATE_KEYWORD" };
            meditateSkillDef.isCombatSkill = false; //apparently this makes a skill black out everywhere

            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/Seeker/EntityStates.Seeker.Meditate.asset", "blastProcCoefficient", "2");
            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/Seeker/EntityStates.Seeker.Meditate.asset", "damageCoefficient", "9"); //12 seconds to reach 108, with the half abilities used having no cd
            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/Seeker/EntityStates.Seeker.Meditate.asset", "percentPerGate", "1"); //same as viend turning into the corrupt form to reach max at 12 seconds
            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/Seeker/EntityStates.Seeker.Meditate.asset", "healingExplosionAmount", "0.02"); //half as weak as the soul spiral impact per stack
            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/Seeker/EntityStates.Seeker.Meditate.asset", "blastRadius", "16"); //decreased by 25% to accomodate blast scaling with tranquility

            // Update has its 0.04 constant swapped. The blast scale method is replaced outright.
            IL.EntityStates.Seeker.Meditate.Update += MeditateExtraBaseHealing;
            On.EntityStates.Seeker.Meditate.CalculateBlastEffectScale += Meditate_CalculateBlastEffectScale;
        }

        //scale 25% less per stack, and scale with tranquility
        private float Meditate_CalculateBlastEffectScale(On.EntityStates.Seeker.Meditate.orig_CalculateBlastEffectScale orig, EntityStates.Seeker.Meditate self, int chakraAmount)
        {
            // orig is never called. The scale is 1 with no chakra and 1 + 0.12 × 7 = 1.84 with
            // seven.
            return 1f + 0.12f * chakraAmount;
        }

        //add 0.12 per stack instead of .04
        private void MeditateExtraBaseHealing(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // Only the first 0.04f in Update is replaced. If it is not found, an error is logged
            // and the stock value stays.
            if (!c.TryGotoNext(MoveType.After,
                    x => x.MatchLdcR4(0.04f)))
            {
                Debug.LogError("RainstormRefinery.Survivors.Seeker.Meditate: MeditateExtraBaseHealing hook failed");
                return;
            }
            // The constant is popped and 0.12 pushed, so the stack depth is unchanged.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 0.12f);
        }
    }
}
