/*
 * Raises the Jellyfish nova's damage coefficient to 8 and hooks its detonation so the blast uses
 * sweet-spot falloff.
 */
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    public class Jellyfish
    {
        public Jellyfish()
        {
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Jellyfish/EntityStates.JellyfishMonster.JellyNova.asset", "novaDamageCoefficient", "8");

            // Change explosion falloff
            IL.EntityStates.JellyfishMonster.JellyNova.Detonate += JellyNova_Detonate;
        }

        private void JellyNova_Detonate(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(new System.Func<Mono.Cecil.Cil.Instruction, bool>[]
            {
                x => x.MatchCallOrCallvirt<BlastAttack>(nameof(BlastAttack.Fire))
            }))
            {
                // If the Fire call is not found, the detonation keeps its original falloff.
                Debug.LogError($"{GetType().FullName}: JellyNova_Detonate hook failed");
                return;
            }
           
            // BlastAttack.Fire takes no arguments, so the BlastAttack it runs on sits on top of
            // the stack here. The delegate takes it, changes its falloff and puts it back for the
            // call.
            c.EmitDelegate<System.Func<BlastAttack, BlastAttack>>(attack =>
            {
                attack.falloffModel = BlastAttack.FalloffModel.SweetSpot;
                return attack;
            });
        }
    }
}
