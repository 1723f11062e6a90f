/*
 * Static helpers shared by the program's forms: they convert database values, build SQL date
 * literals, work on texts and files in code page 1252, and look up the Anbauart names. They also
 * pack colours, build program paths and offer grid, lookup and menu utilities. The converters
 * treat DBNull, null and blank text as empty and turn it into 0, "" or a given default. Grid and
 * lookup layouts are kept in the ini file under keys built from parent, control and column names;
 * each Save method writes the same keys its Load counterpart reads, and Load falls back to
 * remembered defaults or current values. Each ini access opens a TIniFile for that one call and
 * frees it in a finally block, while LockWindowUpdate keeps its single locked control in a static
 * field.
 */
namespace UnitCommon.Units
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using Borland.Delphi;
    using Borland.Vcl;
    using DevExpress.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using PaulConst = UnitPaulConst.Units.UnitPaulConst;

    /// <summary>
    /// Zweite Hälfte der Unit UnitCommon: die allgemeinen Funktionen, die das Programm Paul nutzt
    /// (Umwandlung von Datenbankwerten, Grid- und Menühilfen, Pfade, Farben).
    /// </summary>
    public sealed partial class UnitCommon
    {
        #region Umwandlungen
        /// <summary>
        /// Ein Datenbank-NULL (DBNull), null oder ein leerer Text gilt als leerer Wert.
        /// </summary>
        private static bool IsEmpty(object Value)
        {
            // Whitespace-only text counts as empty too, so "  " becomes 0 in the numeric
            // converters; ConvertString does not use this check and keeps such text.
            return Value == null || Value is DBNull || (Value is string && ((string)Value).Trim() == "");
        }

        /// <summary>
        /// Strings go through decimal first, so text with a fractional part in the current culture
        /// can be read; Convert.ToInt32 then rounds to the nearest integer with ties to even, e.g.
        /// "2.5" gives 2 and "3.5" gives 4. Text that is no number throws FormatException.
        /// </summary>
        public static int ConvertInt(object Value)
        {
            if (IsEmpty(Value))
                return 0;
            if (Value is string)
                return Convert.ToInt32(Convert.ToDecimal(Value));
            return Convert.ToInt32(Value);
        }

        /// <summary>
        /// Non-empty values go to Convert.ToDecimal, so strings are read in the current culture and
        /// text that is no number throws.
        /// </summary>
        public static decimal ConvertFloat(object Value)
        {
            return IsEmpty(Value) ? 0 : Convert.ToDecimal(Value);
        }

        /// <summary>
        /// Same rule as ConvertFloat, but the result is a double.
        /// </summary>
        public static double ConvertDouble(object Value)
        {
            return IsEmpty(Value) ? 0 : Convert.ToDouble(Value);
        }

        /// <summary>
        /// Only null and DBNull become ""; blank text is returned unchanged, unlike in the numeric
        /// converters.
        /// </summary>
        public static string ConvertString(object Value)
        {
            return (Value == null || Value is DBNull) ? "" : Convert.ToString(Value);
        }

        /// <summary>
        /// Text is tried as "true"/"false" first with case ignored, then as a number where any
        /// non-zero value is true, e.g. "1" gives true and "0" gives false; null, DBNull and blank
        /// text give Default.
        /// </summary>
        public static bool ConvertBool(object Value, bool Default)
        {
            bool b;
            if (IsEmpty(Value))
                return Default;
            if (Value is string)
                return bool.TryParse((string)Value, out b) ? b : ConvertInt(Value) != 0;
            return Convert.ToBoolean(Value);
        }

        /// <summary>
        /// Leere Werte ergeben 0 (30.12.1899); eine reine Uhrzeit (TimeSpan) wird zum Tagesbruchteil.
        /// </summary>
        public static TDateTime ConvertDateTime(object Value)
        {
            // The checks run from most specific to most general: a TDateTime passes through, a
            // TimeSpan of six hours becomes 0.25, a double is taken as the day count, and anything
            // else is converted through DateTime.
            if (IsEmpty(Value))
                return (TDateTime)0.0;
            if (Value is TDateTime)
                return (TDateTime)Value;
            if (Value is TimeSpan)
                return (TDateTime)((TimeSpan)Value).TotalDays;
            if (Value is double)
                return (TDateTime)(double)Value;
            return (TDateTime)Convert.ToDateTime(Value);
        }

        public static int ConvertBool2Int(bool Value)
        {
            return Value ? 1 : 0;
        }

        public static object IIF(bool Condition, object TrueValue, object FalseValue)
        {
            return Condition ? TrueValue : FalseValue;
        }

        /// <summary>
        /// Null and surrounding blanks are allowed; text with a fractional part such as "12.5"
        /// fails int.TryParse and returns Default instead of being rounded.
        /// </summary>
        public static int TryConvertToInteger(string Value, int Default)
        {
            int i;
            return int.TryParse((Value ?? "").Trim(), out i) ? i : Default;
        }

        /// <summary>
        /// NumberStyles.Number allows a sign and thousands separators, so under a German culture
        /// "1.234,5" gives 1234.5; text that cannot be parsed returns Default.
        /// </summary>
        public static decimal TryConvertToDecimal(string Value, decimal Default)
        {
            decimal d;
            return decimal.TryParse((Value ?? "").Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : Default;
        }

        public static TDateTime TryConvertToDate(string Value, IFormatProvider Format, TDateTime Default)
        {
            DateTime dt;
            // Format decides the order of day, month and year; text that cannot be parsed returns
            // Default instead of throwing.
            return DateTime.TryParse((Value ?? "").Trim(), Format, DateTimeStyles.None, out dt) ? (TDateTime)dt : Default;
        }
        #endregion

        #region Datum
        /// <summary>
        /// Datum als Firebird-Literal in Hochkommas, z.B. '2024-03-05'.
        /// </summary>
        public static string GetFBDate(DateTime Value)
        {
            // The invariant culture keeps "-" as the separator whatever the user's culture is; the
            // time of day is dropped.
            return "'" + Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
        }

        public static string GetSqlDate(TDateTime Value)
        {
            // Shortcut for TDateTime values through the explicit DateTime conversion.
            return GetFBDate((DateTime)Value);
        }

        /// <summary>
        /// Datumsteil von Datum und Uhrzeit von Zeit.
        /// </summary>
        public static DateTime CombineDateTime(DateTime Datum, DateTime Zeit)
        {
            // Any date part in Zeit is ignored, so a day combined with a Zeit value of 08:30 gives
            // that day at 08:30.
            return Datum.Date + Zeit.TimeOfDay;
        }

        public static TDateTime CombineDateTime(TDateTime Datum, TDateTime Zeit)
        {
            return (TDateTime)CombineDateTime((DateTime)Datum, (DateTime)Zeit);
        }
        #endregion

        #region Texte
        public static string CutString(string Value, int MaxLength)
        {
            // Null passes through unchanged; e.g. "Obstbau" with MaxLength 3 gives "Obs". A
            // negative MaxLength makes Substring throw.
            return (Value != null && Value.Length > MaxLength) ? Value.Substring(0, MaxLength) : Value;
        }

        public static string ReplaceUmlaute(string Value)
        {
            // Each umlaut and ß becomes its two-letter form, e.g. "Gemüsebau" becomes
            // "Gemuesebau"; Value must not be null.
            return Value.Replace("ä", "ae").Replace("ö", "oe").Replace("ü", "ue").Replace("Ä", "Ae").Replace("Ö", "Oe").Replace("Ü", "Ue").Replace("ß", "ss");
        }

        /// <summary>
        /// "Name, Vorname"; fehlt ein Teil, bleibt nur der andere.
        /// </summary>
        public static string GetNamenString(string Name, string Vorname)
        {
            Name = (Name ?? "").Trim();
            Vorname = (Vorname ?? "").Trim();
            // Example: Name "Hof" and Vorname "Anna" give "Hof, Anna"; Name "Hof" with a blank
            // Vorname gives "Hof" with no comma.
            return (Name != "" && Vorname != "") ? Name + ", " + Vorname : Name + Vorname;
        }

        /// <summary>
        /// Zerlegt Text an jedem Trennzeichen. bTrim schneidet Leerraum der Teile ab, bIgnoreEmpty
        /// lässt leere Teile weg.
        /// </summary>
        public static TStringList Split(string Text, char Delimiter, bool bTrim, bool bIgnoreEmpty)
        {
            TStringList Result = new TStringList();
            // Adjacent delimiters give empty parts: "a;;b" split at ';' gives a, "" and b, or only
            // a and b when bIgnoreEmpty is set. Null Text is read as "" and gives one empty part
            // unless empty parts are ignored.
            foreach (string Part in (Text ?? "").Split(Delimiter))
            {
                string s = bTrim ? Part.Trim() : Part;
                if (!bIgnoreEmpty || s != "")
                    Result.Add(s);
            }
            return Result;
        }

        public static string FileToString(string FileName)
        {
            // Reads the whole file in Windows code page 1252, the same encoding that
            // SaveListBoxToFile writes.
            return File.ReadAllText(FileName, Encoding.GetEncoding(1252));
        }

        public static void SaveListBoxToFile(ListBox List, string FileName)
        {
            StringBuilder sb = new StringBuilder();
            // Each item becomes one line, the last one included; null items are written as empty
            // lines.
            foreach (object o in List.Items)
                sb.AppendLine(ConvertString(o));
            File.WriteAllText(FileName, sb.ToString(), Encoding.GetEncoding(1252));
        }

        /// <summary>
        /// Ein leeres Eingabefeld bekommt "0" (Null), damit es als Zahl gelesen werden kann.
        /// </summary>
        public static void SetNull(ref TextEdit Edit)
        {
            // Blank text counts as empty too, so "  " also becomes "0".
            if ((Edit.Text ?? "").Trim() == "")
                Edit.Text = "0";
        }
        #endregion

        #region Anbauarten
        /// <summary>
        /// Bezeichnungen zu TAnbauarten, Index = Wert (1 bis 5).
        /// </summary>
        private static readonly string[] Anbauarten = { "", "Obstbau", "Ackerbau", "Gemüsebau", "Weinbau", "Grünland" };

        public static string GetAnbauartBezeichnung(TAnbauarten Anbauart)
        {
            int i = (int)Anbauart;
            // Values outside 1 to 5, including 0, give ""; e.g. 3 gives "Gemüsebau".
            return (i > 0 && i < Anbauarten.Length) ? Anbauarten[i] : "";
        }

        public static TAnbauarten GetAnbauartFromBezeichnung(string Bezeichnung)
        {
            // The loop starts at 1, so the empty entry at index 0 never matches; the comparison
            // trims and ignores case, so " weinbau " gives value 4, and unknown text gives
            // taUnbekannt.
            for (int i = 1; i < Anbauarten.Length; i++)
                if (string.Compare(Anbauarten[i], (Bezeichnung ?? "").Trim(), StringComparison.CurrentCultureIgnoreCase) == 0)
                    return (TAnbauarten)i;
            return TAnbauarten.taUnbekannt;
        }

        /// <summary>
        /// Füllt die Tabelle (ID, NR, Bezeichnung) mit den Anbauarten.
        /// </summary>
        public static void FillAnbauartenTable(DataTable Table)
        {
            // Clearing first lets the method be called again without duplicating rows; Table must
            // already have the columns ID, NR and Bezeichnung.
            Table.Clear();
            for (int i = 1; i < Anbauarten.Length; i++)
            {
                DataRow r = Table.NewRow();
                // ID and NR both get the index, so each equals the TAnbauarten value of its row,
                // five rows in all.
                r["ID"] = i;
                r["NR"] = i;
                r["Bezeichnung"] = Anbauarten[i];
                Table.Rows.Add(r);
            }
        }

        /// <summary>
        /// Anzahl der Zeilen, die nicht gelöscht sind.
        /// </summary>
        public static int GetRowCount(DataTable Table)
        {
            int Result = 0;
            // Rows.Count would also count rows marked Deleted, which stay in the collection until
            // AcceptChanges.
            foreach (DataRow r in Table.Rows)
                if (r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached)
                    Result++;
            return Result;
        }
        #endregion

        #region Farben
        /// <summary>
        /// Farbwerte werden wie in Delphi (TColor) gespeichert: Rot im niedrigsten Byte, dann Grün,
        /// dann Blau.
        /// </summary>
        public static void Color2RGB(int Color, ref byte R, ref byte G, ref byte B)
        {
            // Example: 0x00FF8040 gives R = 0x40, G = 0x80, B = 0xFF; the highest byte is ignored.
            R = (byte)(Color & 0xFF);
            G = (byte)((Color >> 8) & 0xFF);
            B = (byte)((Color >> 16) & 0xFF);
        }

        public static int RGB2Color(byte R, byte G, byte B)
        {
            // Inverse of Color2RGB, e.g. R 255, G 0, B 0 gives 255; the bytes are widened to int
            // before shifting.
            return R | (G << 8) | (B << 16);
        }
        #endregion

        #region Programm und Pfade
        /// <summary>
        /// Dieses Programm ist Paul.
        /// </summary>
        public static TApplicationType ApplicationType()
        {
            return TApplicationType.atPaul;
        }

        /// <summary>
        /// Version des Programms; iStellen begrenzt die Zahl der Versionsteile, 0 = alle.
        /// </summary>
        public static string GetApplicationVersion(int iStellen)
        {
            string[] Teile = Application.ProductVersion.Split('.');
            if (iStellen <= 0 || iStellen > Teile.Length)
                iStellen = Teile.Length;
            return string.Join(".", Teile, 0, iStellen);
        }

        /// <summary>
        /// Die Berichte liegen im Unterordner Reports des Programmordners.
        /// </summary>
        public static string GetReportPath()
        {
            // The path ends with a backslash, so callers append a report file name directly.
            return Application.StartupPath + "\\Reports\\";
        }

        /// <summary>
        /// Bilder und Symbole (Kalender) liegen im Unterordner Res des Programmordners (mit dem Trenner des Systems,
        /// da Bitmap die Datei ohne Mono's IOMAP öffnet).
        /// </summary>
        public static string GetResPath()
        {
            return Path.Combine(Application.StartupPath, "Res") + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Ordner von Fruchtdat (frpaul.exe) im Programmordner; leer, wenn Fruchtdat nicht
        /// installiert ist.
        /// </summary>
        public static string GetFruchtdatPath()
        {
            string sPath = Application.StartupPath + "\\Fruchtdat\\";
            // The result depends only on whether frpaul.exe exists inside the folder, not on the
            // folder itself; a returned path ends with a backslash.
            return File.Exists(sPath + "frpaul.exe") ? sPath : "";
        }

        public static string GetTempFilename(string Extension)
        {
            // A GUID in "N" format (32 hex digits, no hyphens) makes each name unique; Extension
            // is appended as given, so it needs its own dot, e.g. ".pdf".
            return GetWorkingPath(PaulConst.rsTempPath) + Guid.NewGuid().ToString("N") + Extension;
        }

        public static TAuswertungBruttoNetto GetAuswertungBruttoNetto()
        {
            TIniFile ini = new TIniFile(GetIniFilename());
            try
            {
                // The stored integer is cast straight to the enum; without an entry the default
                // constant applies.
                return (TAuswertungBruttoNetto)ini.ReadInteger(PaulConst.rsSectionMeinPaul, PaulConst.rsSMPAuswertungenBruttoNetto, PaulConst.constSMPAuswertungenBruttoNettoDefault);
            }
            finally
            {
                ini.Free();
            }
        }

        /// <summary>
        /// The one control whose layout LockWindowUpdate currently holds suspended, or null.
        /// </summary>
        private static Control FLockedControl;

        /// <summary>
        /// Sperrt das Neuzeichnen (Layout) eines Fensters; IntPtr.Zero gibt es wieder frei.
        /// </summary>
        public static bool LockWindowUpdate(IntPtr hWndLock)
        {
            // The previous control is resumed first, so a new lock replaces the old one and at
            // most one control is suspended at a time.
            if (FLockedControl != null)
                FLockedControl.ResumeLayout();
            // Control.FromHandle gives null for a handle that belongs to no WinForms control, and
            // then nothing is suspended; each lock has to end with a call using IntPtr.Zero, or
            // the control stays suspended.
            FLockedControl = hWndLock == IntPtr.Zero ? null : Control.FromHandle(hWndLock);
            if (FLockedControl != null)
                FLockedControl.SuspendLayout();
            return true;
        }
        #endregion

        #region Grid
        public static void MoveGridPosition(GridView View, TGridPosition Position)
        {
            // Any other TGridPosition value leaves the grid unchanged.
            switch (Position)
            {
                case TGridPosition.gpFirst: View.MoveFirst(); break;
                case TGridPosition.gpPrev: View.MovePrev(); break;
                case TGridPosition.gpNext: View.MoveNext(); break;
                case TGridPosition.gpLast: View.MoveLast(); break;
            }
        }

        public static int GetCurrentCellValueINT(GridView View, string FieldName)
        {
            // Reads from the focused row, not from the selected rows.
            return ConvertInt(View.GetRowCellValue(View.FocusedRowHandle, FieldName));
        }

        public static string GetCurrentCellValueString(GridView View, string FieldName)
        {
            return ConvertString(View.GetRowCellValue(View.FocusedRowHandle, FieldName));
        }

        /// <summary>
        /// Werte des Feldes aus allen markierten Datenzeilen, durch Komma getrennt, für SQL
        /// "IN (...)". Ohne Auswahl "NULL", das keine Zeile trifft.
        /// </summary>
        public static string GetSelectedStringList(GridView View, string FieldName)
        {
            string Result = "";
            // GetSelectedRows may return null, and group rows are skipped; values are joined
            // without quotes, e.g. selected IDs 3 and 7 give "3,7".
            foreach (int h in View.GetSelectedRows() ?? new int[0])
                if (View.IsDataRow(h))
                    Result += (Result == "" ? "" : ",") + ConvertString(View.GetRowCellValue(h, FieldName));
            return Result == "" ? "NULL" : Result;
        }

        public static bool IsRowSelected(GridView View, string FieldName, object Value)
        {
            foreach (int h in View.GetSelectedRows() ?? new int[0])
                if (View.IsDataRow(h) && ConvertString(View.GetRowCellValue(h, FieldName)) == ConvertString(Value))
                    return true;
            return false;
        }

        public static void UnselectAllRows(GridView View)
        {
            View.ClearSelection();
        }

        /// <summary>
        /// Stellt den Cursor auf die Zeile, deren Feld den Wert ID hat; gibt es sie nicht, bleibt
        /// er stehen.
        /// </summary>
        public static void ReposGrid(GridView View, string FieldName, int ID)
        {
            // Stops at the first data row whose field matches; clearing the selection before
            // focusing leaves that row as the only selected one.
            for (int h = 0; h < View.RowCount; h++)
            {
                if (View.IsDataRow(h) && ConvertInt(View.GetRowCellValue(h, FieldName)) == ID)
                {
                    View.ClearSelection();
                    View.FocusedRowHandle = h;
                    View.SelectRow(h);
                    return;
                }
            }
        }

        /// <summary>
        /// Geht von einer Gruppenzeile auf ihre erste Datenzeile (auch über mehrere Ebenen).
        /// </summary>
        public static void MoveToFirstChild(GridView View, int RowHandle)
        {
            // Child 0 of a group row may itself be a group row, so the recursion goes down until
            // it reaches a data row; RowHandle must be a group row.
            int Child = View.GetChildRowHandle(RowHandle, 0);
            if (View.IsGroupRow(Child))
                MoveToFirstChild(View, Child);
            else
                View.FocusedRowHandle = Child;
        }

        public static bool IsInGridControl(Control AControl)
        {
            // Walks from the control itself up its Parent chain, so a control that is itself a
            // GridControl also counts.
            for (Control c = AControl; c != null; c = c.Parent)
                if (c is GridControl)
                    return true;
            return false;
        }

        /// <summary>
        /// Schlüsselendung wie in TFormGridSettings: "#Parent#Grid#Spalte".
        /// </summary>
        private static string GridKey(GridControl Grid, GridColumn Column)
        {
            // Example: colNR in grdBetriebe on TFormBetriebSelect gives
            // "#TFormBetriebSelect#grdBetriebe#colNR"; the setting prefixes go in front of this
            // key, and Grid must have a parent.
            return "#" + Grid.Parent.Name + "#" + Grid.Name + "#" + Column.Name;
        }

        /// <summary>
        /// Setzt die Werte in aufsteigender Reihenfolge, damit spätere Zuweisungen frühere nicht
        /// verschieben.
        /// </summary>
        private static void SetInOrder(GridColumn[] Columns, int[] Index, Action<GridColumn, int> SetIndex)
        {
            // The clones keep the caller's arrays unchanged while Array.Sort orders the columns by
            // their stored index; e.g. indexes 2, 0, 1 for columns A, B, C assign B = 0, C = 1, A
            // = 2. Entries of -1 come first, and equal indexes keep no fixed order.
            GridColumn[] c = (GridColumn[])Columns.Clone();
            int[] k = (int[])Index.Clone();
            Array.Sort(k, c);
            for (int i = 0; i < c.Length; i++)
                SetIndex(c[i], k[i]);
        }

        /// <summary>
        /// Liest das Spaltenlayout aus der Ini-Datei; fehlt ein Eintrag, gilt die beim Laden des
        /// Formulars gemerkte Standardeinstellung der Spalte.
        /// </summary>
        public static void LoadGridSettings(GridControl Grid, TList lDefaultCols, TList lDefaultSettings)
        {
            // The cast requires the grid's default view to be a GridView.
            GridView View = (GridView)Grid.DefaultView;
            int n = View.Columns.Count;
            GridColumn[] Cols = new GridColumn[n];
            int[] VisibleIndex = new int[n], SortIndex = new int[n], GroupIndex = new int[n];
            string sec = PaulConst.rsSectionGridSettings;
            TIniFile ini = new TIniFile(GetIniFilename());
            try
            {
                for (int i = 0; i < n; i++)
                {
                    GridColumn col = View.Columns[i];
                    string s = GridKey(Grid, col);
                    TGridDefaultSetting d;
                    // lDefaultCols and lDefaultSettings are parallel lists: the column's position
                    // in the first picks its remembered defaults in the second; a column not
                    // listed uses its current values as defaults.
                    int iDefault = lDefaultCols.IndexOf(col);
                    if (iDefault >= 0)
                        d = (TGridDefaultSetting)lDefaultSettings.get_Items(iDefault);
                    else
                    {
                        d.width = col.Width; d.SortMode = col.SortMode; d.SortOrder = col.SortOrder; d.SortIndex = col.SortIndex;
                        d.VisibleIndex = col.VisibleIndex; d.GroupIndex = col.GroupIndex; d.Visible = col.Visible;
                    }
                    Cols[i] = col;
                    // Width, sort mode, sort order and visibility are set at once; the three index
                    // values are only collected here, because setting them column by column would
                    // shift the other columns.
                    col.Width = ini.ReadInteger(sec, PaulConst.rsSGSWidth + s, d.width);
                    col.SortMode = (ColumnSortMode)ini.ReadInteger(sec, PaulConst.rsSGSSortMode + s, (int)d.SortMode);
                    col.SortOrder = (ColumnSortOrder)ini.ReadInteger(sec, PaulConst.rsSGSSortOrder + s, (int)d.SortOrder);
                    col.Visible = ini.ReadBool(sec, PaulConst.rsSGSVisible + s, d.Visible);
                    SortIndex[i] = ini.ReadInteger(sec, PaulConst.rsSGSSortIndex + s, d.SortIndex);
                    VisibleIndex[i] = ini.ReadInteger(sec, PaulConst.rsSGSVisibleIndex + s, d.VisibleIndex);
                    GroupIndex[i] = ini.ReadInteger(sec, PaulConst.rsSGSGroupIndex + s, d.GroupIndex);
                }
                // Sort indexes are applied first, then group indexes, then visible positions, each
                // in ascending order.
                SetInOrder(Cols, SortIndex, (c, i) => c.SortIndex = i);
                SetInOrder(Cols, GroupIndex, (c, i) => c.GroupIndex = i);
                // Banded views only know visible or hidden (see TFormStandard.SaveDefaultGridSettings).
                if (!(View is AdvBandedGridView))
                    SetInOrder(Cols, VisibleIndex, (c, i) => c.VisibleIndex = i);
            }
            finally
            {
                ini.Free();
            }
        }

        public static void SaveGridSettings(GridControl Grid)
        {
            GridView View = (GridView)Grid.DefaultView;
            string sec = PaulConst.rsSectionGridSettings;
            TIniFile ini = new TIniFile(GetIniFilename());
            try
            {
                // Writes the same seven values under the same keys that LoadGridSettings reads, so
                // a save followed by a load restores the layout.
                for (int i = 0; i < View.Columns.Count; i++)
                {
                    GridColumn col = View.Columns[i];
                    string s = GridKey(Grid, col);
                    ini.WriteInteger(sec, PaulConst.rsSGSWidth + s, col.Width);
                    ini.WriteInteger(sec, PaulConst.rsSGSSortMode + s, (int)col.SortMode);
                    ini.WriteInteger(sec, PaulConst.rsSGSSortOrder + s, (int)col.SortOrder);
                    ini.WriteInteger(sec, PaulConst.rsSGSSortIndex + s, col.SortIndex);
                    ini.WriteInteger(sec, PaulConst.rsSGSVisibleIndex + s, col.VisibleIndex);
                    ini.WriteInteger(sec, PaulConst.rsSGSGroupIndex + s, col.GroupIndex);
                    ini.WriteBool(sec, PaulConst.rsSGSVisible + s, col.Visible);
                }
            }
            finally
            {
                ini.Free();
            }
        }

        /// <summary>
        /// Liest Zeilenzahl, Breite und Sortierung der Auswahlliste sowie Sichtbarkeit, Breite und
        /// Sortierrichtung jeder Spalte; fehlt ein Eintrag, bleibt der aktuelle Wert.
        /// </summary>
        public static void LoadLookupEditSettings(LookUpEdit Edit)
        {
            // Each column key adds "#FieldName" to the edit's key, so columns are matched by field
            // name, not by position.
            string s = "#" + Edit.Parent.Name + "#" + Edit.Name;
            string sec = PaulConst.rsSectionLookupSettings;
            TIniFile ini = new TIniFile(GetIniFilename());
            try
            {
                // The current values serve as defaults, so an edit that was never saved keeps its
                // designer settings.
                Edit.Properties.DropDownRows = ini.ReadInteger(sec, PaulConst.rsLSDropDownRows + s, Edit.Properties.DropDownRows);
                Edit.Properties.PopupWidth = ini.ReadInteger(sec, PaulConst.rsLSPopupWidht + s, Edit.Properties.PopupWidth);
                Edit.Properties.SortColumnIndex = ini.ReadInteger(sec, PaulConst.rsLSSortColumnIndex + s, Edit.Properties.SortColumnIndex);
                for (int i = 0; i < Edit.Properties.Columns.Count; i++)
                {
                    LookUpColumnInfo col = Edit.Properties.Columns[i];
                    string c = s + "#" + col.FieldName;
                    col.Visible = ini.ReadBool(sec, PaulConst.rsLSVisible + c, col.Visible);
                    col.Width = ini.ReadInteger(sec, PaulConst.rsLSWidth + c, col.Width);
                    col.SortOrder = (ColumnSortOrder)ini.ReadInteger(sec, PaulConst.rsLSSortFlags + c, (int)col.SortOrder);
                }
            }
            finally
            {
                ini.Free();
            }
        }

        public static void SaveLookupEditSettings(LookUpEdit Edit)
        {
            // Builds the same keys as LoadLookupEditSettings, so the values written here are the
            // ones read back there.
            string s = "#" + Edit.Parent.Name + "#" + Edit.Name;
            string sec = PaulConst.rsSectionLookupSettings;
            TIniFile ini = new TIniFile(GetIniFilename());
            try
            {
                ini.WriteInteger(sec, PaulConst.rsLSDropDownRows + s, Edit.Properties.DropDownRows);
                ini.WriteInteger(sec, PaulConst.rsLSPopupWidht + s, Edit.Properties.PopupWidth);
                ini.WriteInteger(sec, PaulConst.rsLSSortColumnIndex + s, Edit.Properties.SortColumnIndex);
                for (int i = 0; i < Edit.Properties.Columns.Count; i++)
                {
                    LookUpColumnInfo col = Edit.Properties.Columns[i];
                    string c = s + "#" + col.FieldName;
                    ini.WriteBool(sec, PaulConst.rsLSVisible + c, col.Visible);
                    ini.WriteInteger(sec, PaulConst.rsLSWidth + c, col.Width);
                    ini.WriteInteger(sec, PaulConst.rsLSSortFlags + c, (int)col.SortOrder);
                }
            }
            finally
            {
                ini.Free();
            }
        }
        #endregion

        #region Menü
        /// <summary>
        /// Schaltet alle Einträge der Liste frei oder sperrt sie, Untermenüs mit all ihren
        /// Einträgen eingeschlossen.
        /// </summary>
        public static void SetEnabledBarItems(BarItemLinkReadOnlyCollection Links, bool Enabled)
        {
            // Enabled belongs to the item, so the item changes wherever else it is linked too;
            // sub-menus are handled by recursion over their own links.
            for (int i = 0; i < Links.Count; i++)
            {
                BarItem Item = Links[i].Item;
                Item.Enabled = Enabled;
                if (Item is BarSubItem)
                    SetEnabledBarItems(((BarSubItem)Item).ItemLinks, Enabled);
            }
        }

        /// <summary>
        /// Löst den Klick eines Menüeintrags aus (Navigationsleiste, Kontextmenü), aber nur, wenn
        /// er freigeschaltet ist: gesperrte Einträge (Lizenz) bleiben auch auf diesem Weg zu.
        /// </summary>
        public static void PerformBarItemClick(BarItem Item)
        {
            if (Item.Enabled)
                Item.PerformClick();
        }
        #endregion
    }
}
