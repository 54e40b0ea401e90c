/*
 * Tunes the beetle by editing the loaded prefabs and assets in place. It gives the beetle faster
 * movement, a shorter headbutt duration, a shorter attack range for its primary AI, and a reshaped
 * headbutt hitbox.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.CharacterAI;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    public class Beetle
    {
        public Beetle()
        {
            CharacterBody beetleBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.BeetleBody).GetComponent<CharacterBody>();
            beetleBody.baseMoveSpeed = 7f;
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Beetle/EntityStates.BeetleMonster.HeadbuttState.asset", "baseDuration", "1.2");

			AISkillDriver[] beetleSkillDrivers = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.BeetleMaster).GetComponents<AISkillDriver>();
			foreach (AISkillDriver ai in beetleSkillDrivers)
			{
				// Every AI driver on the master that uses the primary slot gets the 4.5 range, not
				// just the first one found.
				if (ai.skillSlot == SkillSlot.Primary)
				{
					ai.maxDistance = 4.5f;
				}
			}

			HitBoxGroup beetleHitboxes = beetleBody.GetComponentInChildren<HitBoxGroup>();
			// Only the first HitBoxGroup under the body is checked, and only its first hitbox is
			// rescaled. If that group is named anything other than Headbutt, nothing changes.
			if (beetleHitboxes.groupName == "Headbutt")
			{
				Transform hitboxTransform = beetleHitboxes.hitBoxes[0].transform;
				hitboxTransform.localScale = new Vector3(2f, 3f, 1.7f);
			}
		}
    }
}
