// Stand-in for the game's RoR2.SkillLocator and RoR2.SkillSlot (RoR2 assembly): members the plug-in calls, no game logic.
using UnityEngine;

namespace RoR2
{
    public enum SkillSlot
    {
        None = -1,
        Primary,
        Secondary,
        Utility,
        Special,
    }

    public class SkillLocator : MonoBehaviour
    {
        // Body prefabs carry their four slots; setup code reads e.g. secondary.skillFamily right after loading a body.
        public GenericSkill primary = new GenericSkill();
        public GenericSkill secondary = new GenericSkill();
        public GenericSkill utility = new GenericSkill();
        public GenericSkill special = new GenericSkill();

        public GenericSkill specialBonusStockOverrideSkill;

        // The slot that receives bonus stocks: the override when one is set, else the slot itself.
        public GenericSkill primaryBonusStockSkill => primary;
        public GenericSkill secondaryBonusStockSkill => secondary;
        public GenericSkill utilityBonusStockSkill => utility;
        public GenericSkill specialBonusStockSkill => specialBonusStockOverrideSkill ? specialBonusStockOverrideSkill : special;
    }
}
