/*
 * Extends the Hermit Crab AI's reach so its firing and burrowing drivers are both chosen up to 80
 * units from the target; drivers with other names are unchanged.
 */
using EntityStates;
using R2API;
using RainstormRefinery.Utils;
using RoR2.CharacterAI;
using RoR2.ContentManagement;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    internal class HermitCrab
    {
        public HermitCrab()
        {
            AISkillDriver[] aiSkillDrivers = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.HermitCrabMaster).GetComponents<AISkillDriver>();

            foreach (AISkillDriver skillDriver in aiSkillDrivers) {
                if (skillDriver.customName == "FirePrimaries")
                {
                    skillDriver.maxDistance = 80f;
                }
                else if (skillDriver.customName == "BurrowIn")
                {
                    skillDriver.maxDistance = 80f;
                }
            }
        }

    }
}
