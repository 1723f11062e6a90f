// Stand-in for the Delphi for .NET runtime: Borland.Delphi (attributes, class references, TObject helper) and the System unit.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TUnitNameAttribute : Attribute { public TUnitNameAttribute(string UnitName) { this.UnitName = UnitName; } public string UnitName; }
    [AttributeUsage(AttributeTargets.All)] public sealed class TResourceKeyStringAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public sealed class TAliasTypeAttribute : Attribute { public TAliasTypeAttribute(Type AType) { } }
    [AttributeUsage(AttributeTargets.All)] public sealed class TDateAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public sealed class VariantAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public sealed class TComponentNameAttribute : Attribute { }
    [Flags] public enum TMethodImplementationFlags : uint { ClassMethod = 4 }
    [AttributeUsage(AttributeTargets.All)]
    public sealed class TMethodAttribute : Attribute
    {
        public TMethodAttribute(uint Flags) { this.Flags = (TMethodImplementationFlags)Flags; }
        public TMethodAttribute(TMethodImplementationFlags Flags) { this.Flags = Flags; }
        public TMethodImplementationFlags Flags;
    }

    /// <summary>Delphi's LongBool: a 4-byte boolean, as Win32 BOOL.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct LongBool
    {
        public int Value;
    }

    /// <summary>Class reference (Delphi's TClass): names the instance type and the parent class reference.</summary>
    public class TClass
    {
        public RuntimeTypeHandle FInstanceTypeHandle;
        public TClass FClassParent;
        public Type InstanceType { get { return Type.GetTypeFromHandle(FInstanceTypeHandle); } }
        public virtual object __n44d8890f883820620ec58307() { return Activator.CreateInstance(InstanceType); }
    }
    public class __na21253d601aa31a4612b438b : TClass
    {
        internal static __na21253d601aa31a4612b438b Of(Type t)
        {
            return t == null ? null : new __na21253d601aa31a4612b438b { FInstanceTypeHandle = t.TypeHandle, FClassParent = Of(t.BaseType) };
        }
    }
    public class InstanceTypeBase : __na21253d601aa31a4612b438b { }

    /// <summary>Base of class helpers (a helper adds static members to an existing type).</summary>
    public class TClassHelperBase { }

    public static class ExceptionHelper
    {
        public static int HResult(Exception E) { return E.HResult; }
    }

    /// <summary>Delphi's TObject methods for any .NET object.</summary>
    public static class TObjectHelper
    {
        /// <summary>Free: null-safe, disposes what is disposable.</summary>
        public static void Free(this object Self)
        {
            var d = Self as IDisposable;
            if (d != null) d.Dispose();
        }
        static Type TypeOf(object Self) { var c = Self as TClass; return c != null ? c.InstanceType : Self.GetType(); }
        public static __na21253d601aa31a4612b438b ClassType(object Self) { return __na21253d601aa31a4612b438b.Of(Self.GetType()); }
        public static string ClassName(object Self) { return TypeOf(Self).Name; }
        public static bool ClassNameIs(object Self, string Name) { return string.Equals(ClassName(Self), Name, StringComparison.OrdinalIgnoreCase); }
        public static __na21253d601aa31a4612b438b ClassParent(object Self) { return __na21253d601aa31a4612b438b.Of(TypeOf(Self).BaseType); }
        public static Type ClassInfo(object Self) { return TypeOf(Self); }
        public static bool InheritsFrom(object Self, TClass AClass) { return AClass != null && AClass.InstanceType.IsAssignableFrom(TypeOf(Self)); }
        public static MemberInfo MethodAddress(object Self, string Name)
        {
            return TypeOf(Self).GetMethod(Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase);
        }
        public static string MethodName(object Self, MemberInfo Address) { return Address == null ? "" : Address.Name; }
        public static object FieldAddress(object Self, string Name)
        {
            var f = TypeOf(Self).GetField(Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return f == null ? null : f.GetValue(Self);
        }
        /// <summary>Dispatch: calls the method marked with the message's number, when the class has one (none here do).</summary>
        public static void Dispatch(object Self, ref object Message) { }
    }
}

namespace Borland.Delphi.Units
{
    /// <summary>Delphi's System unit.</summary>
    public static class System
    {
        /// <summary>The exception being raised (set by the code's exception handlers).</summary>
        public static object ExceptObject;
        public static object RuntimeError;
        static global::System.Random random = new global::System.Random(0);

        /// <summary>Resource-string lookup: the texts are not in the repository, so the key stands for its text.</summary>
        public static string LoadResString(global::System.Type Unit, string Key) { return Key; }
        /// <summary>String compare (nil = ''): 0 when equal.</summary>
        public static int CompareStrings(string S1, string S2) { return string.CompareOrdinal(S1 ?? "", S2 ?? ""); }
        /// <summary>1-based position of Substr in S, 0 when absent.</summary>
        public static int Pos(string Substr, string S)
        {
            if (string.IsNullOrEmpty(Substr) || S == null) return 0;
            return S.IndexOf(Substr, global::System.StringComparison.Ordinal) + 1;
        }
        public static long Trunc(double X) { return (long)global::System.Math.Truncate(X); }
        public static double Frac(double X) { return X - global::System.Math.Truncate(X); }
        public static int Random(int Range) { lock (random) return random.Next(Range); }
        public static void Randomize() { random = new global::System.Random(); }
    }
}
