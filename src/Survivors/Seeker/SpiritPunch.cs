/*
 * Retunes the SpiritPunch primary at load. It changes the skill's description and keyword tokens
 * and its step grace duration. It rewrites four fields on the SpiritPunch entity state asset and
 * sets both projectile prefabs to a forward speed of 100. An IL hook on SpiritPunch.FixedUpdate
 * then replaces one float literal to change the windup timing.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.Seeker
{
    public class SpiritPunch
    {
        public SpiritPunch()
        {
            // text tweaks
            SeekerWeaponSkillDef spiritPunchSkillDef = GetAssetPaths.Load<SeekerWeaponSkillDef>(AssetLibrary.SeekerWeaponSkillDef.SeekerBodySpiritPunchCrosshair);
            spiritPunchSkillDef.skillDescriptionToken += "_REFINERY";
            spiritPunchSkillDef.keywordTokens = new string[] { "SEEKER_PRIMARY_TRANQUILITY_DESCRIPTION_REFINERY" };

            // stepGraceDuration
            spiritPunchSkillDef.stepGraceDuration = 0.5f;

            // entity state damages
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Seeker/EntityStates.Seeker.SpiritPunch.asset", "damageCoefficient", "2");
            // Field values go to the asset helper as text strings, not as floats.
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Seeker/EntityStates.Seeker.SpiritPunch.asset", "comboDamageCoefficient", "3.2");
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Seeker/EntityStates.Seeker.SpiritPunch.asset", "dmgBuffIncrease", "0.4");
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Seeker/EntityStates.Seeker.SpiritPunch.asset", "paddingBetweenAttacks", "0.25");

            // projectile speed
            float newSpeed = 100f;
            // The normal and finisher projectiles share newSpeed, so both travel at 100.
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.SpiritPunchProjectile).GetComponent<ProjectileSimple>().desiredForwardSpeed = newSpeed;
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.SpiritPunchFinisherProjectile).GetComponent<ProjectileSimple>().desiredForwardSpeed = newSpeed;

            // reduced entity state windup
            IL.EntityStates.Seeker.SpiritPunch.FixedUpdate += SpiritPunchReducedWindup;
        }

        private void SpiritPunchReducedWindup(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // Only the first 0.25 literal in FixedUpdate is targeted, and MoveType.After places
            // the cursor just past it.
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(0.25f) // 0.25f * 2.4f = the full base animation time in the same function. gets a lil bit shorter with more attack speed, but effectively no difference after 0.8 total.
                ))
            {
                Debug.LogError("RainstormRefinery.Survivors.Seeker.SpiritPunch: SpiritPunchReducedWindup hook failed");
            }
            else
            {
                // The original 0.25 is still pushed and then popped at once, and 0.6 is pushed in
                // its place for the code that reads it.
                c.Emit(OpCodes.Pop);
                c.Emit(OpCodes.Ldc_R4, 0.6f);
            }
        }
    }
}
