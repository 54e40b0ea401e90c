// Stand-in for the game's RoR2.DotController with its DotIndex/DotDef/DotStack and RoR2.InflictDotInfo (RoR2 assembly): members the plug-in calls, no game logic.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

namespace RoR2
{
    public struct InflictDotInfo
    {
        public GameObject victimObject;
        public GameObject attackerObject;
        public TeamIndex? attackerTeam;
        public HurtBox hitHurtBox;
        public DotController.DotIndex dotIndex;
        public float duration;
        public float damageMultiplier;
        public float? totalDamage;
        public uint? maxStacksFromAttacker;
        public DotController.DotIndex? preUpgradeDotIndex;
    }

    public class DotController : NetworkBehaviour
    {
        public enum DotIndex
        {
            None = -1,
            Bleed,
            Burn,
            Helfire,
            PercentBurn,
            Poison,
            Blight,
            SuperBleed,
            StrongerBurn,
            Fracture,
            LunarRuin,
            Count,
        }

        public class DotDef
        {
            public float interval;
            public float damageCoefficient;
            public DamageColorIndex damageColorIndex;
            public BuffDef associatedBuff;
            public bool resetTimerOnAdd;
        }

        public class DotStack
        {
            public DotIndex dotIndex;
            public GameObject attackerObject;
            public TeamIndex attackerTeam;
            public float timer;
            public float totalDuration;
            public float damage;
            public DamageTypeCombo damageType;
        }

        // Built by the game's InitDotCatalog; here one blank DotDef per DotIndex so setup code
        // can write coefficients by index.
        public static DotDef[] dotDefs = CreateDotDefs();

        public readonly List<DotStack> dotStackList = new List<DotStack>();
        public GameObject victimObject;

        private static DotDef[] CreateDotDefs()
        {
            DotDef[] defs = new DotDef[(int)DotIndex.Count];
            for (int i = 0; i < defs.Length; i++) defs[i] = new DotDef();
            return defs;
        }

        public static void InitDotCatalog() { }

        public static DotController FindDotController(GameObject victimObject) =>
            victimObject ? victimObject.GetComponent<DotController>() : null;

        /// <summary>
        /// Both overloads do nothing here, while the game adds a DotController to the victim and
        /// pushes a dot stack; so dotStackList stays empty and HasDotActive returns false unless a
        /// caller fills the list itself.
        /// </summary>
        public static void InflictDot(ref InflictDotInfo inflictDotInfo) { }

        public static void InflictDot(GameObject victimObject, GameObject attackerObject, HurtBox hitHurtBox, ProcChainMask procChainMask,
            DotIndex dotIndex, float duration = 8f, float damageMultiplier = 1f, uint? maxStacksFromAttacker = null) { }

        public bool HasDotActive(DotIndex dotIndex)
        {
            foreach (DotStack stack in dotStackList)
                if (stack.dotIndex == dotIndex) return true;
            return false;
        }
    }
}
