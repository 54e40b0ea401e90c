/*
 * Sets the Acid Larva's base damage to 10 plus 2 per level and lowers the self damage of its leap
 * detonation. It also hooks that detonation so the blast uses sweet-spot falloff, the same IL
 * change the Jellyfish makes.
 */
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;


namespace RainstormRefinery.Monsters.Mobs
{
    public class Larva
    {
        // Make AcidLarva explosion falloff
        public Larva()
        {
            CharacterBody body = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.AcidLarvaBody).GetComponent<CharacterBody>();
            body.baseDamage = 10f;
            body.levelDamage = 2f;
            IL.EntityStates.AcidLarva.LarvaLeap.DetonateAuthority += AcidLarvaFalloff;

            // Reduce self damage to 17.5%
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC1/AcidLarva/EntityStates.AcidLarva.LarvaLeap.asset", "detonateSelfDamageFraction", "0.175");
        }

        private void AcidLarvaFalloff(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(new System.Func<Mono.Cecil.Cil.Instruction, bool>[]
            {
                x => x.MatchCallOrCallvirt<BlastAttack>(nameof(BlastAttack.Fire))
            }))
            {
                // Without a match, the method returns and the leap detonation keeps its falloff.
                Debug.LogError($"{GetType().FullName}: AcidLarvaFalloff hook failed");
                return;
            }

            // The delegate runs just before Fire, with the BlastAttack on top of the stack, and
            // returns it with only the falloff changed.
            c.EmitDelegate<System.Func<BlastAttack, BlastAttack>>(attack =>
            {
                attack.falloffModel = BlastAttack.FalloffModel.SweetSpot;
                return attack;
            });
        }
    }
}
