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

        // The game marks the grant for the user's achievement manager; only the mark is kept here.
        public bool shouldGrant;

        public void Grant()
        {
            shouldGrant = true;
        }
    }
}
