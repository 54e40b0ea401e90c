// Stand-in for MonoMod.Cil (MonoMod.Utils.dll): ILContext/ILCursor over a real Mono.Cecil method body (empty by default) and the Match* helpers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Mono.Cecil;
using Mono.Cecil.Cil;
using Mono.Collections.Generic;
using MethodBody = Mono.Cecil.Cil.MethodBody;

namespace MonoMod.Cil
{
    public enum MoveType
    {
        Before,
        AfterLabel,
        After,
    }

    public enum SearchTarget
    {
        None,
        Next,
        Prev,
    }

    public sealed class ILLabel
    {
        public ILContext Context { get; }
        public Instruction Target { get; set; }

        internal ILLabel(ILContext context, Instruction target = null)
        {
            Context = context;
            Target = target;
        }
    }

    public class ILContext : IDisposable
    {
        public delegate void Manipulator(ILContext il);

        public MethodDefinition Method { get; private set; }
        public ILProcessor IL { get; private set; }
        public MethodBody Body => Method.Body;
        public ModuleDefinition Module => Method.Module;
        public Collection<Instruction> Instrs => Body.Instructions;
        internal readonly List<ILLabel> labels = new List<ILLabel>();
        public IEnumerable<ILLabel> Labels => labels;

        public ILContext(MethodDefinition method)
        {
            Method = method ?? throw new ArgumentNullException(nameof(method));
            IL = method.Body.GetILProcessor();
        }

        // A context over an empty static void method in a fresh module: what a manipulator sees
        // when the game's method body is not available.
        public ILContext() : this(CreateEmptyMethod()) { }

        private static MethodDefinition CreateEmptyMethod()
        {
            ModuleDefinition module = ModuleDefinition.CreateModule("ILContext", ModuleKind.Dll);
            var type = new TypeDefinition("", "ILContextStub", Mono.Cecil.TypeAttributes.Public | Mono.Cecil.TypeAttributes.Abstract | Mono.Cecil.TypeAttributes.Sealed, module.TypeSystem.Object);
            module.Types.Add(type);
            var method = new MethodDefinition("Stub", Mono.Cecil.MethodAttributes.Public | Mono.Cecil.MethodAttributes.Static, module.TypeSystem.Void);
            type.Methods.Add(method);
            return method;
        }

        public void Invoke(Manipulator manip)
        {
            // This only calls the manipulator, while MonoMod's Invoke also wraps branch targets in
            // ILLabels before the call and turns ILLabel operands back into their target
            // instructions after it, so here branch operands stay as Instruction objects and
            // emitted label operands are left as ILLabel objects.
            manip?.Invoke(this);
        }

        public ILLabel DefineLabel()
        {
            var label = new ILLabel(this);
            labels.Add(label);
            return label;
        }

        public ILLabel DefineLabel(Instruction target)
        {
            ILLabel label = DefineLabel();
            label.Target = target;
            return label;
        }

        public int IndexOf(Instruction instr)
        {
            int index = Instrs.IndexOf(instr);
            return index == -1 ? Instrs.Count : index;
        }

        public IEnumerable<ILLabel> GetIncomingLabels(Instruction instr) => labels.Where(l => l.Target == instr);

        public TypeReference Import(Type type) => Module.ImportReference(type);
        public FieldReference Import(FieldInfo field) => Module.ImportReference(field);
        public MethodReference Import(MethodBase method) => Module.ImportReference(method);

        public void Dispose()
        {
            Method = null;
            IL = null;
        }
    }

    public class ILCursor
    {
        private Instruction _next;

        public ILContext Context { get; }
        public SearchTarget SearchTarget { get; set; }
        public MethodDefinition Method => Context.Method;
        public ILProcessor IL => Context.IL;
        public MethodBody Body => Context.Body;
        public ModuleDefinition Module => Context.Module;
        public Collection<Instruction> Instrs => Context.Instrs;

        public ILCursor(ILContext context)
        {
            Context = context ?? throw new ArgumentNullException(nameof(context));
            Index = 0;
        }

