// Stand-in for the Delphi for .NET runtime: the units SysUtils, DateUtils and StrUtils (Borland.Vcl.Units) and their types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Borland.Delphi;

namespace Borland.Vcl
{
    public class EConvertError : Exception { public EConvertError(string Msg) : base(Msg) { } }
    [Flags] public enum TReplaceFlags { rfReplaceAll = 1, rfIgnoreCase = 2 }

    /// <summary>One entry found by FindFirst/FindNext.</summary>
    public struct TSearchRec
    {
        public int Attr;
        public string Name;
        public int ExcludeAttr;
        internal IEnumerator<FileSystemInfo> FindHandle;
    }
}

namespace Borland.Vcl.Units
{
    // Units that the code only initialises (RunClassConstructor) and takes nothing from directly.
    public static class Classes { }
    public static class Contnrs { }
    public static class IniFiles { }
    public static class Graphics { }
    public static class Types { }

    public static class SysUtils
    {
        /// <summary>The locale's date and time formats, in Delphi's notation.</summary>
        public static string ShortDateFormat, LongDateFormat, ShortTimeFormat, LongTimeFormat;
        /// <summary>
        /// Delphi's SysUtils declares these as public variables that code may set at run time; here
        /// they are private and fixed by the static constructor from the current culture.
        /// </summary>
        static string DateSeparator, TimeSeparator, TimeAMString, TimePMString;

        static SysUtils()
        {
            var f = CultureInfo.CurrentCulture.DateTimeFormat;
            ShortDateFormat = FromNet(f.ShortDatePattern); LongDateFormat = FromNet(f.LongDatePattern);
            ShortTimeFormat = FromNet(f.ShortTimePattern); LongTimeFormat = FromNet(f.LongTimePattern);
            DateSeparator = f.DateSeparator; TimeSeparator = f.TimeSeparator;
            TimeAMString = f.AMDesignator; TimePMString = f.PMDesignator;
        }
        // .NET patterns read as Delphi ones, except tt (AM/PM there, LongTimeFormat here) and .NET's minute m's after the hour.
        static string FromNet(string p) { return Regex.Replace(p, "(?<=[hH][^dMy]*)mm?", m => m.Value.Replace('m', 'n')).Replace("tt", "ampm"); }

        /// <summary>The system code page (UTF-8 without byte-order mark where that is the system's; Windows-1252 where the
        /// locale offers only ASCII, as no Windows ANSI code page is ASCII and umlauts would turn into '?').</summary>
        internal static readonly Encoding Ansi = Encoding.Default.CodePage == 65001 ? new UTF8Encoding(false)
            : Encoding.Default.CodePage == 20127 ? Encoding.GetEncoding(1252) : Encoding.Default;
        /// <summary>Windows paths as the code writes them, with / where that is the separator.</summary>
        internal static string ToPath(string FileName)
        {
            return Path.DirectorySeparatorChar == '/' && FileName != null ? FileName.Replace('\\', '/') : FileName;
        }

