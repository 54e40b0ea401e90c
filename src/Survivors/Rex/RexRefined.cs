/*
 * Applies the REX changes by constructing each change class. The seed barrage, plant sonic boom
 * and flower special changes run only when enableHealthCosts is true at construction. It then sets
 * the body prefab's sprint speed multiplier to 1.6.
 */
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Survivors.Rex
{
    public class RexRefined
    {
        public static bool enableHealthCosts = true;

        public RexRefined()
        {

            new InjectPrimary();

            new SonicBoom();

            if (enableHealthCosts)
            {
                new SeedBarrage();

                new PlantSonicBoom();

                new FlowerSpecial();
            }

            new HarvestSpecial();

            GameObject RexBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.TreebotBody);
            CharacterBody characterBody = RexBody.GetComponent<CharacterBody>();
            characterBody.sprintingSpeedMultiplier = 1.6f;
        }
    }
}
