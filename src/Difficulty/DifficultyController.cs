/*
 * Builds the difficulty adjustments in one step, applying monster level uncapping, reduced gold
 * scaling and eclipse changes.
 */
namespace RainstormRefinery.Difficulty
{
    public class DifficultyController
    {
        public DifficultyController()
        {
            MonsterLevelUncapped.UncapMonsterLevels();
            GoldScaling.ReducedGoldScaling();
            new EclipseChanges();
        }
    }
}
