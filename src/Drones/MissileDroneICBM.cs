/*
 * Replaces the firing step of two drone missile states so that every shot they take goes through
 * one shared spread routine, scaled by the MoreMissile item count. Constructing the class installs
 * an IL hook on each state's FireMissile method. Each hook walks forward through the method,
 * records the local slots that hold the aim ray, a direction, the damage and the crit roll, and
 * then injects a delegate call followed by a return. The delegates look up the item count and pass
 * everything to FireMissileProjectileOverhaul, which scales the damage and fires a fixed fan of
 * projectiles. If any pattern is not found, an error is logged and that method is left unmodified.
 */
using EntityStates.Drone.DroneWeapon;
using EntityStates.Drone.Command;
using EntityStates;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using UnityEngine;
using RoR2;
using RoR2.Projectile;

namespace RainstormRefinery.Drones
{
    public class MissileDroneICBM
    {
        public MissileDroneICBM()
        {
            IL.EntityStates.Drone.DroneWeapon.FireMissileBarrage.FireMissile += DefaultFireMissiles;
            IL.EntityStates.Drone.Command.CommandFireMissiles.FireMissile += CommandFireMissiles;
        }

        /// <summary>
        /// The matches run in order from the cursor's current spot, so each stloc match captures
        /// the first store that follows its preceding call or field load. The captured slot indexes
        /// are what the injected loads use later.
        /// </summary>
        private void DefaultFireMissiles(ILContext il)
        {
            ILCursor c = new(il);
            int aimRay = -1;
            // Every failure path returns before anything is emitted, so a partial match never
            // leaves half-injected IL.
            if (!c.TryGotoNext(x => x.MatchCallOrCallvirt<BaseState>("GetAimRay")))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: DefaultFireMissiles hook failed - Match 1");
                return;
            }
            if (!c.TryGotoNext(x => x.MatchStloc(out aimRay)))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: DefaultFireMissiles hook failed - Match 2");
                return;
            }
            int direction = -1;
            if (!c.TryGotoNext(x => x.MatchCallOrCallvirt<Quaternion>("AngleAxis")))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: DefaultFireMissiles hook failed - Match 3");
                return;
            }
            if (!c.TryGotoNext(x => x.MatchStloc(out direction)))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: DefaultFireMissiles hook failed - Match 4");
                return;
            }
            int damage = -1;
            // The value captured here is whatever is first stored after the static
            // damageCoefficient is read, and it is passed on as the missile damage.
            if (!c.TryGotoNext(x => x.MatchLdsfld<FireMissileBarrage>("damageCoefficient")))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: DefaultFireMissiles hook failed - Match 5");
                return;
            }
            if (!c.TryGotoNext(x => x.MatchStloc(out damage)))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: DefaultFireMissiles hook failed - Match 6");
                return;
            }
            int crit = -1;
            if (!c.TryGotoNext(x => x.MatchCallOrCallvirt<BaseState>("RollCrit")))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: DefaultFireMissiles hook failed - Match 7");
                return;
            }
            if (!c.TryGotoNext(x => x.MatchStloc(out crit)))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: DefaultFireMissiles hook failed - Match 8");
                return;
            }
            // Without MoveType.After the cursor stops in front of this call, so the `this` that
            // the original code pushed for it is already on the stack and becomes the delegate's
            // first argument.
            if (!c.TryGotoNext(x => x.MatchCallOrCallvirt<EntityState>("get_characterBody")))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: DefaultFireMissiles hook failed - Match 9");
                return;
            }
            // Together with that `this`, these four loads match the delegate's parameters in
            // order: state, ray, axis, damage and crit.
            c.Emit(OpCodes.Ldloc, aimRay);
            c.Emit(OpCodes.Ldloc, direction);
            c.Emit(OpCodes.Ldloc, damage);
            c.Emit(OpCodes.Ldloc, crit);
            c.EmitDelegate<System.Action<FireMissileBarrage, Ray, Vector3, float, bool>>((self, ray, axis, missileDamage, isCrit) =>
            {
                CharacterBody body = self.characterBody;
                // The count is 0 when the body or its inventory is missing, so the routine then
                // falls back to whatever PocketICBM returns for zero items.
                int icbmCount = (body && body.inventory) ? body.inventory.GetItemCountEffective(RoR2.DLC1Content.Items.MoreMissile) : 0;
                FireMissileProjectileOverhaul(icbmCount, FireMissileBarrage.projectilePrefab, ray, axis, self.gameObject, missileDamage, 0f, isCrit, DamageColorIndex.Default, null, DamageTypeCombo.GenericPrimary);
            });
            // Returning here ends the method after the replacement volley, so the original firing
            // code that follows is no longer reached by falling through.
            c.Emit(OpCodes.Ret);
            // This puts back the `this` the delegate consumed, so the get_characterBody call that
            // still follows keeps the stack shape it expects.
            c.Emit(OpCodes.Ldarg, 0);
        }

        private void CommandFireMissiles(ILContext il)
        {
            ILCursor c = new(il);
            int crit = -1;
            if (!c.TryGotoNext(x => x.MatchCallOrCallvirt<BaseState>("RollCrit")))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: CommandFireMissiles hook failed - Match 1");
                return;
            }
            if (!c.TryGotoNext(x => x.MatchStloc(out crit)))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: CommandFireMissiles hook failed - Match 2");
                return;
            }
            int aimRay = -1;
            if (!c.TryGotoNext(x => x.MatchCallOrCallvirt<BaseState>("GetAimRay")))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: CommandFireMissiles hook failed - Match 3");
                return;
            }
            if (!c.TryGotoNext(x => x.MatchStloc(out aimRay)))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: CommandFireMissiles hook failed - Match 4");
                return;
            }
            int direction = -1;
            if (!c.TryGotoNext(x => x.MatchCallOrCallvirt<Quaternion>("AngleAxis")))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: CommandFireMissiles hook failed - Match 5");
                return;
            }
            if (!c.TryGotoNext(x => x.MatchStloc(out direction)))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: CommandFireMissiles hook failed - Match 6");
                return;
            }
            int damage = -1;
            // In this state damageCoefficient is an instance field, which is why it is matched
            // with ldfld rather than ldsfld.
            if (!c.TryGotoNext(x => x.MatchLdfld<CommandFireMissiles>("damageCoefficient")))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: CommandFireMissiles hook failed - Match 7");
                return;
            }
            if (!c.TryGotoNext(x => x.MatchStloc(out damage)))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: CommandFireMissiles hook failed - Match 8");
                return;
            }
            // MoveType.After places the cursor past the load of local 1, so that value is already
            // on the stack and arrives as the delegate's Inventory argument.
            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdloc(1)))
            {
                Debug.LogError("RainstormRefinery.Drones.MissileDroneICBM: CommandFireMissiles hook failed - Match 9");
                return;
            }
            c.Emit(OpCodes.Ldarg, 0);
            c.Emit(OpCodes.Ldloc, aimRay);
            c.Emit(OpCodes.Ldloc, direction);
            // Local 0 is passed as the delegate's GameObject target, giving these missiles a
            // homing target, unlike the barrage hook, which passes null.
            c.Emit(OpCodes.Ldloc, 0);
            c.Emit(OpCodes.Ldloc, damage);
            c.Emit(OpCodes.Ldloc, crit);
            c.EmitDelegate<System.Action<Inventory, CommandFireMissiles, Ray, Vector3, GameObject, float, bool>>((icbmInventory, self, ray, axis, target, missileDamage, isCrit) =>
            {
                // A missing inventory gives a count of 0 instead of throwing.
                int icbmCount = icbmInventory ? icbmInventory.GetItemCountEffective(RoR2.DLC1Content.Items.MoreMissile) : 0;
                // DamageColorIndex.Item is used here, while the barrage hook uses Default.
                FireMissileProjectileOverhaul(icbmCount, EntityStates.Drone.Command.CommandFireMissiles.projectilePrefab, ray, axis, self.gameObject, missileDamage, 0f, isCrit, DamageColorIndex.Item, target, DamageTypeCombo.GenericPrimary);
            });
            // As in the barrage hook, returning here skips the original firing code that follows
            // the injection point.
            c.Emit(OpCodes.Ret);
            // This re-pushes local 1 in place of the copy the delegate consumed, keeping the stack
            // balanced for the original instructions after this point.
            c.Emit(OpCodes.Ldloc, 1);
        }

        /// <summary>
        /// Fires one volley from aimRay.origin and uses only the ray's origin, not its direction.
        /// Every projectile shares the owner, damage, force, crit, colour, target and damage type;
        /// only the rotation applied about axis differs.
        /// </summary>
        private void FireMissileProjectileOverhaul(int icbmCount, GameObject projectilePrefab, Ray aimRay, Vector3 axis, GameObject owner, float missileDamage, float force, bool isCrit, DamageColorIndex damageColorIndex, GameObject target, DamageTypeCombo damageType)
        {
            // The damage multiplier comes from PocketICBM for this item count and is applied to
            // every missile in the volley.
            missileDamage *= Items.LegendaryTier.PocketICBM.GetMissileDamage(icbmCount);
            // Only missile counts from 1 to 5 have a case; any other value matches nothing and
            // fires no projectiles.
            switch (Items.LegendaryTier.PocketICBM.GetMissileCount(icbmCount))
            {
                // A single missile uses a 0° angle, so it gets just the look rotation toward axis.
                case 1:
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(0f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    break;
                // Two missiles sit symmetrically at ±25° about axis, 50° apart.
                case 2:
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(25f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(-25f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    break;
                // With an odd count one missile stays at 0° and the rest pair off, here ±45°.
                case 3:
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(0f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(45f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(-45f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    break;
                // Even counts have no centre missile; ±18° and ±54° place neighbours 36° apart
                // (-54, -18, 18, 54).
                case 4:
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(18f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(-18f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(54f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(-54f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    break;
                // Five missiles sit at 0°, ±32° and ±64°, so neighbours are 32° apart.
                case 5:
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(0f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(32f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(-32f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(64f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    ProjectileManager.instance.FireProjectile(projectilePrefab, aimRay.origin, Quaternion.AngleAxis(-64f, axis) * Util.QuaternionSafeLookRotation(axis), owner, missileDamage, force, isCrit, damageColorIndex, target, damageType: damageType);
                    break;
            }
        }
    }
}
