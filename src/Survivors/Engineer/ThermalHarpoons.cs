/*
 * Sets the stackInterval field of the Paint state in Engineer's missile painter to 0.2.
 */
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Survivors.Engineer {
    public class ThermalHarpoons {
        public ThermalHarpoons() {

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Engi/EntityStates.Engi.EngiMissilePainter.Paint.asset", "stackInterval", "0.2");
        }
    }
}
