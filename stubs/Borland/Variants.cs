// Stand-in for the Delphi for .NET runtime: the other half of Borland.Vcl.VariantHelper (unit Variants) that 003's sources complete.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using Borland.Delphi;

namespace Borland.Vcl
{
    public enum TVariantRelationship { vrEqual, vrLessThan, vrGreaterThan, vrNotEqual }
    public enum TNullCompareRule { ncrError, ncrStrict, ncrLoose }
    /// <summary>
    /// Every failure in this stub throws a plain EVariantError. The Delphi runtime raises
    /// subclasses of it, such as EVariantTypeCastError and EVariantInvalidOpError. Code that
    /// catches only such a subclass will therefore not see these errors here.
    /// </summary>
    public class EVariantError : Exception { public EVariantError(string Msg, Exception Inner = null) : base(Msg, Inner) { } }

    /// <summary>Variants are plain objects: null is Unassigned, DBNull is Null, an Exception is an error value.</summary>
    public partial class VariantHelper
    {
        /// <summary>Operand classes the operators dispatch on.</summary>
        public enum TSimpleType { stErr, stEmp, stNul, stBoo, stI32, stU32, stI64, stU64, stDec, stDtm, stDbl, stStr, stObj }

        public static bool NullStrictOperations = false;
        public static TNullCompareRule NullEqualityRule = TNullCompareRule.ncrLoose;
        public static object Unassigned() { return null; }
        public static object Null() { return DBNull.Value; }

        /// <summary>Type codes: 0 empty, 1 null, 2 Int16, 3 Int32, 4 Single, 5 Double, 8 String, 9 object, 10 error, 11 Boolean,
        /// 14 Decimal, 16 SByte, 17 Byte, 18 UInt16, 19 UInt32, 20 Int64, 21 UInt64, 22 Char, 23 date; arrays add 0x2000 to their element's code.</summary>
        public static int VarType(object AValue)
        {
            if (AValue is Array) return 0x2000 | TypeCode(AValue.GetType().GetElementType());
            return AValue == null ? 0 : TypeCode(AValue.GetType());
        }
        static int TypeCode(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case System.TypeCode.DBNull: return 1;
                case System.TypeCode.Int16: return 2;
                case System.TypeCode.Int32: return 3;
                case System.TypeCode.Single: return 4;
                case System.TypeCode.Double: return 5;
                case System.TypeCode.String: return 8;
                case System.TypeCode.Boolean: return 11;
                case System.TypeCode.Decimal: return 14;
                case System.TypeCode.SByte: return 16;
                case System.TypeCode.Byte: return 17;
                case System.TypeCode.UInt16: return 18;
                case System.TypeCode.UInt32: return 19;
                case System.TypeCode.Int64: return 20;
                case System.TypeCode.UInt64: return 21;
                case System.TypeCode.Char: return 22;
                case System.TypeCode.DateTime: return 23;
            }
            if (t == typeof(TDateTime)) return 23;
            return typeof(Exception).IsAssignableFrom(t) ? 10 : 9;
        }
        public static bool IsArray(object AValue) { return AValue is Array || AValue is IList; }

        static TSimpleType SimpleType(int Code)
        {
            switch (Code)
            {
                case 0: return TSimpleType.stEmp;
                case 1: return TSimpleType.stNul;
                case 11: return TSimpleType.stBoo;
                case 2: case 3: case 16: case 17: case 18: return TSimpleType.stI32;
                case 19: return TSimpleType.stU32;
                case 20: return TSimpleType.stI64;
                case 21: return TSimpleType.stU64;
                case 14: return TSimpleType.stDec;
                case 23: return TSimpleType.stDtm;
                case 4: case 5: return TSimpleType.stDbl;
                case 8: case 22: return TSimpleType.stStr;
                case 9: return TSimpleType.stObj;
            }
            return TSimpleType.stErr;
        }
        static TSimpleType FindSimpleType(object AValue, out int ACode) { ACode = VarType(AValue); return SimpleType(ACode); }
        /// <summary>The class both operands are taken to: errors, then Null, objects, dates, strings, and the wider number.</summary>
        static TSimpleType FindSimpleType(object ALeft, object ARight, out int ALeftCode, out int ARightCode)
        {
            TSimpleType l = FindSimpleType(ALeft, out ALeftCode), r = FindSimpleType(ARight, out ARightCode);
            if (l == TSimpleType.stErr || r == TSimpleType.stErr) return TSimpleType.stErr;
            if (l == TSimpleType.stEmp) return r;
            if (r == TSimpleType.stEmp) return l;
            foreach (var t in new[] { TSimpleType.stNul, TSimpleType.stObj, TSimpleType.stDtm, TSimpleType.stStr, TSimpleType.stDbl, TSimpleType.stDec })
                if (l == t || r == t) return t;
            if (l == r) return l;
            if (l == TSimpleType.stBoo) return r;
            if (r == TSimpleType.stBoo) return l;
            if (l == TSimpleType.stU64 || r == TSimpleType.stU64) return l == TSimpleType.stU32 || r == TSimpleType.stU32 ? TSimpleType.stU64 : TSimpleType.stDec;
            return TSimpleType.stI64;   // Int32 with UInt32, or either with Int64
        }

