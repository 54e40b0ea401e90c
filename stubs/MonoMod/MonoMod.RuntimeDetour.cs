// Stand-in for MonoMod.RuntimeDetour (MonoMod.RuntimeDetour.dll): ILHook stores its target and manipulator; nothing is patched.
using System;
using System.Collections.Generic;
using System.Reflection;
using MonoMod.Cil;

namespace MonoMod.RuntimeDetour
{
    public class ILHook : IDisposable
    {
        private static readonly List<ILHook> allHooks = new List<ILHook>();

        // Every ILHook created and not disposed, so a check can find hooks the plug-in keeps no reference to.
        public static IReadOnlyList<ILHook> AllHooks => allHooks;

        public MethodBase Method { get; }
        public ILContext.Manipulator Manipulator { get; }
        public bool IsValid { get; private set; } = true;
        public bool IsApplied { get; private set; }

        // Like MonoMod, the hook is applied on construction unless applyByDefault is false.
        public ILHook(MethodBase from, ILContext.Manipulator manipulator) : this(from, manipulator, true) { }

        public ILHook(MethodBase from, ILContext.Manipulator manipulator, bool applyByDefault)
        {
            Method = from ?? throw new ArgumentNullException(nameof(from));
            Manipulator = manipulator ?? throw new ArgumentNullException(nameof(manipulator));
            allHooks.Add(this);
            if (applyByDefault)
                Apply();
        }

        public void Apply()
        {
            if (!IsValid) throw new ObjectDisposedException(nameof(ILHook));
            IsApplied = true;
        }

        public void Undo()
        {
            if (!IsValid) throw new ObjectDisposedException(nameof(ILHook));
            IsApplied = false;
        }

        public void Dispose()
        {
            if (!IsValid) return;
            IsApplied = false;
            IsValid = false;
            allHooks.Remove(this);
        }
    }
}
