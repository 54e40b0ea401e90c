/*
 * Reworks the item loaded as CritGlassesVoid when enabled is true. For each hit reported through
 * the shared hit event, the attacker rolls a chance that grows with stack count; a success shows a
 * shrunken copy of the execute effect and deals an extra hit sized by Util.OnHitProcDamage with a
 * 3.75 coefficient, tagged with the reserved VoidCritExecute damage type. An IL hook on
 * HealthComponent.TakeDamageProcess tests that tag next to the item's check and branches on
 * whether the tagged hit leaves the victim under a health threshold. The tag is the only link
 * between the extra hit and the IL hook.
 */
using MonoMod.Cil;
using R2API;
using Mono.Cecil.Cil;
using RoR2;
using System.Reflection;
using UnityEngine;
using System.Linq;

namespace RainstormRefinery.Items.VoidTier
{
    public class VoidGlasses
    {
        /// <summary>
        /// Read only in the constructor, so setting it to false has an effect only before
        /// VoidGlasses is constructed.
        /// </summary>
        public static bool enabled = true;
        /// <summary>
        /// Reserved once when the type is initialized; the extra hits carry it and the IL hook's
        /// delegate tests for it, so both must use this same value.
        /// </summary>
        public static DamageAPI.ModdedDamageType VoidCritExecute = DamageAPI.ReserveDamageType();

        private const float voidCritProcRate = 1f;
        private const float voidCritDamageCoefficient = 3.75f;

        /// <summary>
        /// Effect prefab built in the constructor and spawned by VoidCritDamageEvent; it stays null
        /// until the constructor runs.
        /// </summary>
        public static GameObject VoidCritFlashSimple;

        public VoidGlasses()
        {
            if (!enabled) return;

            ItemDef voidGlassesDef = Utils.GetAssetPaths.Load<ItemDef>(Utils.AssetLibrary.ItemDef.CritGlassesVoid);
            voidGlassesDef.pickupToken += "_REFINERY";
            voidGlassesDef.descriptionToken += "_REFINERY";

            Utils.SharedHooks.Handle_GlobalHitEvent_Actions += VoidCritDamageEvent;

            IL.RoR2.HealthComponent.TakeDamageProcess += VoidCritRework;

            // Works on a clone named "VoidCritPulse", so the loaded execute effect is left as it
            // was; the clone gets a new sound and loses its ShakeEmitter and three child objects.
            VoidCritFlashSimple = PrefabAPI.InstantiateClone(Utils.GetAssetPaths.Load<GameObject>(Utils.AssetLibrary.GameObject.CritGlassesVoidExecuteEffect), "VoidCritPulse");
            VoidCritFlashSimple.GetComponent<EffectComponent>().soundName = "Play_clayBruiser_attack2_shoot";
            GameObject.DestroyImmediate(VoidCritFlashSimple.GetComponent<ShakeEmitter>());
            GameObject.DestroyImmediate(VoidCritFlashSimple.transform.Find("FakeDamageNumbers").gameObject);
            GameObject.DestroyImmediate(VoidCritFlashSimple.transform.Find("Small Stars").gameObject);
            GameObject.DestroyImmediate(VoidCritFlashSimple.transform.Find("PP").gameObject);
            ParticleSystem[] particleSystems = VoidCritFlashSimple.GetComponentsInChildren<ParticleSystem>();
            foreach (ParticleSystem particleSys in particleSystems)
            {
                if (particleSys.name == "Slash")
                {
                    particleSys.transform.localScale *= 0.5f;
                }
                else if (particleSys.name == "Soft Glow")
                {
                    particleSys.transform.localScale *= 0.75f;
                }
                else if (particleSys.name == "Ring")
                {
                    particleSys.transform.localScale *= 0.75f;
                }
                else
                {
                    particleSys.transform.localScale *= 0.5f;
                }

                // Applied after the name-based factor, so Slash and all other systems end at 0.5 ×
                // 0.75 = 0.375 of their scale, and Soft Glow and Ring end at 0.75 × 0.75 = 0.5625.
                particleSys.transform.localScale *= 0.75f;
            }
            VoidCritFlashSimple.transform.Find("Point Light").localScale *= 0.5f;
            // Registers the clone as an effect so that EffectManager can spawn it from
            // VoidCritDamageEvent.
            ContentAddition.AddEffect(VoidCritFlashSimple);
        }

        /// <summary>
        /// Adds a modded damage flag to void crits + guaranteed crits if target is in execution range.
        /// </summary>
        /// <param name="il"></param>
        private void VoidCritRework(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            bool found = c.TryGotoNext(
                x => x.MatchLdsfld(typeof(DLC1Content.Items).GetField("CritGlassesVoid"))
            );
            if (!found)
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.VoidGlasses: VoidCritRework hook failed - Match 1");
                return;
            }

            // Searches backward from the CritGlassesVoid load to the nearest earlier get_isBoss
            // call; the new code is anchored to that call, not to the item check.
            found = c.TryGotoPrev(
                x => x.MatchCallOrCallvirt<CharacterBody>("get_isBoss")
            );
            if (!found)
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.VoidGlasses: VoidCritRework hook failed - Match 2");
                return;
            }

