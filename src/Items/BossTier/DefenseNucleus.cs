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
using RoR2.Projectile;

namespace RainstormRefinery.Items.BossTier
{
	public class DefenseNucleus
	{
        public static CharacterSpawnCard constructSpawnCard;

        public DefenseNucleus()
		{
			ItemDef minorConstruct = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.MinorConstructOnKill);
			minorConstruct.descriptionToken += "_REFINERY";
			SneedUtils.AddItemTag(minorConstruct, ItemTag.Utility);

			constructSpawnCard = GetAssetPaths.Load<CharacterSpawnCard>(AssetLibrary.CharacterSpawnCard.cscMinorConstructOnKill);

			IL.RoR2.Projectile.ProjectileSpawnMaster.SpawnMaster += AlphaConstructSpawnRequest;
			IL.RoR2.CharacterMaster.GetDeployableSameSlotLimit += AlphaConstructAllyCap;
		}
		private static void AlphaConstructSpawnRequest(ILContext il)
		{
			ILCursor c = new ILCursor(il);
			// First, go to: DirectorCore.instance.TrySpawnObject(directorSpawnRequest);
			if (!c.TryGotoNext(x => x.MatchCallOrCallvirt<DirectorCore>("TrySpawnObject")))
			{
				Debug.LogError("RainstormRefinery.Items.Boss.DefenseNucleus: AlphaConstructSpawnRequest hook failed");
			}
			// The DirectorSpawnRequest already on the stack for TrySpawnObject is passed through
			// and returned. The stack shape at the call is therefore unchanged.
			c.Emit(OpCodes.Ldarg_0);		// ProjectileSpawnMaster self
			// Local slot 2 must hold the owner's CharacterBody. A different local layout in the
			// hooked method would feed the wrong value.
			c.Emit(OpCodes.Ldloc_2);		// CharacterBody ownerBody
			c.EmitDelegate<Func<DirectorSpawnRequest, ProjectileSpawnMaster, CharacterBody, DirectorSpawnRequest>>((directorSpawnRequest, self, ownerBody) =>
			{
				// Only spawns from the cached construct card are altered. Any other
				// ProjectileSpawnMaster request is returned untouched.
				if (self.spawnCard == constructSpawnCard)
				{
					if (ownerBody && ownerBody.master && ownerBody.master.inventory)
					{
						// The stack count is read when the request is built, so later inventory
						// changes do not affect this spawn.
						int itemCount = ownerBody.master.inventory.GetItemCountEffective(DLC1Content.Items.MinorConstructOnKill);
						if (itemCount > 0)
						{
							directorSpawnRequest.onSpawnedServer += delegate (SpawnCard.SpawnResult spawnResult)
							{
								if (spawnResult.success)
								{
									Inventory minorConstructionSiteMasterInventory = spawnResult.spawnedInstance.GetComponent<Inventory>();
									if (minorConstructionSiteMasterInventory)
									{
										if (! (minorConstructionSiteMasterInventory.GetItemCountEffective(RoR2Content.Items.UseAmbientLevel) > 0) )
										{ // Done to prevent spawning shrines spawning alpha constructs from becoming stronger than high tier spawns
											minorConstructionSiteMasterInventory.GiveItemPermanent(RoR2Content.Items.UseAmbientLevel, 1);
										}
										// Example: one item gives 20 BoostDamage; three items give
										// 20 + 60 × 2 = 140.
										minorConstructionSiteMasterInventory.GiveItemPermanent(RoR2Content.Items.HealthDecay, 60);
										minorConstructionSiteMasterInventory.GiveItemPermanent(RoR2Content.Items.BoostDamage, 20);
										// Stacking
										int extraStacks = itemCount - 1;
										if (extraStacks > 0)
										{
											minorConstructionSiteMasterInventory.GiveItemPermanent(RoR2Content.Items.BoostDamage, 60 * extraStacks);
										}
									}
								}
							};
						}
					}
					// This is set for every construct spawn from this card, even when the owner
					// has no item or no master or inventory.
					directorSpawnRequest.ignoreTeamMemberLimit = true;
				}
				
				return directorSpawnRequest;
			});
		}

		private static void AlphaConstructAllyCap(ILContext il)
		{
			/*
			 *  The method GetDeployableSameSlotLimit is a method that will return the max amount of ally spawns a player owns, 
			 *  what follows is a series of checks for stacking and special items which can grant extra allies.
			 */
			ILCursor c = new ILCursor(il);
			// First, go to: if ((bool)inventory && inventory.GetItemCountEffective(DLC1Content.Items.MinorConstructOnKill) > 0)
			if (!c.TryGotoNext(
					x => x.MatchLdsfld(typeof(DLC1Content.Items), "MinorConstructOnKill")
				))
			{
				Debug.LogError("RainstormRefinery.Items.BossTier.DefenseNucleus: AlphaConstructAllyCap hook failed");
			}
			// Second, move to: num += inventory.GetItemCountEffective(DLC1Content.Items.MinorConstructOnKill) * 2; and Then remove it
			c.TryGotoNext(x => x.MatchMul());
			// TryGotoNext leaves the cursor at the mul. Stepping back one instruction puts the pop
			// ahead of the multiplier, so it discards the item count and the product becomes 1
			// times that multiplier. The ally bonus then stays fixed whatever the stack size.
			c.Index--;
			c.Emit(OpCodes.Pop);
			c.Emit(OpCodes.Ldc_I4, 1);
		}
	}

}
