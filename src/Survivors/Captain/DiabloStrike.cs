/*
 * Tunes Captain's alternate orbital strike. Both orbital prep skills become non-combat, and the
 * bomb's blast proc coefficient becomes 3, whatever the flag says. Only when enabled is set does
 * it also change the recharge to 30, the damage coefficient to 120 and the bomb lifetime to 10.
 * The ghost's timing curves are then retimed to match that lifetime.
 */
using EntityStates;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using System;
using UnityEngine;
using UnityEngine.Networking;
using static RoR2.BlastAttack;

namespace RainstormRefinery.Survivors.Captain 
{
    public class DiabloStrike
    {
        /// <summary>
        /// Read once in the constructor, so it must be set before construction; it defaults to
        /// false.
        /// </summary>
        public static bool enabled;

        public DiabloStrike() 
        {
            CaptainOrbitalSkillDef fakePrep = AssetLibrary.CaptainOrbitalSkillDef.PrepAirstrikeAlt.Load<CaptainOrbitalSkillDef>();
            AssetLibrary.CaptainOrbitalSkillDef.PrepAirstrike.Load<CaptainOrbitalSkillDef>().isCombatSkill = false;
            fakePrep.isCombatSkill = false;



            ProjectileImpactExplosion bomb = AssetLibrary.GameObject.CaptainAirstrikeAltProjectile.Load<GameObject>().GetComponent<ProjectileImpactExplosion>();
            bomb.blastProcCoefficient = 3f;

            if (!enabled)
                return;

            // Appending a suffix makes the skill look up a different localized description token.
            fakePrep.skillDescriptionToken += "_REFINERY";
            fakePrep.baseRechargeInterval = 30;

            // The damage coefficient is written into the entity-state asset as a string.
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Captain/EntityStates.Captain.Weapon.CallAirstrikeAlt.asset", "damageCoefficient", "120");


            bomb.lifetime = 10f;
            bomb.falloffModel = (FalloffModel)3;

            GameObject bombFx = AssetLibrary.GameObject.CaptainAirstrikeAltGhost.Load<GameObject>();
            UnityEngine.Object.DestroyImmediate(bombFx.GetComponent<OnEnableEvent>());
            ObjectScaleCurve[] scales = bombFx.GetComponentsInChildren<ObjectScaleCurve>();

            foreach (ObjectScaleCurve scale in scales) 
            {
                // Only curves lasting exactly 20 are changed, to 10, matching the new bomb
                // lifetime. Curves with any other duration keep theirs.
                if (scale.timeMax == 20) 
                {
                    scale.timeMax = 10;
                }
            }

            ObjectTransformCurve[] curves = bombFx.GetComponentsInChildren<ObjectTransformCurve>();

            foreach (ObjectTransformCurve curve in curves )
            {
                if (curve.timeMax == 20) 
                {
                    curve.timeMax = 10;
                }
            }


        }


        

    }
}
