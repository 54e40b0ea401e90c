/*
 * Retunes the lunar wisp at construction. It extends the range of its Minigun AI driver and gives
 * it a SetStateOnHurt copied from the greater wisp, wired to the body's state machines. It also
 * changes the timings of both of its skills.
 */
using BepInEx;
using RoR2;
using RoR2.CharacterAI;
using RoR2.Skills;
using UnityEngine;
using UnityEngine.Networking;
using R2API.Utils;
using static RoR2.DotController;
using MonoMod.Cil;
using RoR2.Orbs;
using RainstormRefinery.Utils;
using HG;
using static RainstormRefinery.Utils.SkillUtils;
using static RainstormRefinery.Utils.SneedUtils;
using static RoR2.Skills.SkillCatalog;

namespace RainstormRefinery.Monsters.Mobs.Lunar
{
    public class LunarWisp
    {
		public LunarWisp()
		{
            // Get Wisp
            GameObject LunarWispBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LunarWispBody);

            // Minigun targets further away
            foreach (var driver in GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LunarWispMaster).GetComponents<AISkillDriver>())
            {
                // Matches drivers by customName. Drivers with other names keep their range, and if
                // none matches, nothing changes.
                if (driver.customName == "Minigun")
                {
                    driver.maxDistance = 70f;
                }
            }

			// Change Wisp
			// Clone SetStateOnHurt to stop CC
			AddComponentCopy<SetStateOnHurt>(LunarWispBody, 
				GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.GreaterWispBody).GetComponent<SetStateOnHurt>());
			// Fetched after the copy so the settings below apply to the added component.
			// targetStateMachine is the first EntityStateMachine that GetComponent returns.
			SetStateOnHurt setStateOnHurt = LunarWispBody.GetComponent<SetStateOnHurt>();
			setStateOnHurt.targetStateMachine = LunarWispBody.GetComponent<EntityStateMachine>();

			EntityStateMachine weaponESM = null;
            // If several machines are named Weapon, the last one wins; if none is,
            // idleStateMachine is left as it is.
            foreach (var sm in LunarWispBody.GetComponents<EntityStateMachine>())
            {

                switch (sm.customName)
                {
					case "Weapon":
						weaponESM = sm;
						break;
					default:
						break;

                }
            }
			if (weaponESM)
			{
                setStateOnHurt.idleStateMachine = new EntityStateMachine[] { weaponESM };
			}

			// Minigun attacks faster
			SetAddressableEntityStateField("RoR2/Base/LunarWisp/EntityStates.LunarWisp.ChargeLunarGuns.asset","spinUpDuration","1.333");
            // Minigun recharge interval
            var minigunSkillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.LunarWispBodyMiniguns);
			minigunSkillDef.baseRechargeInterval = 14;

			// SeekingBomb
			// Charges faster
			SetAddressableEntityStateField("RoR2/Base/LunarWisp/EntityStates.LunarWisp.SeekingBomb.asset","baseDuration","1");
			var seekingBombSkillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.LunarWispBodySeekingBomb);
			// Both skills get explicit recharge intervals: the minigun 14 and the seeking bomb 8.
			seekingBombSkillDef.baseRechargeInterval = 8;

        }
    }
}
