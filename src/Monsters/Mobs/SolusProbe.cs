/*
 * Makes the Solus Probe tougher by editing its body prefab: 300 base health, 90 per level and 20
 * armor. At level 3, max health is 480.
 */
using EntityStates;
using EntityStates.DefectiveUnit;
using R2API;
using RainstormRefinery.Monsters;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.CharacterAI;
using RoR2.ContentManagement;
using RoR2.Skills;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Monsters.Mobs
{
    class SolusProbe
    {
        public SolusProbe()
        {
            CharacterBody bodycomponent = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.RoboBallMiniBody).GetComponent<CharacterBody>();
            bodycomponent.baseMaxHealth = 300;
            bodycomponent.levelMaxHealth = 90;
            bodycomponent.baseArmor = 20;
        }
    }
}
