using System;
using System.Linq;
using RoR2;

namespace RainstormRefinery.Tests
{
    /// <summary>Tiny helpers shared by the tests.</summary>
    static class TestKit
    {
        /// <summary>The single handler of a static event that the class <paramref name="owner"/> declares (lambdas included).</summary>
        public static Delegate Hook(Type type, string name, Type owner) =>
            Start.Handlers(type, name).Single(d => d.Method.DeclaringType == owner || d.Method.DeclaringType.DeclaringType == owner);

        /// <summary>Gives a stand-in buff a catalog index (as the game's BuffCatalog would), so bodies can hold it.</summary>
        public static BuffDef Indexed(this BuffDef buff)
        {
            if (buff.buffIndex == BuffIndex.None)
            {
                BuffCatalog.buffDefs = BuffCatalog.buffDefs.Append(buff).ToArray();
                buff.buffIndex = (BuffIndex)(BuffCatalog.buffDefs.Length - 1);
            }
            return buff;
        }
    }
}
