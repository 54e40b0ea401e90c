/*
 * Sets the corrupted disk attack's entity state baseDuration to 0.5 by editing its addressable
 * state asset; it registers no hooks and changes nothing else.
 */
using EntityStates;
using EntityStates.VoidSurvivor.Weapon;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using R2API;
using RainstormRefinery.Survivors.VoidFiend;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.VoidFiend
{
    public class Flood
    {
        public Flood()
        {
            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC1/VoidSurvivor/EntityStates.VoidSurvivor.Weapon.FireCorruptDisks.asset", "baseDuration", "0.5");
        }
    }
}
