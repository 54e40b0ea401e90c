using System;
using System.Collections.Generic;
using System.Reflection;
using RoR2.CharacterAI;
using UnityEngine;

namespace RainstormRefinery.Utils
{
    public static class SkillUtils
    {
        /// <summary>
        /// BaseAI evaluates a master's AISkillDrivers in component order, and Unity offers no way
        /// to move a component. So every driver from the first changed position onward is re-added
        /// as a copy in the new order and the old one destroyed. References to the moved drivers
        /// held by callers then point at destroyed components; nextHighPriorityOverride links
        /// between drivers are carried over to the copies. A null or foreign driver is logged and
        /// nothing changes.
        /// </summary>
        public static void ReorderSkillDrivers(GameObject masterPrefab, AISkillDriver driver, int targetIndex)
        {
            AISkillDriver[] drivers = masterPrefab.GetComponents<AISkillDriver>();
            int currentIndex = Array.IndexOf(drivers, driver);
            if (!driver || currentIndex < 0)
            {
                Log.Error("ReorderSkillDrivers: driver not found on " + masterPrefab.name);
                return;
            }
            targetIndex = Mathf.Clamp(targetIndex, 0, drivers.Length - 1);
            if (currentIndex == targetIndex)
            {
                return;
            }

            List<AISkillDriver> order = new List<AISkillDriver>(drivers);
            order.RemoveAt(currentIndex);
            order.Insert(targetIndex, driver);

            int firstChanged = Math.Min(currentIndex, targetIndex);
            Dictionary<AISkillDriver, AISkillDriver> copies = new Dictionary<AISkillDriver, AISkillDriver>();
            for (int i = firstChanged; i < order.Count; i++)
            {
                copies[order[i]] = AddComponentCopy(masterPrefab, order[i]);
            }
            foreach (AISkillDriver current in masterPrefab.GetComponents<AISkillDriver>())
            {
                if (current.nextHighPriorityOverride && copies.TryGetValue(current.nextHighPriorityOverride, out AISkillDriver copy))
                {
                    current.nextHighPriorityOverride = copy;
                }
            }
            foreach (AISkillDriver old in copies.Keys)
            {
                UnityEngine.Object.DestroyImmediate(old);
            }
        }

        /// <summary>
        /// Adds a T to target and copies every instance field of source declared below Unity's own
        /// component classes, plus the enabled flag. Unity references are copied as they are, so
        /// fields pointing into source's object (e.g. a target state machine) must be re-pointed
        /// by the caller.
        /// </summary>
        public static T AddComponentCopy<T>(GameObject target, T source) where T : Component
        {
            T copy = target.AddComponent<T>();
            for (Type type = typeof(T); type != null && !(type.Namespace ?? "").StartsWith("UnityEngine"); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(copy, field.GetValue(source));
                }
            }
            if (source is Behaviour sourceBehaviour && copy is Behaviour copyBehaviour)
            {
                copyBehaviour.enabled = sourceBehaviour.enabled;
            }
            return copy;
        }
    }
}
