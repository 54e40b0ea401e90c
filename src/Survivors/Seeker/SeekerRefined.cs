/*
 * Applies every Seeker change by constructing each skill tweak class, whose constructors edit
 * loaded assets and register hooks, then sets base stats on the Seeker body prefab's
 * CharacterBody.
 */
using BepInEx.Configuration;
using RainstormRefinery.Survivors.Seeker;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.Seeker
{
    public class SeekerRefined
    {
        public SeekerRefined()
        {
            new SeekerRevive();
            new SpiritPunch();
            new UnseenHand();
            new SoulSpiral();
            new SojournTweaks();
            new ReprieveTweaks();
            new Meditate();
            new PalmBlast();

            //base stats
            CharacterBody seeker = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.SeekerBody).GetComponent<CharacterBody>();
            // These values are written to the loaded prefab, so Seekers spawned afterwards use
            // them.
            seeker.baseArmor = 0f;
            seeker.baseMaxHealth = 110f;
            seeker.levelMaxHealth = 33;
        }
    }
}
