/*
 * Turns on every Engineer change by constructing one object per change. It then sets the Engineer
 * body's damage to 12 base and 2.4 per level, which is 20% of base per level.
 */
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Survivors.Engineer {
    public class EngineerRefined {
        public EngineerRefined() {
            new EngiGrenades();
            new PressureMine();
            new SpiderMine();
            new BubbleShield();
            new ThermalHarpoons();

            new EngiTurrets();

            GameObject engiBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.EngiBody);
            engiBody.GetComponent<CharacterBody>().baseDamage = 12;
            engiBody.GetComponent<CharacterBody>().levelDamage = 2.4f;
        }
    }
}
