// Stand-in for the game's EntityStates.Toolbot (MUL-T) states (RoR2 assembly): members the plug-in calls, no game logic.
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace EntityStates.Toolbot
{
    public class BaseToolbotPrimarySkillState : BaseSkillState
    {
        public SkillDef skillDef;
        public bool isInDualWield;
        public Transform muzzleTransform;

        public virtual string baseMuzzleName => "Muzzle";
    }

    public static class BaseToolbotPrimarySkillStateMethods
    {
        // Animation playback is engine work; the stand-in plays nothing.
        public static void PlayGenericFireAnim<T>(T state, GameObject gameObject, SkillLocator skillLocator, float duration) where T : BaseToolbotPrimarySkillState
        {
        }
    }

    public class FireBuzzsaw : BaseToolbotPrimarySkillState
    {
    }

    public class ToolbotDualWieldBase : GenericCharacterMain
    {
        public static BuffDef bonusBuff;
        public bool applyBonusBuff;

        // Cancelling the body's other skill machines is game work; the stand-in stops nothing.
        public void StopSkills()
        {
        }
    }

    public class ToolbotStanceSwap : BaseState
    {
        // The game finds MUL-T's two primary slots by their skill family names.
        private GenericSkill FindSkillByFamilyName(string familyName)
        {
            GameObject body = gameObject;
            if (!body)
            {
                return null;
            }
            foreach (GenericSkill skill in body.GetComponents<GenericSkill>())
            {
                if (skill.skillFamily && skill.skillFamily.name == familyName)
                {
                    return skill;
                }
            }
            return null;
        }

        public GenericSkill GetPrimarySkill1()
        {
            return FindSkillByFamilyName("ToolbotBodyPrimary1");
        }

        public GenericSkill GetPrimarySkill2()
        {
            return FindSkillByFamilyName("ToolbotBodyPrimary2");
        }
    }
}