        public ILCursor(ILCursor c)
        {
            Context = c.Context;
            _next = c._next;
            SearchTarget = c.SearchTarget;
        }

        public Instruction Next
        {
            get => _next;
            set => Goto(value);
        }

        public Instruction Prev
        {
            get => Next == null ? (Instrs.Count == 0 ? null : Instrs[Instrs.Count - 1]) : Next.Previous;
            set => Goto(value, MoveType.After);
        }

        public int Index
        {
            get => Context.IndexOf(Next);
            set => Goto(value);
        }

        public ILCursor Clone() => new ILCursor(this);

        public ILCursor Goto(Instruction insn, MoveType moveType = MoveType.Before, bool setTarget = false)
        {
            _next = moveType == MoveType.After ? insn?.Next : insn;
            SearchTarget = !setTarget ? SearchTarget.None : moveType == MoveType.After ? SearchTarget.Prev : SearchTarget.Next;
            return this;
        }

        public ILCursor Goto(int index, MoveType moveType = MoveType.Before, bool setTarget = false)
        {
            if (index < 0)
                index += Instrs.Count;
            if (index < 0 || index > Instrs.Count)
                throw new ArgumentOutOfRangeException(nameof(index));
            return Goto(index == Instrs.Count ? null : Instrs[index], moveType, setTarget);
        }

        public ILCursor GotoLabel(ILLabel label, MoveType moveType = MoveType.AfterLabel, bool setTarget = false)
            => Goto(label.Target, moveType, setTarget);

        // Finds the next run of instructions matching the predicates in order (MonoMod's search rules).
        public bool TryGotoNext(MoveType moveType, params Func<Instruction, bool>[] predicates)
        {
            Collection<Instruction> instrs = Instrs;
            int i = Index;
            if (SearchTarget == SearchTarget.Next)
                i++;
            for (; i + predicates.Length <= instrs.Count; i++)
            {
                if (MatchesAt(instrs, i, predicates))
                {
                    Goto(moveType == MoveType.After ? i + predicates.Length - 1 : i, moveType, true);
                    return true;
                }
            }
            return false;
        }

        public bool TryGotoNext(params Func<Instruction, bool>[] predicates) => TryGotoNext(MoveType.Before, predicates);

        public bool TryGotoPrev(MoveType moveType, params Func<Instruction, bool>[] predicates)
        {
            Collection<Instruction> instrs = Instrs;
            int i = Index - 1;
            if (SearchTarget == SearchTarget.Prev)
                i--;
            for (i = Math.Min(i, instrs.Count - predicates.Length); i >= 0; i--)
            {
                if (MatchesAt(instrs, i, predicates))
                {
                    Goto(moveType == MoveType.After ? i + predicates.Length - 1 : i, moveType, true);
                    return true;
                }
            }
            return false;
        }

        public bool TryGotoPrev(params Func<Instruction, bool>[] predicates) => TryGotoPrev(MoveType.Before, predicates);

        public ILCursor GotoNext(MoveType moveType, params Func<Instruction, bool>[] predicates)
        {
            if (!TryGotoNext(moveType, predicates))
                throw new KeyNotFoundException("No matching instructions found after the cursor in " + Method?.FullName);
            return this;
        }

        public ILCursor GotoNext(params Func<Instruction, bool>[] predicates) => GotoNext(MoveType.Before, predicates);

        public ILCursor GotoPrev(MoveType moveType, params Func<Instruction, bool>[] predicates)
        {
            if (!TryGotoPrev(moveType, predicates))
                throw new KeyNotFoundException("No matching instructions found before the cursor in " + Method?.FullName);
            return this;
        }

        public ILCursor GotoPrev(params Func<Instruction, bool>[] predicates) => GotoPrev(MoveType.Before, predicates);

        private static bool MatchesAt(Collection<Instruction> instrs, int i, Func<Instruction, bool>[] predicates)
        {
            for (int j = 0; j < predicates.Length; j++)
            {
                if (predicates[j] != null && !predicates[j](instrs[i + j]))
                    return false;
            }
            return true;
        }

