// Stand-in for the game's RoR2.Achievements namespace (RoR2 assembly): BaseAchievement; members the plug-in overrides or calls, no achievement tracking.
namespace RoR2.Achievements
{
    public abstract class BaseAchievement
    {
        public virtual void OnInstall()
        {
        }

        public virtual void OnUninstall()
        {
        }

        public virtual BodyIndex LookUpRequiredBodyIndex()
        {
            return (BodyIndex)(-1);
        }

        public virtual void OnBodyRequirementMet()
        {
        }

        public virtual void OnBodyRequirementBroken()
        {
        }

        // The game reports the grant to the user's achievement manager; nothing tracks it here.
        public void Grant()
        {
        }
    }
}
