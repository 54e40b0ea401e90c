/*
 * Adjusts the fireball-on-hit item. The constructor edits the shared fireball projectile prefab
 * and hooks hit processing. In that hook, the original spawn-position calculation is jumped over
 * and replaced by a point above the hit body's hurtboxes, and the later 3f constant in that branch
 * becomes 2.5f. Each failed match logs an error and skips the edits after it.
 */
using HarmonyLib;
using RainstormRefinery.Utils;
using RoR2;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Networking;
using UnityEngine.Networking.Types;
using MonoMod.Cil;
using Mono.Cecil.Cil;

using MonoMod.RuntimeDetour;
using System.Reflection;
using RoR2.Projectile;

namespace RainstormRefinery.Items.BossTier
{
	public class MoltenPerforator // Done, tested
	{
		public MoltenPerforator() 
		{
			ItemDef fireballOnHit = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.FireballsOnHit);
			fireballOnHit.descriptionToken += "_REFINERY";

			GameObject fireMeatBall = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.FireMeatBall);
			// This changes the loaded prefab itself, so every fireball spawned from it uses these
			// values.
			fireMeatBall.GetComponent<ProjectileImpactExplosion>().blastProcCoefficient = 0.4f;
			fireMeatBall.GetComponent<ProjectileImpactExplosion>().destroyOnEnemy = true;

			IL.RoR2.GlobalEventManager.ProcessHitEnemy += MoltenPerforatorDamage;
		}

		private static void MoltenPerforatorDamage(ILContext il)
		{
			ILCursor c = new ILCursor(il);
			// First, go to: if ((bool)self.inflictor || !Util.CheckRoll(damageInfo.procCoefficient, attackerMaster))
			if (!c.TryGotoNext(
				x => x.MatchLdsfld(typeof(RoR2Content.Items).GetField("FireballsOnHit"))
			))
			{
				Debug.LogError("RainstormRefinery.Items.BossTier.MoltenPerforator: MoltenPerforatorDamage hook failed - Match 1");
			}
			// Go to the if body and move the spawn position
			else if (!c.TryGotoNext(
				x => x.MatchCallOrCallvirt<CharacterBody>("get_characterMotor")
				))
			{
				Debug.LogError("RainstormRefinery.Items.BossTier.MoltenPerforator: MoltenPerforatorDamage hook failed - Match 2");
			}
			else
			{
				// The CharacterBody that the original code was about to read characterMotor from
				// is still on the stack. Argument 2 adds the victim object as the delegate's
				// second input.
				c.Emit(OpCodes.Ldarg, 2);
				c.EmitDelegate<Func<CharacterBody, GameObject, Vector3>>((body, victim) =>
				{
					Vector3 position = victim.transform.position + Vector3.up * 2;
					if (body.hurtBoxGroup != null)
					{
						HurtBox[] hitBoxes = body.hurtBoxGroup.hurtBoxes;
						if (hitBoxes.Length != 0)
						{
							Bounds enemyBound = hitBoxes[0].collider.bounds;
							for (int i = 1; i < hitBoxes.Length; i++)
							{
								enemyBound.Encapsulate(hitBoxes[i].collider.bounds);
							}
							float y = enemyBound.max.y;
							position = body.mainHurtBox.collider.bounds.center;
							// Uses the top of all hurtbox bounds combined, centred on the main
							// hurtbox. For example, a highest collider top of y = 4 gives y = 4.5.
							// With no hurtboxes, the victim position plus 2 up remains.
							position.y = y + 0.5f;
						}
					}
					return position;
				});
			
				// Edits at the body of the if to fit the new parameters
				ILLabel endLabel = c.DefineLabel();
				// Jumps from the new Vector3 to the stloc that stores the spawn position. The
				// unreachable Ldloc 1 gives the skipped instructions, which start with the
				// characterMotor call, an object to consume.
				c.Emit(OpCodes.Br, endLabel);
				c.Emit(OpCodes.Ldloc, 1);
				// Fast-forward to the end
				int spawnVectorVar = -1;
				if (!c.TryGotoNext(
					x => x.MatchStloc(out spawnVectorVar)
				))
				{
					Debug.LogError("RainstormRefinery.Items.BossTier.MoltenPerforator: MoltenPerforatorDamage hook failed - Match 3");
				}
				else
				{
					// Change the hooked point onto the spawn position
					c.MarkLabel(endLabel);

					// Reduce separation distance from 3m to 2.5m
					if (!c.TryGotoNext(MoveType.After,
						x => x.MatchLdcR4(3f)
					))
					{
						Debug.LogError("RainstormRefinery.Items.BossTier.MoltenPerforator: MoltenPerforatorDamage hook failed - Match 4");
					}
					else
					{
						c.Emit(OpCodes.Pop);
						c.Emit(OpCodes.Ldc_R4, 2.5f);
					}
				}
			}
		}
	}
}