        public ILLabel DefineLabel() => Context.DefineLabel();

        public ILLabel MarkLabel()
        {
            ILLabel label = DefineLabel();
            MarkLabel(label);
            return label;
        }

        public ILCursor MarkLabel(ILLabel label)
        {
            if (label == null)
                label = DefineLabel();
            label.Target = Next;
            return this;
        }

        // Removes the instruction after the cursor; labels pointing at it move to the following one.
        public ILCursor Remove()
        {
            int index = Index;
            if (index >= Instrs.Count)
                throw new InvalidOperationException("No instruction after the cursor to remove.");
            Instruction removed = Instrs[index];
            Instrs.RemoveAt(index);
            Instruction following = index < Instrs.Count ? Instrs[index] : null;
            foreach (ILLabel label in Context.labels)
            {
                if (label.Target == removed)
                    label.Target = following;
            }
            _next = following;
            return this;
        }

        public ILCursor RemoveRange(int count)
        {
            while (count-- > 0)
                Remove();
            return this;
        }

        // Emitting inserts before Next, so the cursor ends up after the new instruction.
        private ILCursor Insert(Instruction instr)
        {
            // Nothing here moves labels that point at Next onto the new instruction, which MonoMod
            // does after a move with MoveType.AfterLabel, so here AfterLabel behaves like Before
            // when emitting.
            Instrs.Insert(Index, instr);
            return this;
        }

        private static Instruction Create(OpCode opcode, object operand)
        {
            Instruction instr = Instruction.Create(OpCodes.Nop);
            instr.OpCode = opcode;
            instr.Operand = operand;
            return instr;
        }

        public ILCursor Emit(OpCode opcode) => Insert(Instruction.Create(opcode));
        public ILCursor Emit(OpCode opcode, ParameterDefinition parameter) => Insert(Create(opcode, parameter));
        public ILCursor Emit(OpCode opcode, VariableDefinition variable) => Insert(Create(opcode, variable));
        public ILCursor Emit(OpCode opcode, Instruction target) => Insert(Create(opcode, target));
        public ILCursor Emit(OpCode opcode, Instruction[] targets) => Insert(Create(opcode, targets));
        public ILCursor Emit(OpCode opcode, ILLabel label) => Insert(Create(opcode, label));
        public ILCursor Emit(OpCode opcode, ILLabel[] labels) => Insert(Create(opcode, labels));
        public ILCursor Emit(OpCode opcode, TypeReference type) => Insert(Create(opcode, type));
        public ILCursor Emit(OpCode opcode, MethodReference method) => Insert(Create(opcode, method));
        public ILCursor Emit(OpCode opcode, FieldReference field) => Insert(Create(opcode, field));
        public ILCursor Emit(OpCode opcode, CallSite site) => Insert(Create(opcode, site));
        public ILCursor Emit(OpCode opcode, Type type) => Insert(Create(opcode, Context.Import(type)));
        public ILCursor Emit(OpCode opcode, MethodBase method) => Insert(Create(opcode, Context.Import(method)));
        public ILCursor Emit(OpCode opcode, FieldInfo field) => Insert(Create(opcode, Context.Import(field)));
        public ILCursor Emit(OpCode opcode, string value) => Insert(Create(opcode, value));
        public ILCursor Emit(OpCode opcode, byte value) => Insert(Create(opcode, value));
        public ILCursor Emit(OpCode opcode, sbyte value) => Insert(Create(opcode, value));
        public ILCursor Emit(OpCode opcode, float value) => Insert(Create(opcode, value));
        public ILCursor Emit(OpCode opcode, double value) => Insert(Create(opcode, value));
        public ILCursor Emit(OpCode opcode, long value) => Insert(Create(opcode, value));