        public static TDateTime Now() { return DateTime.Now; }
        public static string IntToStr(int Value) { return Value.ToString(CultureInfo.InvariantCulture); }
        public static string IntToStr(long Value) { return Value.ToString(CultureInfo.InvariantCulture); }
        /// <summary>Decimal, or hexadecimal after $ or 0x.</summary>
        internal static bool TryStrToInt(string S, out int Value)
        {
            S = Trim(S ?? ""); Value = 0;
            bool neg = S.StartsWith("-"); string t = neg || S.StartsWith("+") ? S.Substring(1) : S;
            string hex = t.StartsWith("$") ? t.Substring(1) : t.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? t.Substring(2) : null;
            long v;
            if (hex != null ? !long.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out v)
                            : !long.TryParse(t, NumberStyles.None, CultureInfo.InvariantCulture, out v)) return false;
            if (neg) v = -v;
            if (v < int.MinValue || v > (hex != null ? uint.MaxValue : int.MaxValue)) return false;
            Value = unchecked((int)v);
            return true;
        }
        public static double StrToFloat(string S)
        {
            double d;
            if (!double.TryParse(S, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                throw new EConvertError("'" + S + "' ist kein gültiger Gleitkommawert");
            return d;
        }
        public static string FloatToStr(double Value) { return Value.ToString("G15", CultureInfo.CurrentCulture); }
        public static string FormatFloat(string Format, double Value) { return Value.ToString(Format, CultureInfo.CurrentCulture); }
        /// <summary>Upper case of the ASCII letters only.</summary>
        public static string UpperCase(string S)
        {
            var c = (S ?? "").ToCharArray();
            for (int i = 0; i < c.Length; i++) if (c[i] >= 'a' && c[i] <= 'z') c[i] = (char)(c[i] - 32);
            return new string(c);
        }
        /// <summary>Strips leading and trailing spaces and control characters.</summary>
        public static string Trim(string S)
        {
            S = S ?? ""; int i = 0, j = S.Length - 1;
            while (i <= j && S[i] <= ' ') i++;
            while (j >= i && S[j] <= ' ') j--;
            return S.Substring(i, j - i + 1);
        }
        public static string StringReplace(string S, string OldPattern, string NewPattern, TReplaceFlags Flags)
        {
            S = S ?? ""; if (string.IsNullOrEmpty(OldPattern)) return S;
            var cmp = (Flags & TReplaceFlags.rfIgnoreCase) != 0 ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            var sb = new StringBuilder(); int start = 0, i;
            while ((i = S.IndexOf(OldPattern, start, cmp)) >= 0)
            {
                sb.Append(S, start, i - start).Append(NewPattern);
                start = i + OldPattern.Length;
                if ((Flags & TReplaceFlags.rfReplaceAll) == 0) break;
            }
            return sb.Append(S, start, S.Length - start).ToString();
        }

        // File names: the part up to the last '\' or '/' (or the drive's ':').
        static int LastDelimiter(string S)
        {
            // '/' counts as a separator here, whereas Delphi on Windows splits file names only at
            // '\' and ':' (any ':', not just the second character); for "a/b.txt", ExtractFileName
            // gives "b.txt" here and "a/b.txt" in Delphi on Windows.
            int i = S.LastIndexOfAny(new[] { '\\', '/' });
            return i < 0 && S.Length > 1 && S[1] == ':' ? 1 : i;
        }
        public static string ExtractFilePath(string FileName) { FileName = FileName ?? ""; return FileName.Substring(0, LastDelimiter(FileName) + 1); }
        public static string ExtractFileName(string FileName) { FileName = FileName ?? ""; return FileName.Substring(LastDelimiter(FileName) + 1); }
        public static string ExtractFileDir(string FileName)
        {
            FileName = FileName ?? ""; int i = LastDelimiter(FileName);
            if (i > 0 && (FileName[i] == '\\' || FileName[i] == '/') && FileName[i - 1] != ':' && FileName[i - 1] != '\\' && FileName[i - 1] != '/') i--;
            return FileName.Substring(0, i + 1);
        }
        public static string ExtractFileExt(string FileName)
        {
            FileName = FileName ?? ""; int i = FileName.LastIndexOf('.');
            return i > LastDelimiter(FileName) ? FileName.Substring(i) : "";
        }
        public static bool FileExists(string FileName) { return File.Exists(ToPath(FileName)); }

        /// <summary>First entry matching Path (wildcards * and ?, any case); 0 = found. Attr 63 = every kind of entry.</summary>
        public static int FindFirst(string Path, int Attr, ref TSearchRec F)
        {
            string p = ToPath(Path), dir = System.IO.Path.GetDirectoryName(p), mask = System.IO.Path.GetFileName(p);
            if (string.IsNullOrEmpty(dir)) dir = ".";
            if (!Directory.Exists(dir)) return 3;
            var re = new Regex("^" + Regex.Escape(mask).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase);
            F.ExcludeAttr = ~Attr & (2 | 4 | 8 | 16);
            var found = new List<FileSystemInfo>();
            // GetFileSystemInfos never lists "." and "..", so these entries never come back here,
            // whereas Delphi's FindFirst on Windows yields them in a subdirectory when faDirectory
            // is in Attr and the mask matches them.
            foreach (var e in new DirectoryInfo(dir).GetFileSystemInfos())
                if (re.IsMatch(e.Name) || (mask == "*.*" && e.Name.IndexOf('.') < 0)) found.Add(e);
            F.FindHandle = found.GetEnumerator();
            int r = FindNext(ref F);
            return r == 0 ? 0 : 2;
        }
        public static int FindNext(ref TSearchRec F)
        {
            while (F.FindHandle != null && F.FindHandle.MoveNext())
            {
                var e = F.FindHandle.Current;
                int attr = 0;
                if ((e.Attributes & FileAttributes.ReadOnly) != 0) attr |= 1;
                // A leading dot marks an entry hidden here, so it is skipped unless 2 is in Attr;
                // on Windows only the hidden attribute does that.
                if ((e.Attributes & FileAttributes.Hidden) != 0 || e.Name.StartsWith(".")) attr |= 2;
                if ((e.Attributes & FileAttributes.System) != 0) attr |= 4;
                if ((e.Attributes & FileAttributes.Directory) != 0) attr |= 16;
                if ((e.Attributes & FileAttributes.Archive) != 0) attr |= 32;
                if ((attr & F.ExcludeAttr) != 0) continue;
                F.Attr = attr; F.Name = e.Name;
                return 0;
            }
            return 18;
        }
        public static void FindClose(ref TSearchRec F) { F.FindHandle = null; }

        // Dates and times
        public static TDateTime EncodeDate(ushort Year, ushort Month, ushort Day)
        {
            try { return new DateTime(Year, Month, Day); }
            catch (ArgumentException) { throw new EConvertError("Ungültiges Argument für Datumskodierung"); }
        }
        public static string DateToStr(TDateTime Date) { return FormatDateTime("ddddd", Date); }
        public static string DateTimeToStr(TDateTime DateTime) { return FormatDateTime("c", DateTime); }
        public static void DateTimeToString(ref string Result, string Format, TDateTime DateTime) { Result = FormatDateTime(Format, DateTime); }

        /// <summary>Parses a date in the order of ShortDateFormat (day, month, year as numbers); the year may be left out or have two digits.</summary>
        public static TDateTime StrToDate(string S)
        {
            var parts = new List<string>(Trim(S ?? "").Split(new[] { DateSeparator }, StringSplitOptions.None));
            if (parts.Count > 2 && parts[parts.Count - 1].Trim() == "") parts.RemoveAt(parts.Count - 1);
            string o = Regex.Replace(Regex.Replace(ShortDateFormat.ToUpperInvariant(), "[^DMY]", ""), "(.)\\1+", "$1");
            if (parts.Count == 2) o = o.Replace("Y", "");
            var n = new List<int>(); int v;
            foreach (var p in parts) if (int.TryParse(p.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out v)) n.Add(v);
            if (n.Count != parts.Count || n.Count != o.Length || o.IndexOf('D') < 0 || o.IndexOf('M') < 0) throw new EConvertError("'" + S + "' ist kein gültiges Datum");
            int y = DateTime.Today.Year, m = n[o.IndexOf('M')], d = n[o.IndexOf('D')], ys = o.IndexOf('Y');
            if (ys >= 0) y = n[ys];
            if (ys >= 0 && parts[ys].Trim().Length <= 2)
            {
                // Two-digit years fall into the 100 years from 50 years ago.
                int from = DateTime.Today.Year - 50;
                y += from / 100 * 100; if (y < from) y += 100;
            }
            try { return new DateTime(y, m, d); }
            catch (ArgumentException) { throw new EConvertError("'" + S + "' ist kein gültiges Datum"); }
        }

        /// <summary>A date, a time after it, or a time alone (hours:minutes[:seconds], with am/pm if given).</summary>
        internal static TDateTime StrToDateTime(string S)
        {
            S = Trim(S ?? "");
            int sp = S.IndexOf(' '), colon = S.IndexOf(TimeSeparator);
            string date = colon >= 0 && (sp < 0 || sp > colon) ? "" : sp < 0 ? S : S.Substring(0, sp), time = date.Length == S.Length ? "" : S.Substring(date.Length).Trim();
            double t = 0;
            if (time != "")
            {
                bool pm = time.EndsWith(TimePMString, StringComparison.OrdinalIgnoreCase) && TimePMString != "", am = time.EndsWith(TimeAMString, StringComparison.OrdinalIgnoreCase) && TimeAMString != "";
                if (pm || am) time = time.Substring(0, time.Length - (pm ? TimePMString : TimeAMString).Length).Trim();
                var p = time.Split(new[] { TimeSeparator }, StringSplitOptions.None); var hms = new int[3];
                for (int i = 0; i < p.Length; i++)
                    if (p.Length > 3 || !int.TryParse(p[i], NumberStyles.None, CultureInfo.InvariantCulture, out hms[i])) throw new EConvertError("'" + S + "' ist keine gültige Zeit");
                if (pm || am) hms[0] = hms[0] % 12 + (pm ? 12 : 0);
                if (p.Length < 2 || hms[0] > 23 || hms[1] > 59 || hms[2] > 59) throw new EConvertError("'" + S + "' ist keine gültige Zeit");
                t = (hms[0] * 3600 + hms[1] * 60 + hms[2]) / 86400.0;
            }
            double d = date == "" ? 0 : StrToDate(date).Value;
            return d + (d < 0 ? -t : t);
        }

        /// <summary>Formats with Delphi's letters (any case): d dd ddd dddd ddddd dddddd, m mm mmm mmmm (minutes right after h), yy yyyy,
        /// h hh, n nn, s ss, z zzz, t tt, c, am/pm a/p ampm, / and : for the locale's separators, quoted text as it stands.</summary>
        public static string FormatDateTime(string Format, TDateTime DateTime)
        {
            var sb = new StringBuilder();
            Append(sb, Format ?? "", DateTime, 0);
            return sb.ToString();
        }
        static void Append(StringBuilder sb, string f, TDateTime dt, int depth)
        {
            DateTime t = dt.ToDateTime();
            var names = CultureInfo.CurrentCulture.DateTimeFormat;
            bool ampm = Regex.IsMatch(Regex.Replace(f, "\"[^\"]*\"|'[^']*'", ""), "am/pm|a/p|ampm", RegexOptions.IgnoreCase);
            bool lastHour = false;
            for (int i = 0; i < f.Length;)
            {
                char c = char.ToLowerInvariant(f[i]);
                int n = 1; while (i + n < f.Length && char.ToLowerInvariant(f[i + n]) == c) n++;
                bool hour = false;
                switch (c)
                {
                    case '"': case '\'':
                        int e = f.IndexOf(f[i], i + 1); if (e < 0) e = f.Length;
                        sb.Append(f, i + 1, Math.Max(0, e - i - 1)); n = e - i + 1; i += n; continue;
                    case 'd':
                        if (n > 6) n = 6;
                        if (n <= 2) sb.Append(t.Day.ToString(n == 2 ? "00" : "0"));
                        else if (n == 3) sb.Append(names.AbbreviatedDayNames[(int)t.DayOfWeek]);
                        else if (n == 4) sb.Append(names.DayNames[(int)t.DayOfWeek]);
                        else if (depth < 2) Append(sb, n == 5 ? ShortDateFormat : LongDateFormat, dt, depth + 1);
                        break;
                    case 'm':
                        if (lastHour) { if (n > 2) n = 2; sb.Append(t.Minute.ToString(n == 2 ? "00" : "0")); break; }
                        if (n > 4) n = 4;
                        sb.Append(n <= 2 ? t.Month.ToString(n == 2 ? "00" : "0") : n == 3 ? names.AbbreviatedMonthNames[t.Month - 1] : names.MonthNames[t.Month - 1]);
                        break;
                    case 'y':
                        sb.Append(n <= 2 ? (t.Year % 100).ToString("00") : t.Year.ToString("0000")); break;
                    case 'h':
                        if (n > 2) n = 2; hour = true;
                        int h = ampm ? (t.Hour % 12 == 0 ? 12 : t.Hour % 12) : t.Hour;
                        sb.Append(h.ToString(n == 2 ? "00" : "0")); break;
                    case 'n': if (n > 2) n = 2; sb.Append(t.Minute.ToString(n == 2 ? "00" : "0")); break;
                    case 's': if (n > 2) n = 2; sb.Append(t.Second.ToString(n == 2 ? "00" : "0")); break;
                    case 'z': if (n > 3) n = 3; sb.Append(t.Millisecond.ToString(n == 3 ? "000" : "0")); break;
                    case 't': if (n > 2) n = 2; if (depth < 2) Append(sb, n == 1 ? ShortTimeFormat : LongTimeFormat, dt, depth + 1); break;
                    case 'c':
                        n = 1;
                        if (depth < 2) { Append(sb, ShortDateFormat, dt, depth + 1); if (dt.Value - Math.Truncate(dt.Value) != 0) { sb.Append(' '); Append(sb, LongTimeFormat, dt, depth + 1); } }
                        break;
                    case 'a':
                        n = 1; string rest = f.Substring(i);
                        if (rest.StartsWith("am/pm", StringComparison.OrdinalIgnoreCase)) { n = 5; sb.Append(t.Hour < 12 ? rest.Substring(0, 2) : rest.Substring(3, 2)); }
                        else if (rest.StartsWith("a/p", StringComparison.OrdinalIgnoreCase)) { n = 3; sb.Append(t.Hour < 12 ? rest[0] : rest[2]); }
                        else if (rest.StartsWith("ampm", StringComparison.OrdinalIgnoreCase)) { n = 4; sb.Append(t.Hour < 12 ? TimeAMString : TimePMString); }
                        else sb.Append(f[i]);
                        break;
                    case '/': sb.Append(DateSeparator); i++; continue;
                    case ':': sb.Append(TimeSeparator); i++; continue;
                    default: sb.Append(f, i, n); i += n; continue;
                }
                lastHour = hour;
                i += n;
            }
        }
    }

    public static class DateUtils
    {
        static DateTime D(TDateTime d) { return d.ToDateTime(); }
        public static TDateTime Today() { return DateTime.Today; }
        public static TDateTime DateOf(TDateTime AValue) { return Math.Truncate(AValue.Value); }
        public static TDateTime TimeOf(TDateTime AValue) { return AValue.Value - Math.Truncate(AValue.Value); }
        public static ushort YearOf(TDateTime AValue) { return (ushort)D(AValue).Year; }
        public static ushort MonthOf(TDateTime AValue) { return (ushort)D(AValue).Month; }
        public static ushort DayOf(TDateTime AValue) { return (ushort)D(AValue).Day; }
        public static ushort HourOf(TDateTime AValue) { return (ushort)D(AValue).Hour; }
        public static ushort MinuteOf(TDateTime AValue) { return (ushort)D(AValue).Minute; }
        public static ushort SecondOf(TDateTime AValue) { return (ushort)D(AValue).Second; }
        public static ushort MilliSecondOf(TDateTime AValue) { return (ushort)D(AValue).Millisecond; }
        /// <summary>ISO day of the week: Monday = 1 ... Sunday = 7.</summary>
        public static ushort DayOfTheWeek(TDateTime AValue) { return (ushort)(((int)D(AValue).DayOfWeek + 6) % 7 + 1); }
        public static TDateTime StartOfTheYear(TDateTime AValue) { return new DateTime(D(AValue).Year, 1, 1); }
        public static TDateTime EndOfTheYear(TDateTime AValue) { return new DateTime(D(AValue).Year, 12, 31, 23, 59, 59, 999); }
        public static TDateTime EncodeDateTime(ushort AYear, ushort AMonth, ushort ADay, ushort AHour, ushort AMinute, ushort ASecond, ushort AMilliSecond)
        {
            try { return new DateTime(AYear, AMonth, ADay, AHour, AMinute, ASecond, AMilliSecond); }
            catch (ArgumentException) { throw new EConvertError("Ungültiges Argument für Datums-/Zeitkodierung"); }
        }
        public static TDateTime IncDay(TDateTime AValue, int ANumberOfDays) { return AValue + ANumberOfDays; }
        public static TDateTime IncHour(TDateTime AValue, int ANumberOfHours) { return D(AValue).AddHours(ANumberOfHours); }
        public static TDateTime IncMinute(TDateTime AValue, int ANumberOfMinutes) { return D(AValue).AddMinutes(ANumberOfMinutes); }
        public static TDateTime IncSecond(TDateTime AValue, int ANumberOfSeconds) { return D(AValue).AddSeconds(ANumberOfSeconds); }
        // Whole units between two points in time, whatever their order.
        static TimeSpan Span(TDateTime a, TDateTime b) { var s = D(a) - D(b); return s < TimeSpan.Zero ? -s : s; }
        public static int DaysBetween(TDateTime ANow, TDateTime AThen) { return (int)Span(ANow, AThen).TotalDays; }
        public static long MinutesBetween(TDateTime ANow, TDateTime AThen) { return (long)Span(ANow, AThen).TotalMinutes; }
        public static long SecondsBetween(TDateTime ANow, TDateTime AThen) { return (long)Span(ANow, AThen).TotalSeconds; }
    }

    public static class StrUtils
    {
        /// <summary>Delphi's Copy: 1-based, out-of-range start and count are clipped.</summary>
        static string Copy(string S, int Index, int Count)
        {
            S = S ?? ""; if (Index < 1) Index = 1;
            if (Index > S.Length || Count <= 0) return "";
            return S.Substring(Index - 1, Math.Min(Count, S.Length - Index + 1));
        }
        public static string LeftStr(string AText, int ACount) { return Copy(AText, 1, ACount); }
        public static string RightStr(string AText, int ACount) { AText = AText ?? ""; return Copy(AText, AText.Length - ACount + 1, ACount); }
        public static string MidStr(string AText, int AStart, int ACount) { return Copy(AText, AStart, ACount); }
        public static int PosEx(string SubStr, string S, int Offset)
        {
            S = S ?? ""; if (string.IsNullOrEmpty(SubStr) || Offset < 1 || Offset > S.Length) return 0;
            return S.IndexOf(SubStr, Offset - 1, StringComparison.Ordinal) + 1;
        }
        public static string DupeString(string AText, int ACount)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < ACount; i++) sb.Append(AText);
            return sb.ToString();
        }
        public static string ReplaceStr(string AText, string AFromText, string AToText)
        {
            return SysUtils.StringReplace(AText, AFromText, AToText, TReplaceFlags.rfReplaceAll);
        }
    }
}
