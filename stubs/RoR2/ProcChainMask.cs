// Stand-in for the game's RoR2.ProcChainMask, RoR2.ProcType and RoR2.LimbFlags (RoR2 assembly): members the plug-in calls.
using System;

namespace RoR2
{
    public enum ProcType
    {
        Thorns,
        RepeatHeal,
        Count,
    }

    // One bit per proc type already in the chain; R2API adds the modded mask field.
    [Serializable]
    public struct ProcChainMask
    {
        public uint mask;
        public byte[] r2api_moddedMask;

        public void AddProc(ProcType procType) => mask |= 1u << (int)procType;
        public bool HasProc(ProcType procType) => (mask & (1u << (int)procType)) != 0;
    }

    [Flags]
    public enum LimbFlags
    {
        None = 0,
        RightArm = 2,
    }
}
