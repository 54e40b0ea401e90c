/*
 * Rebalances the bison. It raises the body prefab's health and damage, writes three fields of the
 * charge state's config asset, and hooks the charge state's entry so the body is marked as
 * sprinting.
 */
using EntityStates;
using EntityStates.Bison;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Monsters.Mobs
{
    internal class BighornBison
    {
        public BighornBison()
        {
            CharacterBody bisonBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.BisonBody).GetComponent<CharacterBody>();
            bisonBody.baseMaxHealth = 600;
            bisonBody.levelMaxHealth = 180;
            bisonBody.baseDamage = 15f;
            bisonBody.levelDamage = 3f;

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bison/EntityStates.Bison.Charge.asset", "chargeMovementSpeedCoefficient", "7");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bison/EntityStates.Bison.Charge.asset", "turnSpeed", "600");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bison/EntityStates.Bison.Charge.asset", "selfStunDuration", "1.5");

            On.EntityStates.Bison.Charge.OnEnter += Charge_OnEnter;
        }

        private void Charge_OnEnter(On.EntityStates.Bison.Charge.orig_OnEnter orig, EntityStates.Bison.Charge self)
        {
            // This is set before orig runs, so the original OnEnter already sees the body
            // sprinting.
            self.characterBody.isSprinting = true;
            orig.Invoke(self);
        }
    }
}
