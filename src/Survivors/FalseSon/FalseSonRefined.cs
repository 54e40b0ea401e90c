/*
 * Applies every False Son change by constructing each change class once, letting their
 * constructors do the edits, and then sets the body prefab's base acceleration to 80.
 */
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Survivors.FalseSon
{
	public class FalseSonRefined
	{
		public FalseSonRefined()
		{
			new Growth();
			new ClubAttacks();
			new LunarRuinNerf();
			new LunarStakes();
			new MeridiansWill();
			new DefaultLaser();
			new LaserBurst();
			GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.FalseSonBody).GetComponent<CharacterBody>().baseAcceleration = 80f;
		}
	}
}
