/*
 * Tunes the flying pest: its body damage, its spit damage coefficient and the spit skill's combat
 * flag. It also changes the AI on the master prefab, which no longer deliberately misses its first
 * off-screen shot and uses longer ranges for its spit and strafe drivers.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.CharacterAI;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    public class BlindPest
    {
        public BlindPest()
        {
            CharacterBody pestBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.FlyingVerminBody).GetComponent<CharacterBody>();
            pestBody.baseDamage = 12f;
            pestBody.levelDamage = 2.4f;

            SneedUtils.SetAddressableEntityStateField(
                "RoR2/DLC1/FlyingVermin/EntityStates.FlyingVermin.Weapon.Spit.asset"
                , "damageCoefficient"
                , "1.5"
            );

            SkillDef flyingVerminSpit = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.Spit);
            flyingVerminSpit.isCombatSkill = true;

            GameObject flyingVerminMaster = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.FlyingVerminMaster);
            flyingVerminMaster.GetComponent<BaseAI>().shouldMissFirstOffScreenShot = false;

            AISkillDriver[] pestSkillDrivers = flyingVerminMaster.GetComponents<AISkillDriver>();
            foreach (AISkillDriver ai in pestSkillDrivers)
            {
                // Drivers are matched by custom name. A driver whose name matches neither string
                // keeps its range, and a renamed driver would no longer be changed.
                if (ai.customName == "ShootSpit")
                {
                    ai.maxDistance = 50f;
                }
                if (ai.customName == "StrafeWhileWaitingForSpit")
                {
                    ai.maxDistance = 30f;
                }
            }
        }
    }
}
