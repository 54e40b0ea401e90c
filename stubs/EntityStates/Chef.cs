// Stand-in for the game's EntityStates.Chef states (RoR2 assembly): members the plug-in calls, no game logic.
using RoR2;
using UnityEngine;

namespace EntityStates.Chef
{
    public class Dice : BaseSkillState
    {
        // Recalling the thrown cleavers is game work; the stand-in recalls nothing.
        public static void DiceRecallAndResetStock(CharacterBody characterBody, ChefController chefController)
        {
        }
    }

    public class Glaze : BaseSkillState
    {
        // Throwing the glaze is game work; the stand-in fires nothing.
        public void FireGrenade(string targetMuzzle)
        {
        }
    }

    public class OilSpillBase : BaseSkillState
    {
        public delegate void ChefSkillFinished();

        public ChefController chefController;
        public int extraBouncesUsed;
        public ChefSkillFinished chefSkillFinishedDelegate;

        public DamageTypeCombo GetBlastDamageType()
        {
            return default;
        }
    }
}