        // An int names a local or an argument for the opcodes that take one, as in Cecil's ILProcessor.
        public ILCursor Emit(OpCode opcode, int value)
        {
            switch (opcode.OperandType)
            {
                case OperandType.InlineVar:
                case OperandType.ShortInlineVar:
                    if (value >= 0 && value < Body.Variables.Count)
                        return Insert(Create(opcode, Body.Variables[value]));
                    break;
                case OperandType.InlineArg:
                case OperandType.ShortInlineArg:
                    int argIndex = Method.HasThis ? value - 1 : value;
                    if (argIndex == -1)
                        return Insert(Create(opcode, Body.ThisParameter));
                    if (argIndex >= 0 && argIndex < Method.Parameters.Count)
                        return Insert(Create(opcode, Method.Parameters[argIndex]));
                    break;
            }
            return Insert(Create(opcode, value));
        }

        public ILCursor Emit(OpCode opcode, object operand)
        {
            switch (operand)
            {
                case Type t: return Emit(opcode, t);
                case MethodBase m: return Emit(opcode, m);
                case FieldInfo f: return Emit(opcode, f);
                case int i: return Emit(opcode, i);
                default: return Insert(Create(opcode, operand));
            }
        }

        // Emits a call to the delegate; the instruction's operand is the delegate itself.
        public int EmitDelegate<T>(T cb) where T : Delegate
        {
            if (cb == null) throw new ArgumentNullException(nameof(cb));
            int index = Index;
            // MonoMod stores the delegate and emits instructions that load and invoke it, or a
            // plain call when the delegate has no target, rather than a single call whose operand
            // is the delegate object.
            Insert(Create(OpCodes.Call, cb));
            return index;
        }
    }

    public static class RuntimeILReferenceBag
    {
        /// <summary>
        /// Empty here, while MonoMod's class holds the invoker helpers that its delegate emission
        /// uses.
        /// </summary>
        public static class FastDelegateInvokers
        {
        }
    }

    // Instruction matchers: compare an instruction's opcode and operand.
    public static class ILPatternMatchingExt
    {
        private static bool Is(this Instruction instr, OpCode opcode) => instr != null && instr.OpCode == opcode;
        private static bool IsAny(this Instruction instr, params OpCode[] opcodes) => instr != null && opcodes.Contains(instr.OpCode);

        private static bool SameType(TypeReference typeRef, Type type)
        {
            if (typeRef == null || type == null)
                return false;
            string name = typeRef.FullName.Replace('/', '+');
            return name == type.FullName || name == type.ToString();
        }

        private static bool SameType(Type a, Type b) => a != null && b != null && (a == b || a.FullName == b.FullName);

        private static bool SameField(object operand, Type declaringType, string name)
        {
            switch (operand)
            {
                case FieldReference f: return f.Name == name && SameType(f.DeclaringType, declaringType);
                case FieldInfo f: return f.Name == name && SameType(f.DeclaringType, declaringType);
                default: return false;
            }
        }

        private static bool SameField(object operand, FieldInfo field) => field != null && SameField(operand, field.DeclaringType, field.Name);

        private static bool SameMethod(object operand, Type declaringType, string name)
        {
            switch (operand)
            {
                case MethodReference m: return m.Name == name && SameType(m.DeclaringType, declaringType);
                case MethodBase m: return m.Name == name && SameType(m.DeclaringType, declaringType);
                default: return false;
            }
        }

        private static bool SameMethod(object operand, MethodBase method)
        {
            if (method == null || !SameMethod(operand, method.DeclaringType, method.Name))
                return false;
            ParameterInfo[] parameters = method.GetParameters();
            switch (operand)
            {
                case MethodReference m:
                    return m.Parameters.Count == parameters.Length
                        && m.Parameters.Select(p => p.ParameterType).Zip(parameters, (pr, pi) => SameType(pr, pi.ParameterType)).All(x => x);
                case MethodBase m:
                    return m == method || m.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameters.Select(p => p.ParameterType));
                default:
                    return false;
            }
        }

        public static bool MatchLdcI4(this Instruction instr, int value) => instr.MatchLdcI4(out int v) && v == value;

