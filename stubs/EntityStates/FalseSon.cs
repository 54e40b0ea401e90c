// Stand-in for the game's EntityStates.FalseSon states (RoR2 assembly): members the plug-in calls, no game logic.
using RoR2;
using UnityEngine;

namespace EntityStates.FalseSon
{
    public class LaserFather : BaseSkillState
    {
        public EntityState GetNextStateAuthority()
        {
            return null;
        }
    }

    public class LaserFatherBurstPrep : BaseSkillState
    {
    }

    public class LunarStake : BaseSkillState
    {
        public GameObject muzzleflashEffectPrefab;
        public string muzzleString;
        public float recoilXMin;
        public float recoilXMax;
        public float recoilYMin;
        public float recoilYMax;

        // Throwing the stake is game work; the stand-in fires nothing.
        public void FireLunarSpike()
        {
        }
    }
}
