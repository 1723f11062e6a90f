// Stand-in for the Delphi for .NET runtime: TCustomIniFile and TIniFile (unit IniFiles), on a real ini file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    public class EIniFileException : Exception { public EIniFileException(string Msg) : base(Msg) { } }

    /// <summary>Typed reading and writing on top of the string access a concrete ini file gives.</summary>
    public abstract class TCustomIniFile
    {
        public readonly string FileName;
        protected TCustomIniFile(string FileName) { this.FileName = FileName; }
        /// <summary>Nothing to release: every change is already in the file.</summary>
        public void Free() { }

        public abstract string ReadString(string Section, string Ident, string Default);
        public abstract void WriteString(string Section, string Ident, string Value);
        public abstract void ReadSection(string Section, TStrings Strings);
        public abstract void ReadSections(TStrings Strings);
        public abstract void EraseSection(string Section);
        public abstract void DeleteKey(string Section, string Ident);
        public abstract void UpdateFile();

        public bool SectionExists(string Section) { var s = new TStringList(); ReadSection(Section, s); return s.Count > 0; }
        public bool ValueExists(string Section, string Ident) { var s = new TStringList(); ReadSection(Section, s); return s.IndexOf(Ident) >= 0; }

        /// <summary>The number in the file (decimal, or hexadecimal after $), otherwise Default.</summary>
        public int ReadInteger(string Section, string Ident, int Default)
        {
            int v;
            return SysUtils.TryStrToInt(ReadString(Section, Ident, ""), out v) ? v : Default;
        }
        public void WriteInteger(string Section, string Ident, int Value) { WriteString(Section, Ident, SysUtils.IntToStr(Value)); }
        /// <summary>Stored as 0/1; any number other than 0 reads as true.</summary>
        public bool ReadBool(string Section, string Ident, bool Default) { return ReadInteger(Section, Ident, Default ? 1 : 0) != 0; }
        public void WriteBool(string Section, string Ident, bool Value) { WriteString(Section, Ident, Value ? "1" : "0"); }
        public double ReadFloat(string Section, string Ident, double Default)
        {
            string s = ReadString(Section, Ident, "");
            try { return s == "" ? Default : SysUtils.StrToFloat(s); } catch (EConvertError) { return Default; }
        }
        public void WriteFloat(string Section, string Ident, double Value) { WriteString(Section, Ident, SysUtils.FloatToStr(Value)); }
        /// <summary>A date in the locale's short format (DateToStr); Default when absent or unreadable.</summary>
        public TDateTime ReadDate(string Section, string Ident, TDateTime Default)
        {
            string s = ReadString(Section, Ident, "");
            try { return s == "" ? Default : SysUtils.StrToDate(s); } catch (EConvertError) { return Default; }
        }
        public void WriteDate(string Section, string Ident, TDateTime Value) { WriteString(Section, Ident, SysUtils.DateToStr(Value)); }
        public TDateTime ReadDateTime(string Section, string Ident, TDateTime Default)
        {
            string s = ReadString(Section, Ident, "");
            try { return s == "" ? Default : SysUtils.StrToDateTime(s); } catch (EConvertError) { return Default; }
        }
        public void WriteDateTime(string Section, string Ident, TDateTime Value) { WriteString(Section, Ident, SysUtils.DateTimeToStr(Value)); }
    }

    /// <summary>An ini file read and written on every call, as the Windows profile functions do: section and key names
    /// in any case, values trimmed (and unquoted), new keys at the end of their section, new sections at the end of the file.</summary>
    public class TIniFile : TCustomIniFile
    {
        public TIniFile(string FileName) : base(FileName) { }

        /// <summary>
        /// A name without a folder stays relative to the current directory here, whereas the
        /// Windows profile functions behind Delphi's TIniFile look for such a file in the Windows
        /// directory.
        /// </summary>
        string Path { get { return SysUtils.ToPath(FileName); } }
        Encoding encoding = SysUtils.Ansi;

        List<string> Load()
        {
            var lines = new List<string>();
            if (!File.Exists(Path)) return lines;
            using (var r = new StreamReader(Path, SysUtils.Ansi, true))
            {
                string l;
                while ((l = r.ReadLine()) != null) lines.Add(l);
                if (r.CurrentEncoding.CodePage != SysUtils.Ansi.CodePage) encoding = r.CurrentEncoding;
            }
            return lines;
        }
        void Save(List<string> lines)
        {
            try { File.WriteAllText(Path, string.Join("\r\n", lines) + "\r\n", encoding); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            { throw new EIniFileException("Schreiben nach " + FileName + " nicht möglich"); }
        }
        static string SectionName(string line)
        {
            line = line.Trim();
            return line.StartsWith("[") ? line.Substring(1, (line.IndexOf(']') < 0 ? line.Length : line.IndexOf(']')) - 1).Trim() : null;
        }
        static string KeyName(string line)
        {
            int i = line.IndexOf('=');
            return i < 0 || line.TrimStart().StartsWith(";") ? null : line.Substring(0, i).Trim();
        }
        static bool Same(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }
        /// <summary>The lines of a section: [start, end), start = the line after its header; -1 when absent.</summary>
        static int FindSection(List<string> lines, string Section, out int end)
        {
            end = -1;
            for (int i = 0; i < lines.Count; i++)
                if (Same(SectionName(lines[i]), Section ?? ""))
                {
                    end = i + 1;
                    while (end < lines.Count && SectionName(lines[end]) == null) end++;
                    return i + 1;
                }
            return -1;
        }
        static int FindKey(List<string> lines, int start, int end, string Ident)
        {
            for (int i = start; i < end; i++) if (Same(KeyName(lines[i]), Ident ?? "")) return i;
            return -1;
        }

        public override string ReadString(string Section, string Ident, string Default)
        {
            var lines = Load(); int end, start = FindSection(lines, Section, out end);
            int k = start < 0 ? -1 : FindKey(lines, start, end, Ident);
            if (k < 0) return Default;
            string v = lines[k].Substring(lines[k].IndexOf('=') + 1).Trim();
            if (v.Length >= 2 && (v[0] == '"' || v[0] == '\'') && v[v.Length - 1] == v[0]) v = v.Substring(1, v.Length - 2);
            return v;
        }
        public override void WriteString(string Section, string Ident, string Value)
        {
            var lines = Load(); int end, start = FindSection(lines, Section, out end);
            string line = Ident + "=" + (Value ?? "");
            if (start < 0) { lines.Add("[" + Section + "]"); lines.Add(line); }
            else
            {
                int k = FindKey(lines, start, end, Ident);
                if (k >= 0) lines[k] = line;
                else
                {
                    while (end > start && lines[end - 1].Trim() == "") end--;
                    lines.Insert(end, line);
                }
            }
            Save(lines);
        }
        public override void ReadSection(string Section, TStrings Strings)
        {
            var lines = Load(); int end, start = FindSection(lines, Section, out end);
            Strings.Clear();
            for (int i = start; i >= 0 && i < end; i++) if (!string.IsNullOrEmpty(KeyName(lines[i]))) Strings.Add(KeyName(lines[i]));
        }
        public override void ReadSections(TStrings Strings)
        {
            Strings.Clear();
            foreach (var l in Load()) if (SectionName(l) != null) Strings.Add(SectionName(l));
        }
        public override void EraseSection(string Section)
        {
            var lines = Load(); int end, start = FindSection(lines, Section, out end);
            if (start < 0) return;
            lines.RemoveRange(start - 1, end - start + 1);
            Save(lines);
        }
        public override void DeleteKey(string Section, string Ident)
        {
            var lines = Load(); int end, start = FindSection(lines, Section, out end);
            int k = start < 0 ? -1 : FindKey(lines, start, end, Ident);
            if (k < 0) return;
            lines.RemoveAt(k);
            Save(lines);
        }
        /// <summary>Every change is already in the file.</summary>
        public override void UpdateFile() { }
    }
}
