/*
 * Shortens the Extractor Unit's warning phase before an extract to 1.5 seconds by editing its
 * entity-state config asset.
 */
using EntityStates;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Audio;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs.Solus
{
    public class RobotThief
    {
        public RobotThief()
        {
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC3/ExtractorUnit/EntityStates.ExtractorUnit.WarningBeforeExtract.asset", "baseDuration", "1.5");
        }
    }
}