        public static bool MatchLdcI4(this Instruction instr, out int value)
        {
            value = 0;
            if (instr == null)
                return false;
            OpCode op = instr.OpCode;
            if (op == OpCodes.Ldc_I4) value = Convert.ToInt32(instr.Operand);
            else if (op == OpCodes.Ldc_I4_S) value = Convert.ToInt32(instr.Operand);
            else if (op == OpCodes.Ldc_I4_M1) value = -1;
            else if (op == OpCodes.Ldc_I4_0) value = 0;
            else if (op == OpCodes.Ldc_I4_1) value = 1;
            else if (op == OpCodes.Ldc_I4_2) value = 2;
            else if (op == OpCodes.Ldc_I4_3) value = 3;
            else if (op == OpCodes.Ldc_I4_4) value = 4;
            else if (op == OpCodes.Ldc_I4_5) value = 5;
            else if (op == OpCodes.Ldc_I4_6) value = 6;
            else if (op == OpCodes.Ldc_I4_7) value = 7;
            else if (op == OpCodes.Ldc_I4_8) value = 8;
            else return false;
            return true;
        }

        public static bool MatchLdcR4(this Instruction instr, float value) => instr.MatchLdcR4(out float v) && v == value;

        public static bool MatchLdcR4(this Instruction instr, out float value)
        {
            bool ok = instr.Is(OpCodes.Ldc_R4) && instr.Operand is float;
            value = ok ? (float)instr.Operand : 0f;
            return ok;
        }

        public static bool MatchLdcR8(this Instruction instr, double value) =>
            instr.Is(OpCodes.Ldc_R8) && instr.Operand is double d && d == value;

        // Local and argument indices from the short forms, the _S forms and the long forms.
        private static bool MatchIndexed(Instruction instr, out int value, OpCode[] fixedForms, OpCode shortForm, OpCode longForm)
        {
            value = -1;
            if (instr == null)
                return false;
            int fixedIndex = Array.IndexOf(fixedForms, instr.OpCode);
            if (fixedIndex >= 0)
            {
                value = fixedIndex;
                return true;
            }
            if (instr.OpCode != shortForm && instr.OpCode != longForm)
                return false;
            switch (instr.Operand)
            {
                case VariableDefinition v: value = v.Index; return true;
                case ParameterDefinition p: value = p.Sequence; return true;
                case int i: value = i; return true;
                case byte b: value = b; return true;
                case sbyte sb: value = sb; return true;
                default: return false;
            }
        }

        private static readonly OpCode[] ldlocForms = { OpCodes.Ldloc_0, OpCodes.Ldloc_1, OpCodes.Ldloc_2, OpCodes.Ldloc_3 };
        private static readonly OpCode[] stlocForms = { OpCodes.Stloc_0, OpCodes.Stloc_1, OpCodes.Stloc_2, OpCodes.Stloc_3 };
        private static readonly OpCode[] ldargForms = { OpCodes.Ldarg_0, OpCodes.Ldarg_1, OpCodes.Ldarg_2, OpCodes.Ldarg_3 };

        public static bool MatchLdloc(this Instruction instr, out int value) => MatchIndexed(instr, out value, ldlocForms, OpCodes.Ldloc_S, OpCodes.Ldloc);
        public static bool MatchLdloc(this Instruction instr, int value) => instr.MatchLdloc(out int v) && v == value;
        public static bool MatchStloc(this Instruction instr, out int value) => MatchIndexed(instr, out value, stlocForms, OpCodes.Stloc_S, OpCodes.Stloc);
        public static bool MatchStloc(this Instruction instr, int value) => instr.MatchStloc(out int v) && v == value;
        public static bool MatchLdarg(this Instruction instr, out int value) => MatchIndexed(instr, out value, ldargForms, OpCodes.Ldarg_S, OpCodes.Ldarg);
        public static bool MatchLdarg(this Instruction instr, int value) => instr.MatchLdarg(out int v) && v == value;

