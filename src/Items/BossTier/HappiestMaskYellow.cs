/*
 * Reworks the GhostOnKill item. The constructor edits its item definition and tags, patches
 * constants in the death handler and fully replaces ghost creation. Only while changeToYellow is
 * true, it also moves the item to the boss tier with a new icon, a void-item pairing and a
 * fallback boss drop. The ghost replacement never calls the original, so every ghost is built here
 * from the target's own inventory.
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
using RoR2.Skills;
using EntityStates;

namespace RainstormRefinery.Items.BossTier
{
	public class HappiestMaskYellow // Done, tested
	{
		/// <summary>
		/// This is read only once, inside the constructor, so it must be set before the instance is
		/// created. Changing it afterwards has no effect on the tier, the icon or the two extra
		/// hooks.
		/// </summary>
		public static bool changeToYellow = true;

		public HappiestMaskYellow()
		{
			ItemDef ghostOnKill = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.GhostOnKill);
			ghostOnKill.descriptionToken += "_REFINERY";
			SneedUtils.RemoveItemTag(ghostOnKill, ItemTag.Utility);
			SneedUtils.AddItemTag(ghostOnKill, ItemTag.CannotSteal);
			IL.RoR2.GlobalEventManager.OnCharacterDeath += ModifyGhostCreation;
			On.RoR2.Util.TryToCreateGhost += ReplaceGhostCreation;
			if (! changeToYellow) return;
			ghostOnKill.tier = ItemTier.Boss;
			ghostOnKill._itemTierDef = GetAssetPaths.Load<ItemTierDef>(AssetLibrary.ItemTierDef.BossTierDef);
			ghostOnKill.pickupIconSprite = ModAssets.mainBundle.LoadAsset<Sprite>("texMaskIconYellow.png");
			On.RoR2.ItemCatalog.SetItemRelationships += ItemCatalog_SetItemRelationships;
			On.RoR2.BossGroup.DropRewards += BossGroup_DropRewards;
		}

		private void BossGroup_DropRewards(On.RoR2.BossGroup.orig_DropRewards orig, BossGroup self)
		{
			// This runs before orig so the drop routine sees the added mask. A boss group that has
			// drops of its own, or is forced to give a tier-3 reward, is left unchanged.
			if (self.bossDrops.Count == 0 && !self.forceTier3Reward)
			{
				self.bossDrops.Add(new UniquePickup(PickupCatalog.itemIndexToPickupIndex[(int)RoR2Content.Items.GhostOnKill.itemIndex]));
			}

			orig.Invoke(self);
		}

		private void ItemCatalog_SetItemRelationships(On.RoR2.ItemCatalog.orig_SetItemRelationships orig, ItemRelationshipProvider[] newProviders)
		{
			ItemRelationshipProvider corrosionMimic = ScriptableObject.CreateInstance<ItemRelationshipProvider>();
			corrosionMimic.relationshipType = DLC1Content.ItemRelationshipTypes.ContagiousItem;
			corrosionMimic.relationships = new ItemDef.Pair[]
			{
				new ItemDef.Pair {
			    	itemDef1 = RoR2Content.Items.GhostOnKill,
					itemDef2 = DLC1Content.Items.VoidMegaCrabItem
				}
			};
			// Concat builds a new array, so the caller's provider array is not modified. The added
			// provider marks GhostOnKill and VoidMegaCrabItem as a contagious-item pair, with
			// GhostOnKill first.
			orig.Invoke(newProviders.Concat(new ItemRelationshipProvider[] { corrosionMimic }).ToArray());
		}

		private CharacterBody ReplaceGhostCreation(On.RoR2.Util.orig_TryToCreateGhost orig, CharacterBody targetBody, CharacterBody ownerBody, int itemCount)
		{
			// Returns null on clients, for a missing target, for a body with no catalog prefab,
			// when no AI master uses that prefab, or when the summon yields no master.
			if (!NetworkServer.active)
			{
				Debug.LogWarning("[Server] function 'RoR2.CharacterBody RoR2.Util::TryToCreateGhost(RoR2.CharacterBody, RoR2.CharacterBody, int)' called on client");
				return null;
			}
			if (!targetBody)
			{
				return null;
			}
			GameObject bodyPrefab = BodyCatalog.FindBodyPrefab(targetBody);
			if (!bodyPrefab)
			{
				return null;
			}
			CharacterMaster aiMasterPrefab = MasterCatalog.allAiMasters.FirstOrDefault((CharacterMaster master) => master.bodyPrefab == bodyPrefab);
			if (!aiMasterPrefab)
			{
				return null;
			}
			MasterSummon masterSummon = new MasterSummon
			{
				masterPrefab = aiMasterPrefab.gameObject,
				ignoreTeamMemberLimit = false,
				position = targetBody.footPosition
			};
			CharacterDirection characterDirection = targetBody.GetComponent<CharacterDirection>();
			masterSummon.rotation = (characterDirection ? Quaternion.Euler(0f, characterDirection.yaw, 0f) : targetBody.transform.rotation);
			masterSummon.summonerBodyObject = (ownerBody ? ownerBody.gameObject : null);
			masterSummon.inventoryToCopy = targetBody.inventory;
			masterSummon.useAmbientLevel = null;
			// Combine keeps any callback already set, and the items are granted in the pre-spawn
			// setup callback.
			masterSummon.preSpawnSetupCallback = (Action<CharacterMaster>)Delegate.Combine(masterSummon.preSpawnSetupCallback, (Action<CharacterMaster>)delegate (CharacterMaster newMaster)
			{
				newMaster.inventory.GiveItemPermanent(RoR2Content.Items.Ghost, 1);
				newMaster.inventory.GiveItemPermanent(RoR2Content.Items.HealthDecay, 20);
				// The damage boost scales with stacks: one mask gives 50 - 10 = 40, and three give
				// 150 - 10 = 140.
				newMaster.inventory.GiveItemPermanent(RoR2Content.Items.BoostDamage, 50 * itemCount - 10);
			});
			CharacterMaster ghostMaster = masterSummon.Perform();
			if (!ghostMaster)
			{
				return null;
			}

			CharacterBody ghostBody = ghostMaster.GetBody();
			if (ghostBody)
			{
				EntityStateMachine[] stateMachines = ghostBody.GetComponents<EntityStateMachine>();
				foreach (EntityStateMachine entityStateMachine in stateMachines)
				{
					entityStateMachine.initialStateType = entityStateMachine.mainStateType;
				}
			}
			return ghostBody;
		}

		private void ModifyGhostCreation(ILContext il)
		{
			ILCursor c = new ILCursor(il);
			if (!c.TryGotoNext(x => x.MatchLdsfld(typeof(RoR2Content.Items).GetField("GhostOnKill"))
			))
			{
				Debug.LogError("RainstormRefinery.Items.BossTier.HappiestMaskYellow: ModifyGhostCreation hook failed");
			}
			// Starting from the GhostOnKill reference, the first 7f constant becomes 25f, and the
			// next integer 30 after it becomes 1.
			c.TryGotoNext(MoveType.After, x => x.MatchLdcR4(7f));
			c.Emit(OpCodes.Pop);
			c.Emit(OpCodes.Ldc_R4, 25f);
			c.TryGotoNext(MoveType.After, x => x.MatchLdcI4(30));
			c.Emit(OpCodes.Pop);
			c.Emit(OpCodes.Ldc_I4, 1);
		}
	}



}