            // Steps past the get_isBoss call and the instruction after it; the three loads emitted
            // here become the arguments of the delegate below.
            c.Index += 2;
            c.Emit(OpCodes.Ldarg, 0);
            // Local 0 is taken to hold the nested object whose field carries the damageInfo being
            // processed; the next lines find that field by reflection.
            c.Emit(OpCodes.Ldloc_0);

            var nestedTypes = typeof(HealthComponent).GetNestedTypes(System.Reflection.BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            // Picks the first nested type of HealthComponent whose name contains both "<>" and
            // "DisplayClass", then its first field whose name contains "damageInfo".
            var displayClass = nestedTypes.FirstOrDefault(type => type.Name.Contains("<>") && type.Name.Contains("DisplayClass"));
            var displayClassFields = displayClass.GetFields(System.Reflection.BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            var damageInfoField = displayClassFields.FirstOrDefault(field => field.Name.Contains("damageInfo"));
            c.Emit(OpCodes.Ldfld, damageInfoField);

            c.EmitDelegate<System.Func<HealthComponent, DamageInfo, bool>>((self, damageInfo) =>
            {
                // Example: a non-champion with 1000 combined health hit for 600 gives
                // IsHealthBelowThreshold(400, 0.5), while a champion would be tested with 0.25. A
                // hit without the VoidCritExecute tag returns false before the health test runs.
                float threshold = self.body.isChampion ? 0.25f : 0.5f;
                return DamageAPI.HasModdedDamageType(damageInfo, VoidCritExecute) && self.IsHealthBelowThreshold(self.combinedHealth - damageInfo.damage, threshold);
            });

            // The delegate's bool picks the branch: true continues at the next int constant 1, and
            // false continues at the first load of local 0 after it. Because the br is
            // unconditional, the instructions that directly follow the insertion are not reached
            // from here.
            ILLabel jmp = c.DefineLabel();
            ILLabel noJmp = c.DefineLabel();
            c.Emit(OpCodes.Brtrue, jmp);    //damageInfo && health < threshold
            c.Emit(OpCodes.Br, noJmp); //normal crit behavior
            found = c.TryGotoNext(
                x => x.MatchLdcI4(1)
            );
            if (!found)
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.VoidGlasses: VoidCritRework hook failed - Match 3");
                return;
            }

            // MarkLabel points jmp at the instruction the cursor now sits before, which is the
            // matched int constant 1.
            c.MarkLabel(jmp);
            found = c.TryGotoNext(
                x => x.MatchLdloc(0)
            );
            if (!found)
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.VoidGlasses: VoidCritRework hook failed - Match 4");
                return;
            }
            c.MarkLabel(noJmp);
        }

        /// <summary>
        /// Defines behavior for add'l hits.
        /// </summary>
        /// <param name="victim"></param>
        /// <param name="attacker"></param>
        /// <param name="damageInfo"></param>
        private void VoidCritDamageEvent(CharacterBody victim, CharacterBody attacker, DamageInfo damageInfo)
        {
            // Runs only for attackers that have an inventory; the stack count comes from
            // GetItemCountEffective.
            if (attacker.inventory)
            {
                int critGlassesVoidCount = attacker.inventory.GetItemCountEffective(DLC1Content.Items.CritGlassesVoid);
                // The chance is count × 1 × procCoefficient, passed as a percentage along with the
                // attacker's master; for example, 3 stacks on a hit with proc coefficient 0.5 give
                // a 1.5% roll.
                if (Util.CheckRoll(critGlassesVoidCount * voidCritProcRate * damageInfo.procCoefficient, attacker.master))
                {
                    EffectManager.SimpleImpactEffect(VoidCritFlashSimple, damageInfo.position, -damageInfo.force, true);
                    // The extra hit has proc coefficient 0, so if it reaches this handler again
                    // its own roll is count × 1 × 0 = 0 and no chain forms. Its damage comes from
                    // the original hit's damage, the attacker body's damage stat and the 3.75
                    // coefficient.
                    DamageInfo extraHit = new DamageInfo
                    {
                        attacker = damageInfo.attacker,
                        crit = true,
                        damage = Util.OnHitProcDamage(damageInfo.damage, attacker.damage, voidCritDamageCoefficient),
                        damageColorIndex = DamageColorIndex.Void,
                        inflictor = damageInfo.attacker,
                        position = damageInfo.position,
                        procCoefficient = 0f,
                        damageType = DamageTypeCombo.Generic
                    };
                    // This tag is what the TakeDamageProcess delegate checks before it tests the
                    // health threshold.
                    DamageAPI.AddModdedDamageType(ref extraHit.damageType, VoidCritExecute);

                    //hook is responsible for damageType changes we just make a proc and hope for the best.
                    victim.healthComponent.TakeDamage(extraHit);
                    // After the damage is dealt, the extra hit is also passed to OnHitEnemy and
                    // OnHitAll on the victim, so on-hit handlers see it.
                    GlobalEventManager.instance.OnHitEnemy(extraHit, victim.gameObject);
                    GlobalEventManager.instance.OnHitAll(extraHit, victim.gameObject);
                }
            }
        }
    }
}