        public static bool MatchLdfld<T>(this Instruction instr, string name) => instr.Is(OpCodes.Ldfld) && SameField(instr.Operand, typeof(T), name);
        public static bool MatchLdfld(this Instruction instr, Type type, string name) => instr.Is(OpCodes.Ldfld) && SameField(instr.Operand, type, name);
        public static bool MatchLdfld(this Instruction instr, FieldInfo field) => instr.Is(OpCodes.Ldfld) && SameField(instr.Operand, field);
        public static bool MatchStfld<T>(this Instruction instr, string name) => instr.Is(OpCodes.Stfld) && SameField(instr.Operand, typeof(T), name);
        public static bool MatchStfld(this Instruction instr, Type type, string name) => instr.Is(OpCodes.Stfld) && SameField(instr.Operand, type, name);
        public static bool MatchStfld(this Instruction instr, FieldInfo field) => instr.Is(OpCodes.Stfld) && SameField(instr.Operand, field);
        public static bool MatchLdsfld<T>(this Instruction instr, string name) => instr.Is(OpCodes.Ldsfld) && SameField(instr.Operand, typeof(T), name);
        public static bool MatchLdsfld(this Instruction instr, Type type, string name) => instr.Is(OpCodes.Ldsfld) && SameField(instr.Operand, type, name);
        public static bool MatchLdsfld(this Instruction instr, FieldInfo field) => instr.Is(OpCodes.Ldsfld) && SameField(instr.Operand, field);

        public static bool MatchCall<T>(this Instruction instr, string name) => instr.Is(OpCodes.Call) && SameMethod(instr.Operand, typeof(T), name);
        public static bool MatchCall(this Instruction instr, MethodBase method) => instr.Is(OpCodes.Call) && SameMethod(instr.Operand, method);
        public static bool MatchCallvirt<T>(this Instruction instr, string name) => instr.Is(OpCodes.Callvirt) && SameMethod(instr.Operand, typeof(T), name);
        public static bool MatchCallvirt(this Instruction instr, MethodBase method) => instr.Is(OpCodes.Callvirt) && SameMethod(instr.Operand, method);
        public static bool MatchCallOrCallvirt<T>(this Instruction instr, string name) => instr.IsAny(OpCodes.Call, OpCodes.Callvirt) && SameMethod(instr.Operand, typeof(T), name);
        public static bool MatchCallOrCallvirt(this Instruction instr, Type type, string name) => instr.IsAny(OpCodes.Call, OpCodes.Callvirt) && SameMethod(instr.Operand, type, name);
        public static bool MatchCallOrCallvirt(this Instruction instr, MethodBase method) => instr.IsAny(OpCodes.Call, OpCodes.Callvirt) && SameMethod(instr.Operand, method);
        public static bool MatchNewobj<T>(this Instruction instr) => instr.Is(OpCodes.Newobj) && SameMethod(instr.Operand, typeof(T), ".ctor");

        public static bool MatchBgtUn(this Instruction instr, out ILLabel value)
        {
            value = null;
            if (!instr.IsAny(OpCodes.Bgt_Un, OpCodes.Bgt_Un_S))
                return false;
            // Because Invoke never wraps branch targets here, a plain Instruction operand is also
            // accepted and wrapped in a new label with a null Context that no context's label list
            // holds, where MonoMod expects an ILLabel operand.
            value = instr.Operand as ILLabel ?? (instr.Operand is Instruction target ? new ILLabel(null, target) : null);
            return value != null;
        }

        public static bool MatchAdd(this Instruction instr) => instr.Is(OpCodes.Add);
        public static bool MatchMul(this Instruction instr) => instr.Is(OpCodes.Mul);
        public static bool MatchDup(this Instruction instr) => instr.Is(OpCodes.Dup);
        public static bool MatchRet(this Instruction instr) => instr.Is(OpCodes.Ret);
        public static bool MatchLdnull(this Instruction instr) => instr.Is(OpCodes.Ldnull);
        public static bool MatchCgtUn(this Instruction instr) => instr.Is(OpCodes.Cgt_Un);
        public static bool MatchStindR4(this Instruction instr) => instr.Is(OpCodes.Stind_R4);
    }
}