        // Conversions: Empty is 0, True is -1, strings are read in the locale.
        static IConvertible Conv(object AValue, int ATo)
        {
            if (AValue == null) return 0;
            if (AValue is bool) return (bool)AValue ? -1 : 0;
            if (AValue is TDateTime) return ((TDateTime)AValue).Value;
            if (AValue is DateTime) return ((DateTime)AValue).ToOADate();
            if (AValue is string || AValue is char)
            {
                double d;
                if (double.TryParse(AValue.ToString(), NumberStyles.Float, CultureInfo.CurrentCulture, out d)) return d;
            }
            else if (AValue is IConvertible && !(AValue is DBNull)) return (IConvertible)AValue;
            VarTypeCastError(VarType(AValue), ATo);
            return 0;
        }
        public static bool ToBoolean(object AValue)
        {
            bool b;
            if (AValue is string && bool.TryParse((string)AValue, out b)) return b;
            return AValue is bool ? (bool)AValue : Conv(AValue, 11).ToDouble(CultureInfo.CurrentCulture) != 0;
        }
        public static int ToInt32(object AValue) { return Conv(AValue, 3).ToInt32(CultureInfo.CurrentCulture); }
        public static uint ToUInt32(object AValue) { return Conv(AValue, 19).ToUInt32(CultureInfo.CurrentCulture); }
        public static long ToInt64(object AValue) { return Conv(AValue, 20).ToInt64(CultureInfo.CurrentCulture); }
        public static ulong ToUInt64(object AValue) { return Conv(AValue, 21).ToUInt64(CultureInfo.CurrentCulture); }
        public static decimal ToDecimal(object AValue) { return Conv(AValue, 14).ToDecimal(CultureInfo.CurrentCulture); }
        public static double ToDouble(object AValue) { return Conv(AValue, 5).ToDouble(CultureInfo.CurrentCulture); }
        public static DateTime ToDateTime(object AValue)
        {
            DateTime d;
            if (AValue is DateTime) return (DateTime)AValue;
            if (AValue is TDateTime) return ((TDateTime)AValue).ToDateTime();
            if (AValue is string && DateTime.TryParse((string)AValue, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            return DateTime.FromOADate(Conv(AValue, 23).ToDouble(CultureInfo.CurrentCulture));
        }
        static string AsString(object AValue) { return AValue == null ? "" : Convert.ToString(AValue, CultureInfo.CurrentCulture); }

        public static object op_Implicit(bool AValue) { return AValue; }
        public static object op_Implicit(sbyte AValue) { return AValue; }
        public static object op_Implicit(byte AValue) { return AValue; }
        public static object op_Implicit(int AValue) { return AValue; }
        public static object op_Implicit(uint AValue) { return AValue; }
        public static object op_Implicit(long AValue) { return AValue; }
        public static object op_Implicit(ulong AValue) { return AValue; }
        public static object op_Implicit(decimal AValue) { return AValue; }
        public static object op_Implicit(double AValue) { return AValue; }
        public static object op_Implicit(DateTime AValue) { return AValue; }
        public static object op_Implicit(string AValue) { return AValue; }

        // Errors
        static string Name(int ACode) { return "0x" + ACode.ToString("X4"); }
        static void VarInvalidOpError(string AOp, int ACode) { throw new EVariantError("Ungültige Variant-Operation " + AOp + " (" + Name(ACode) + ")"); }
        static void VarInvalidOpError(string AOp, int ALeft, int ARight) { throw new EVariantError("Ungültige Variant-Operation (" + Name(ALeft) + " " + AOp + " " + Name(ARight) + ")"); }
        static void VarInvalidNullOpError(string AOp) { throw new EVariantError("Ungültige Null-Variant-Operation " + AOp); }
        static void VarInvalidInvokeError(string AOp, int ACode) { throw new EVariantError("Variant vom Typ " + Name(ACode) + " kennt keine Operation " + AOp); }
        static void VarTypeCastError(int AFrom, int ATo) { throw new EVariantError("Variant des Typs " + Name(AFrom) + " kann nicht in Typ " + Name(ATo) + " konvertiert werden"); }
        static void VarInvalidArgError() { throw new EVariantError("Ungültiges Variant-Argument"); }
        static void VarNotAnArrayError() { throw new EVariantError("Variant ist kein Array"); }
        static void VarArrayCreateIllegalBoundsError() { throw new EVariantError("Ungültige Grenzen für Variant-Array"); }
        static void VarDivideByZeroError() { throw new DivideByZeroException(); }
        static void UnhandledOperationException(Exception E, string AOp, object ALeft, object ARight)
        {
            throw new EVariantError("Variant-Operation " + AOp + " nicht möglich (" + Name(VarType(ALeft)) + ", " + Name(VarType(ARight)) + ")", E);
        }

        // Lookup of operator methods on the operands' own types
        static Type SafeGetType(object AValue) { return AValue == null ? typeof(object) : AValue.GetType(); }
        static object CopyAsSystemType(object AValue, Type AType, bool ACast)
        {
            if (AValue == null || AType == null || AType.IsInstanceOfType(AValue)) return AValue;
            if (AType == typeof(DateTime)) return ToDateTime(AValue);
            return ACast ? Convert.ChangeType(AValue, AType, CultureInfo.CurrentCulture) : AValue;
        }
        static bool Invoke(Type AType, string[] ANames, object[] AArgs, out object AResult)
        {
            AResult = null;
            foreach (var name in ANames)
                foreach (var m in AType.GetMethods(BindingFlags.Public | BindingFlags.Static))
                {
                    var p = m.GetParameters();
                    if (m.Name != name || p.Length != AArgs.Length) continue;
                    bool fits = true;
                    for (int i = 0; i < p.Length; i++) fits &= AArgs[i] == null ? !p[i].ParameterType.IsValueType : p[i].ParameterType.IsInstanceOfType(AArgs[i]);
                    if (!fits) continue;
                    try { AResult = m.Invoke(null, AArgs); } catch (TargetInvocationException e) { throw e.InnerException; }
                    return true;
                }
            return false;
        }
        static bool FindClassInvoke(object AValue, string[] ANames, object[] AArgs, out object AResult) { return Invoke(SafeGetType(AValue), ANames, AArgs, out AResult); }
        static bool FindBinaryMethodInvoke(object ALeft, object ARight, string[] ANames, out object AResult)
        {
            var args = new[] { ALeft, ARight };
            return Invoke(SafeGetType(ALeft), ANames, args, out AResult) || Invoke(SafeGetType(ARight), ANames, args, out AResult);
        }
        static bool FindBinaryMethodInvoke(object ALeft, object ARight, string[] ANames, out bool AResult)
        {
            object r; bool found = FindBinaryMethodInvoke(ALeft, ARight, ANames, out r);
            AResult = found && ToBoolean(r);
            return found;
        }
        /// <summary>Compares through IComparable when one operand can take the other.</summary>
        static bool FindUnifiedCompare(object ALeft, object ARight, out TVariantRelationship ARelationship)
        {
            ARelationship = TVariantRelationship.vrNotEqual;
            var c = ALeft as IComparable;
            if (c == null || ARight == null || !ALeft.GetType().IsInstanceOfType(ARight)) return false;
            int r = c.CompareTo(ARight);
            ARelationship = r == 0 ? TVariantRelationship.vrEqual : r < 0 ? TVariantRelationship.vrLessThan : TVariantRelationship.vrGreaterThan;
            return true;
        }

        // Arithmetic by operand class; Int32 results that overflow widen to Int64 as in Delphi.
        static object Narrow(long v) { return v >= int.MinValue && v <= int.MaxValue ? (object)(int)v : v; }
        static object NarrowU(ulong v) { return v <= uint.MaxValue ? (object)(uint)v : v; }
        static object StringAdd(object L, object R) { return AsString(L) + AsString(R); }
        static object GenericNegate(object V) { return -ToDouble(V); }
        static int BooleanAsInteger(bool V) { return V ? -1 : 0; }
        static object FloatAdd(object L, object R) { return ToDouble(L) + ToDouble(R); }
        static object FloatSubtract(object L, object R) { return ToDouble(L) - ToDouble(R); }
        static object FloatMultiply(object L, object R) { return ToDouble(L) * ToDouble(R); }
        static object FloatDivide(object L, object R) { if (ToDouble(R) == 0) VarDivideByZeroError(); return ToDouble(L) / ToDouble(R); }
        static object FloatIntDivide(object L, object R) { return Int64IntDivide(checked((long)ToDouble(L)), checked((long)ToDouble(R))); }
        static object FloatModulus(object L, object R) { return Int64Modulus(checked((long)ToDouble(L)), checked((long)ToDouble(R))); }
        static object IntegerAdd(object L, object R) { return Narrow((long)ToInt32(L) + ToInt32(R)); }
        static object IntegerSubtract(object L, object R) { return Narrow((long)ToInt32(L) - ToInt32(R)); }
        static object IntegerMultiply(object L, object R) { return Narrow((long)ToInt32(L) * ToInt32(R)); }
        static object IntegerDivide(object L, object R) { return FloatDivide(ToInt32(L), ToInt32(R)); }
        static object IntegerIntDivide(object L, object R) { if (ToInt32(R) == 0) VarDivideByZeroError(); return Narrow((long)ToInt32(L) / ToInt32(R)); }
        static object IntegerModulus(object L, object R) { if (ToInt32(R) == 0) VarDivideByZeroError(); return ToInt32(L) % ToInt32(R); }
        static object UInt32Add(object L, object R) { return NarrowU((ulong)ToUInt32(L) + ToUInt32(R)); }
        static object UInt32Subtract(object L, object R) { return Narrow((long)ToUInt32(L) - ToUInt32(R)); }
        static object UInt32Multiply(object L, object R) { return NarrowU((ulong)ToUInt32(L) * ToUInt32(R)); }
        static object UInt32Divide(object L, object R) { return FloatDivide(ToUInt32(L), ToUInt32(R)); }
        static object UInt32IntDivide(object L, object R) { if (ToUInt32(R) == 0) VarDivideByZeroError(); return ToUInt32(L) / ToUInt32(R); }
        static object UInt32Modulus(object L, object R) { if (ToUInt32(R) == 0) VarDivideByZeroError(); return ToUInt32(L) % ToUInt32(R); }
        static object Int64Add(object L, object R) { return checked(ToInt64(L) + ToInt64(R)); }
        static object Int64Subtract(object L, object R) { return checked(ToInt64(L) - ToInt64(R)); }
        static object Int64Multiply(object L, object R) { return checked(ToInt64(L) * ToInt64(R)); }
        static object Int64Divide(object L, object R) { return FloatDivide(ToInt64(L), ToInt64(R)); }
        static object Int64IntDivide(object L, object R) { if (ToInt64(R) == 0) VarDivideByZeroError(); return ToInt64(L) / ToInt64(R); }
        static object Int64Modulus(object L, object R) { if (ToInt64(R) == 0) VarDivideByZeroError(); return ToInt64(L) % ToInt64(R); }
        static object UInt64Add(object L, object R) { return checked(ToUInt64(L) + ToUInt64(R)); }
        static object UInt64Subtract(object L, object R) { return checked(ToUInt64(L) - ToUInt64(R)); }
        static object UInt64Multiply(object L, object R) { return checked(ToUInt64(L) * ToUInt64(R)); }
        static object UInt64Divide(object L, object R) { return FloatDivide(ToUInt64(L), ToUInt64(R)); }
        static object UInt64IntDivide(object L, object R) { if (ToUInt64(R) == 0) VarDivideByZeroError(); return ToUInt64(L) / ToUInt64(R); }
        static object UInt64Modulus(object L, object R) { if (ToUInt64(R) == 0) VarDivideByZeroError(); return ToUInt64(L) % ToUInt64(R); }
        static object UInt64Negate(object V) { decimal d = -(decimal)ToUInt64(V); return d >= long.MinValue ? (object)(long)d : d; }
        static object DecimalAdd(object L, object R) { return ToDecimal(L) + ToDecimal(R); }
        static object DecimalSubtract(object L, object R) { return ToDecimal(L) - ToDecimal(R); }
        static object DecimalMultiply(object L, object R) { return ToDecimal(L) * ToDecimal(R); }
        static object DecimalDivide(object L, object R) { return ToDecimal(L) / ToDecimal(R); }
        static object DecimalIntDivide(object L, object R) { return decimal.Truncate(ToDecimal(L) / ToDecimal(R)); }
        static object DecimalModulus(object L, object R) { return ToDecimal(L) % ToDecimal(R); }

        // Bitwise and logical operators
        static object BooleanAnd(object L, object R) { return ToBoolean(L) & ToBoolean(R); }
        static object BooleanOr(object L, object R) { return ToBoolean(L) | ToBoolean(R); }
        static object BooleanXor(object L, object R) { return ToBoolean(L) ^ ToBoolean(R); }
        static object BooleanNot(object V) { return !ToBoolean(V); }
        static object Int32And(object L, object R) { return ToInt32(L) & ToInt32(R); }
        static object Int32Or(object L, object R) { return ToInt32(L) | ToInt32(R); }
        static object Int32Xor(object L, object R) { return ToInt32(L) ^ ToInt32(R); }
        static object Int32ShiftLeft(object L, object R) { return ToInt32(L) << ToInt32(R); }
        static object Int32ShiftRight(object L, object R) { return ToInt32(L) >> ToInt32(R); }
        static object UInt32And(object L, object R) { return ToUInt32(L) & ToUInt32(R); }
        static object UInt32Or(object L, object R) { return ToUInt32(L) | ToUInt32(R); }
        static object UInt32Xor(object L, object R) { return ToUInt32(L) ^ ToUInt32(R); }
        static object UInt32ShiftLeft(object L, object R) { return ToUInt32(L) << ToInt32(R); }
        static object UInt32ShiftRight(object L, object R) { return ToUInt32(L) >> ToInt32(R); }
        static object Int64And(object L, object R) { return ToInt64(L) & ToInt64(R); }
        static object Int64Or(object L, object R) { return ToInt64(L) | ToInt64(R); }
        static object Int64Xor(object L, object R) { return ToInt64(L) ^ ToInt64(R); }
        static object Int64ShiftLeft(object L, object R) { return ToInt64(L) << ToInt32(R); }
        static object Int64ShiftRight(object L, object R) { return ToInt64(L) >> ToInt32(R); }
        static object UInt64And(object L, object R) { return ToUInt64(L) & ToUInt64(R); }
        static object UInt64Or(object L, object R) { return ToUInt64(L) | ToUInt64(R); }
        static object UInt64Xor(object L, object R) { return ToUInt64(L) ^ ToUInt64(R); }
        static object UInt64ShiftLeft(object L, object R) { return ToUInt64(L) << ToInt32(R); }
        static object UInt64ShiftRight(object L, object R) { return ToUInt64(L) >> ToInt32(R); }
        /// <summary>Complement in the operand's own width.</summary>
        static object IntegerNot(object V, int ACode)
        {
            int v = ToInt32(V);
            switch (ACode) { case 16: return (sbyte)~v; case 17: return (byte)~v; case 2: return (short)~v; case 18: return (ushort)~v; }
            return ~v;
        }
        static object LargeWordNot(object V, int ACode) { return ~ToUInt32(V); }
        static object LargeWordNot(object V) { return ~ToUInt64(V); }
        static object Int64Not(object V) { return ~ToInt64(V); }

        // Comparisons; two strings (or a string and Empty) compare as text, anything else under "double" as numbers.
        static int Cmp<T>(T L, T R) where T : IComparable<T> { return L.CompareTo(R); }
        static int DoubleCompare(object L, object R)
        {
            if ((L == null || L is string || L is char) && (R == null || R is string || R is char)) return string.Compare(AsString(L), AsString(R), StringComparison.CurrentCulture);
            return Cmp(ToDouble(L), ToDouble(R));
        }
        static bool Int32Equal(object L, object R) { return Cmp(ToInt64(L), ToInt64(R)) == 0; }
        static bool Int32NotEqual(object L, object R) { return Cmp(ToInt64(L), ToInt64(R)) != 0; }
        static bool Int32LessThan(object L, object R) { return Cmp(ToInt64(L), ToInt64(R)) < 0; }
        static bool Int32LessThanOrEqual(object L, object R) { return Cmp(ToInt64(L), ToInt64(R)) <= 0; }
        static bool Int32GreaterThan(object L, object R) { return Cmp(ToInt64(L), ToInt64(R)) > 0; }
        static bool Int32GreaterThanOrEqual(object L, object R) { return Cmp(ToInt64(L), ToInt64(R)) >= 0; }
        static bool UInt32Equal(object L, object R) { return Cmp(ToUInt32(L), ToUInt32(R)) == 0; }
        static bool UInt32NotEqual(object L, object R) { return Cmp(ToUInt32(L), ToUInt32(R)) != 0; }
        static bool UInt32LessThan(object L, object R) { return Cmp(ToUInt32(L), ToUInt32(R)) < 0; }
        static bool UInt32LessThanOrEqual(object L, object R) { return Cmp(ToUInt32(L), ToUInt32(R)) <= 0; }
        static bool UInt32GreaterThan(object L, object R) { return Cmp(ToUInt32(L), ToUInt32(R)) > 0; }
        static bool UInt32GreaterThanOrEqual(object L, object R) { return Cmp(ToUInt32(L), ToUInt32(R)) >= 0; }
        static bool Int64Equal(object L, object R) { return Cmp(ToInt64(L), ToInt64(R)) == 0; }
        static bool Int64NotEqual(object L, object R) { return Cmp(ToInt64(L), ToInt64(R)) != 0; }
        static bool Int64LessThan(object L, object R) { return Cmp(ToInt64(L), ToInt64(R)) < 0; }
        static bool Int64LessThanOrEqual(object L, object R) { return Cmp(ToInt64(L), ToInt64(R)) <= 0; }
        static bool Int64GreaterThan(object L, object R) { return Cmp(ToInt64(L), ToInt64(R)) > 0; }
        static bool Int64GreaterThanOrEqual(object L, object R) { return Cmp(ToInt64(L), ToInt64(R)) >= 0; }
        static bool UInt64Equal(object L, object R) { return Cmp(ToUInt64(L), ToUInt64(R)) == 0; }
        static bool UInt64NotEqual(object L, object R) { return Cmp(ToUInt64(L), ToUInt64(R)) != 0; }
        static bool UInt64LessThan(object L, object R) { return Cmp(ToUInt64(L), ToUInt64(R)) < 0; }
        static bool UInt64LessThanOrEqual(object L, object R) { return Cmp(ToUInt64(L), ToUInt64(R)) <= 0; }
        static bool UInt64GreaterThan(object L, object R) { return Cmp(ToUInt64(L), ToUInt64(R)) > 0; }
        static bool UInt64GreaterThanOrEqual(object L, object R) { return Cmp(ToUInt64(L), ToUInt64(R)) >= 0; }
        static bool DecimalEqual(object L, object R) { return Cmp(ToDecimal(L), ToDecimal(R)) == 0; }
        static bool DecimalNotEqual(object L, object R) { return Cmp(ToDecimal(L), ToDecimal(R)) != 0; }
        static bool DecimalLessThan(object L, object R) { return Cmp(ToDecimal(L), ToDecimal(R)) < 0; }
        static bool DecimalLessThanOrEqual(object L, object R) { return Cmp(ToDecimal(L), ToDecimal(R)) <= 0; }
        static bool DecimalGreaterThan(object L, object R) { return Cmp(ToDecimal(L), ToDecimal(R)) > 0; }
        static bool DecimalGreaterThanOrEqual(object L, object R) { return Cmp(ToDecimal(L), ToDecimal(R)) >= 0; }
        static bool DoubleEqual(object L, object R) { return DoubleCompare(L, R) == 0; }
        static bool DoubleNotEqual(object L, object R) { return DoubleCompare(L, R) != 0; }
        static bool DoubleLessThan(object L, object R) { return DoubleCompare(L, R) < 0; }
        static bool DoubleLessThanOrEqual(object L, object R) { return DoubleCompare(L, R) <= 0; }
        static bool DoubleGreaterThan(object L, object R) { return DoubleCompare(L, R) > 0; }
        static bool DoubleGreaterThanOrEqual(object L, object R) { return DoubleCompare(L, R) >= 0; }
    }
}
