// Stand-in for the Delphi for .NET runtime: the units Classes and Contnrs (TStrings, TStringList, TList, TObjectList, filer types).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    [AttributeUsage(AttributeTargets.All)] public sealed class HMODULEAttribute : Attribute { }

    /// <summary>A list of strings; DelimitedText splits and joins as Delphi does.</summary>
    public abstract class TStrings
    {
        public char Delimiter = ',';
        public char QuoteChar = '"';
        /// <summary>false: spaces and control characters separate items too.</summary>
        public bool StrictDelimiter;

        public abstract int Count { get; }
        public abstract string get_Strings(int Index);
        public abstract void set_Strings(int Index, string S);
        public abstract int Add(string S);
        public abstract void Clear();
        public string this[int Index] { get { return get_Strings(Index); } set { set_Strings(Index, value); } }
        public void Free() { Clear(); }

        /// <summary>Position of S, compared without regard to case; -1 when absent.</summary>
        public virtual int IndexOf(string S)
        {
            for (int i = 0; i < Count; i++) if (string.Compare(get_Strings(i), S, true, CultureInfo.CurrentCulture) == 0) return i;
            return -1;
        }

        /// <summary>Items joined by Delimiter; an item holding the delimiter, the quote or (unless strict) a space is quoted.</summary>
        public string DelimitedText
        {
            get
            {
                if (Count == 1 && get_Strings(0) == "") return new string(QuoteChar, 2);
                var sb = new StringBuilder();
                for (int i = 0; i < Count; i++)
                {
                    string s = get_Strings(i);
                    bool quote = s.IndexOf(Delimiter) >= 0 || s.IndexOf(QuoteChar) >= 0 || s.IndexOf('\0') >= 0;
                    if (!StrictDelimiter) foreach (char c in s) if (c <= ' ') quote = true;
                    if (i > 0) sb.Append(Delimiter);
                    sb.Append(quote ? QuoteChar + s.Replace(QuoteChar.ToString(), new string(QuoteChar, 2)) + QuoteChar : s);
                }
                return sb.ToString();
            }
            set
            {
                Clear();
                string s = value ?? ""; int p = 0;
                Func<bool> blank = () => !StrictDelimiter && p < s.Length && s[p] >= '\x01' && s[p] <= ' ';
                while (blank()) p++;
                while (p < s.Length)
                {
                    var item = new StringBuilder();
                    if (s[p] == QuoteChar)
                    {
                        // Quoted: up to the closing quote, a doubled quote stands for one.
                        p++;
                        while (p < s.Length)
                        {
                            if (s[p] == QuoteChar) { if (p + 1 < s.Length && s[p + 1] == QuoteChar) p++; else { p++; break; } }
                            item.Append(s[p++]);
                        }
                    }
                    else
                        while (p < s.Length && s[p] != Delimiter && (StrictDelimiter || s[p] > ' ')) item.Append(s[p++]);
                    Add(item.ToString());
                    while (blank()) p++;
                    if (p < s.Length && s[p] == Delimiter)
                    {
                        if (p + 1 == s.Length) Add("");
                        p++;
                        while (blank()) p++;
                    }
                }
            }
        }
        public string CommaText
        {
            get { char d = Delimiter, q = QuoteChar; bool st = StrictDelimiter; Delimiter = ','; QuoteChar = '"'; StrictDelimiter = false; try { return DelimitedText; } finally { Delimiter = d; QuoteChar = q; StrictDelimiter = st; } }
            set { char d = Delimiter, q = QuoteChar; bool st = StrictDelimiter; Delimiter = ','; QuoteChar = '"'; StrictDelimiter = false; try { DelimitedText = value; } finally { Delimiter = d; QuoteChar = q; StrictDelimiter = st; } }
        }
        /// <summary>One item per line (CR LF, LF or CR); a final line break adds no empty item.</summary>
        public string Text
        {
            get { var sb = new StringBuilder(); for (int i = 0; i < Count; i++) sb.Append(get_Strings(i)).Append("\r\n"); return sb.ToString(); }
            set
            {
                Clear();
                using (var r = new StringReader(value ?? "")) { string l; while ((l = r.ReadLine()) != null) Add(l); }
            }
        }
        /// <summary>Reads the file in the system code page (or the encoding its byte-order mark names).</summary>
        public void LoadFromFile(string FileName)
        {
            using (var r = new StreamReader(SysUtils.ToPath(FileName), SysUtils.Ansi, true)) Text = r.ReadToEnd();
        }
    }

    public class TStringList : TStrings
    {
        readonly List<string> items = new List<string>();
        public override int Count { get { return items.Count; } }
        public override string get_Strings(int Index) { return items[Index]; }
        public override void set_Strings(int Index, string S) { items[Index] = S; }
        /// <summary>
        /// Always appends at the end and returns the last index. The stub has no Sorted or
        /// Duplicates, whereas Delphi's TStringList inserts in sort order when Sorted is set.
        /// </summary>
        public override int Add(string S) { items.Add(S); return items.Count - 1; }
        public override void Clear() { items.Clear(); }
        /// <summary>Sorts without regard to case, in the locale's order (AnsiCompareText).</summary>
        public void Sort() { items.Sort((a, b) => string.Compare(a, b, true, CultureInfo.CurrentCulture)); }
    }

    /// <summary>A list of objects.</summary>
    public class TList : IDisposable
    {
        protected readonly List<object> items = new List<object>();
        public int Count { get { return items.Count; } }
        public int Add(object Item) { items.Add(Item); return items.Count - 1; }
        public object this[int Index] { get { return items[Index]; } set { items[Index] = value; } }
        public object get_Items(int Index) { return items[Index]; }
        public void set_Items(int Index, object Item) { items[Index] = Item; }
        /// <summary>
        /// List&lt;object&gt;.IndexOf compares with Equals, so an item that overrides Equals can
        /// match a different but equal object, whereas Delphi's TList.IndexOf compares the
        /// pointers.
        /// </summary>
        public int IndexOf(object Item) { return items.IndexOf(Item); }
        public virtual void Clear() { items.Clear(); }
        public void Dispose() { Clear(); }
        public void Free() { Dispose(); }
    }

    /// <summary>A list that frees its objects on Clear and Free when it owns them.</summary>
    public class TObjectList : TList
    {
        public bool OwnsObjects;
        public TObjectList() : this(true) { }
        public TObjectList(bool AOwnsObjects) { OwnsObjects = AOwnsObjects; }
        public override void Clear()
        {
            var owned = OwnsObjects ? items.ToArray() : new object[0];
            base.Clear();
            foreach (var o in owned) TObjectHelper.Free(o);
        }
        public class __nbc038c68219c841419d8eb42 : __na21253d601aa31a4612b438b
        {
            public static __nbc038c68219c841419d8eb42 __nb235c1e93c71e7796b98d39c = new __nbc038c68219c841419d8eb42();
            public __nbc038c68219c841419d8eb42() { FInstanceTypeHandle = typeof(TObjectList).TypeHandle; }
            public override object __n44d8890f883820620ec58307() { return new TObjectList(); }
        }
    }

    // Component streaming (unit Classes): the types 003's Borland sources name.
    public class EStreamError : Exception
    {
        public EStreamError() { }
        public EStreamError(string message) : base(message) { }
        public EStreamError(string message, Exception innerException) : base(message, innerException) { }
    }
    public class EFilerError : EStreamError
    {
        public EFilerError() { }
        public EFilerError(string message) : base(message) { }
        public EFilerError(string message, Exception innerException) : base(message, innerException) { }
        public class ClassDescriptor : __na21253d601aa31a4612b438b
        {
            public static ClassDescriptor pb = new ClassDescriptor();
            public ClassDescriptor() { FInstanceTypeHandle = typeof(EFilerError).TypeHandle; }
        }
    }
    public enum TOperation { opInsert, opRemove }
    public delegate void TGetChildProc(Component Child);
    public interface IDesignerNotify { void Modified(); void Notification(MarshalByRefObject AnObject, TOperation Operation); }
    public class TBasicAction : Component { }
    public abstract class TFiler { }
    public class TReader : TFiler { }
    public class TWriter : TFiler { }
}
