// Stand-in for the Delphi for .NET runtime: Borland.Delphi.TDateTime (days since 1899-12-30, the fraction is the time of day).
using System;
using System.Globalization;
using Borland.Vcl.Units;

namespace Borland.Delphi
{
    [Serializable]
    public struct TDateTime : IComparable, IFormattable, IConvertible
    {
        public readonly double Value;
        public TDateTime(double Value) { this.Value = Value; }

        public static implicit operator TDateTime(DateTime d) { return new TDateTime(d.ToOADate()); }
        public static implicit operator TDateTime(double d) { return new TDateTime(d); }
        public static implicit operator DateTime(TDateTime d) { return d.ToDateTime(); }
        public static explicit operator double(TDateTime d) { return d.Value; }
        /// <summary>Called by name in the code (TDateTime to TDateTime); the unused second parameter keeps it apart from the conversion to DateTime.</summary>
        public static TDateTime op_Implicit(TDateTime d, int unused = 0) { return d; }

        public static TDateTime operator +(TDateTime a, double b) { return new TDateTime(a.Value + b); }
        public static bool operator ==(TDateTime a, TDateTime b) { return a.Value == b.Value; }
        public static bool operator !=(TDateTime a, TDateTime b) { return a.Value != b.Value; }
        // DateTime against TDateTime compares as TDateTime (both ways convert implicitly).
        public static bool operator ==(DateTime a, TDateTime b) { return (TDateTime)a == b; }
        public static bool operator !=(DateTime a, TDateTime b) { return (TDateTime)a != b; }
        public static bool operator ==(TDateTime a, DateTime b) { return a == (TDateTime)b; }
        public static bool operator !=(TDateTime a, DateTime b) { return a != (TDateTime)b; }
        public static bool operator <(TDateTime a, TDateTime b) { return a.Value < b.Value; }
        public static bool operator <=(TDateTime a, TDateTime b) { return a.Value <= b.Value; }
        public static bool operator >(TDateTime a, TDateTime b) { return a.Value > b.Value; }
        public static bool operator >=(TDateTime a, TDateTime b) { return a.Value >= b.Value; }

        /// <summary>As System.DateTime; negative values count the date backwards and the time forwards (OLE date).</summary>
        public DateTime ToDateTime() { return DateTime.FromOADate(Value); }
        public int Year() { return ToDateTime().Year; }
        public int Month() { return ToDateTime().Month; }
        public int Day() { return ToDateTime().Day; }
        public int Hour() { return ToDateTime().Hour; }
        public int Minute() { return ToDateTime().Minute; }
        public int Second() { return ToDateTime().Second; }

        public override bool Equals(object obj) { return obj is TDateTime && ((TDateTime)obj).Value == Value; }
        public override int GetHashCode() { return Value.GetHashCode(); }
        public int CompareTo(object obj) { return obj == null ? 1 : Value.CompareTo(obj is TDateTime ? ((TDateTime)obj).Value : ((TDateTime)Convert.ToDateTime(obj)).Value); }
        /// <summary>DateTimeToStr: the short date, and the long time when there is a time of day.</summary>
        public override string ToString() { return SysUtils.DateTimeToStr(this); }
        public string ToString(string format, IFormatProvider provider) { return format == null ? ToString() : ToDateTime().ToString(format, provider); }

        TypeCode IConvertible.GetTypeCode() { return TypeCode.Object; }
        DateTime IConvertible.ToDateTime(IFormatProvider p) { return ToDateTime(); }
        double IConvertible.ToDouble(IFormatProvider p) { return Value; }
        string IConvertible.ToString(IFormatProvider p) { return ToString(); }
        object IConvertible.ToType(Type t, IFormatProvider p)
        {
            if (t == typeof(TDateTime) || t == typeof(object)) return this;
            if (t == typeof(DateTime)) return ToDateTime();
            if (t == typeof(string)) return ToString();
            return Convert.ChangeType(Value, t, p);
        }
        bool IConvertible.ToBoolean(IFormatProvider p) { return Value != 0; }
        char IConvertible.ToChar(IFormatProvider p) { throw new InvalidCastException(); }
        sbyte IConvertible.ToSByte(IFormatProvider p) { return Convert.ToSByte(Value); }
        byte IConvertible.ToByte(IFormatProvider p) { return Convert.ToByte(Value); }
        short IConvertible.ToInt16(IFormatProvider p) { return Convert.ToInt16(Value); }
        ushort IConvertible.ToUInt16(IFormatProvider p) { return Convert.ToUInt16(Value); }
        int IConvertible.ToInt32(IFormatProvider p) { return Convert.ToInt32(Value); }
        uint IConvertible.ToUInt32(IFormatProvider p) { return Convert.ToUInt32(Value); }
        long IConvertible.ToInt64(IFormatProvider p) { return Convert.ToInt64(Value); }
        ulong IConvertible.ToUInt64(IFormatProvider p) { return Convert.ToUInt64(Value); }
        float IConvertible.ToSingle(IFormatProvider p) { return (float)Value; }
        decimal IConvertible.ToDecimal(IFormatProvider p) { return (decimal)Value; }
    }
}
