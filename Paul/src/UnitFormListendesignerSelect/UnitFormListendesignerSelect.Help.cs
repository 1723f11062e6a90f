/*
 * Turns the stored field settings of a list into fixed-width text. GetFieldInfo reads each field's
 * settings and its column type from the Firebird system tables into a Hashtable of TFieldInfo
 * keyed by position; GetUeberschrift builds the heading line from those entries, and
 * FormatFieldValue renders one value per field for FillDT. GetFormatLength gives the width each
 * heading is cut or padded to, taken from the same settings FormatFieldValue uses. GetTitel
 * supplies the list's name for the report title. GetFieldInfo must run first, since the other
 * methods only read the Hashtable it fills.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;

using UnitCommon.Units;
using UnitFormReportViewer;
using UnitListendesigner;
using UnitPaulConst.Units;

namespace UnitFormListendesignerSelect
{
    public partial class TFormListendesignerSelect
    {
        #region Help Functions

        /// <summary>
        /// Returns the first count characters of s, the whole string when it is shorter, and an
        /// empty string for null or a count of zero or less.
        /// </summary>
        static string CopyLeft(string s, int count)
        {
            if (s == null || count <= 0)
            {
                return "";
            }
            if (s.Length > count)
            {
                return s.Substring(0, count);
            }
            return s;
        }

        /// <summary>
        /// Renders one column value as text according to the field's format type; a format type not
        /// listed gives an empty string.
        /// </summary>
        internal string FormatFieldValue(object Value, TFieldInfo fi)
        {
            string res = "";
            switch (fi.FormatType)
            {
                case TFormatType.ftStringFormat:
                    // A DBNull value turns into an empty string here and is then padded to the
                    // full width.
                    string str = Value.ToString();
                    // Longer text is cut to Laenge and shorter text padded with spaces: with
                    // Laenge 5, Abcdefg becomes Abcde and Ab becomes "Ab   ".
                    if (str.Length > fi.stringF.Laenge)
                    {
                        str = CopyLeft(str, fi.stringF.Laenge);
                    }
                    else
                    {
                        if (str.Length < fi.stringF.Laenge)
                        {
                            str += StrUtils.DupeString(" ", fi.stringF.Laenge - str.Length);
                        }
                    }
                    res = str;
                    break;
                case TFormatType.ftDecimalFormat:
                {
                    decimal dbl = UnitCommon.Units.UnitCommon.ConvertFloat(Value);

                    // With Stellen 3 and Dezimalstellen 2 the pattern is 000.00, where the point
                    // stands for the current culture's decimal separator, so 5.5 prints as 005,50
                    // under a German culture.
                    string fmt = StrUtils.DupeString("0", fi.decimalF.Stellen);
                    fmt += "." + StrUtils.DupeString("0", fi.decimalF.Dezimalstellen);
                    
                    res = dbl.ToString(fmt);
                    
                    // With leading zeros off, zeros before the separator are replaced by spaces
                    // from the left until a non-zero digit, the separator or the last character is
                    // reached; a zero directly before the separator is kept, so 005,50 becomes "
                    // 5,50", 000,25 becomes "  0,25" and the width does not change.
                    if (! fi.decimalF.FuehrendeNullen )
                    {
                        CultureInfo ci = Thread.CurrentThread.CurrentCulture;
                        int i = 1;
                        bool ende = false;
                        while (i < res.Length && res[i-1].ToString() != ci.NumberFormat.NumberDecimalSeparator && !ende)
                        {
                            if (res[i-1] == '0' && res[i+1-1].ToString() != ci.NumberFormat.NumberDecimalSeparator)
                            {
                                res = res.Remove(i-1, 1).Insert(i-1, " ");
                            }
                            else
                            {
                                ende = true;
                            }
                            i++;
                        }
                    }
                }
                    break;

                case TFormatType.ftIntegerformat:
                {
                    // Stellen sets the minimum number of digits: with 3, the value 7 gives 007 and
                    // 1234 stays 1234.
                    int iValue = UnitCommon.Units.UnitCommon.ConvertInt(Value);
                    string fmt = StrUtils.DupeString("0", fi.integerF.Stellen);
                    res = iValue.ToString(fmt);
                    // Same zero-to-space loop as for decimals; an integer text has no separator
                    // and the loop never reaches the last character, so 007 becomes "  7" and 000
                    // becomes "  0".
                    if (! fi.integerF.FuehrendeNullen )
                    {
                        CultureInfo ci = Thread.CurrentThread.CurrentCulture;
                        int i = 1;
                        bool ende = false;
                        while (i < res.Length && res[i-1].ToString() != ci.NumberFormat.NumberDecimalSeparator && !ende)
                        {
                            if (res[i-1] == '0' && res[i+1-1].ToString() != ci.NumberFormat.NumberDecimalSeparator)
                            {
                                res = res.Remove(i-1, 1).Insert(i-1, " ");
                            }
                            else
                            {
                                ende = true;
                            }
                            i++;
                        }
                    }
                }
                break;
                case TFormatType.ftBoolFormat:
                    // Only a value that converts to 1 counts as true; the shorter of the two texts
                    // is padded with spaces, so with Ja and Nein a true value prints as "Ja  ".
                    if (UnitCommon.Units.UnitCommon.ConvertInt(Value) == 1)
                    {
                        res = fi.boolF.Wahr;
                        if (fi.boolF.Wahr.Length < fi.boolF.Unwahr.Length)
                        {
                            res += StrUtils.DupeString(" ", fi.boolF.Unwahr.Length-fi.boolF.Wahr.Length);
                        }
                    }
                    else
                    {
                        res = fi.boolF.Unwahr;
                        if (fi.boolF.Unwahr.Length < fi.boolF.Wahr.Length)
                        {
                            res += StrUtils.DupeString(" ", fi.boolF.Wahr.Length-fi.boolF.Unwahr.Length);
                        }
                    }
                    break;
                case TFormatType.ftDateFormat:
                    {
                        // Date, date-time and time values are converted to System.DateTime and
                        // formatted with the patterns from GetDateFormat and GetTimeFormat under
                        // the current culture.
                        System.DateTime dt = (System.DateTime)UnitCommon.Units.UnitCommon.ConvertDateTime(Value);
                        string fmt;
                        fmt = GetDateFormat(fi);

                        res = dt.ToString(fmt);
                    }
                    break;
                case TFormatType.ftDateTimeFormat:
                    {
                        System.DateTime dt = (System.DateTime)UnitCommon.Units.UnitCommon.ConvertDateTime(Value);
                        string fmt;
                        // The date and time patterns are joined with one space, e.g. dd.MM.yy
                        // HH:mm:ss.
                        fmt = GetDateFormat(fi) + " ";
                        fmt += GetTimeFormat(fi);

                        res = dt.ToString(fmt);
                    }
                    break;
                case TFormatType.ftTimeFormat:
                    {
                        System.DateTime dt = (System.DateTime)UnitCommon.Units.UnitCommon.ConvertDateTime(Value);
                        string fmt;
                        fmt = GetTimeFormat(fi);

                        res = dt.ToString(fmt);
                    }
                    break;
            }
            return res;
        }

        /// <summary>
        /// Gives the character width GetUeberschrift reserves for a field; a format type not listed
        /// gives 0.
        /// </summary>
        internal int GetFormatLength(TFieldInfo fi)
        {
            int res = 0;
            switch (fi.FormatType)
            {
                case TFormatType.ftStringFormat:
                    res = fi.stringF.Laenge;
                    break;
                case TFormatType.ftDecimalFormat:
                    // Integer places plus one for the separator plus decimal places: 3 and 2 give
                    // 6, the length of 005,50.
                    res = fi.decimalF.Stellen + 1 +
                        fi.decimalF.Dezimalstellen;
                    break;
                case TFormatType.ftIntegerformat:
                    res = fi.integerF.Stellen;
                    break;
                case TFormatType.ftBoolFormat:
                    // The length of the longer of the true and false texts, e.g. 4 for Ja and
                    // Nein.
                    res = (int)System.Math.Ceiling((double)System.Math.Max(fi.boolF.Wahr.Length, fi.boolF.Unwahr.Length));
                    break;
                case TFormatType.ftDateFormat:
                    res = GetDateLength(fi);
                    break;
                case TFormatType.ftDateTimeFormat:
                    // Date width, one space, then time width: two-digit month and year with
                    // seconds give 9 + 1 + 8 = 18.
                    res = GetDateLength(fi) + 1 + GetTimeLength(fi);
                    break;
                case TFormatType.ftTimeFormat:
                    res = GetTimeLength(fi);
                    break;
            }
            return res;
        }

        /// <summary>
        /// Builds the heading line: for each position from 0 to Count - 1 it takes that field's
        /// Ueberschrift, cuts or pads it to GetFormatLength, and joins the pieces with single
        /// spaces, the same separator FillDT puts between values.
        /// </summary>
        internal string GetUeberschrift(Hashtable ht)
        {
            int i;
            string str;

            string res = "";
            TFieldInfo fi = default(TFieldInfo);
            for (i = 0; i != ht.Count; i++)
            {
                // Hashtable enumeration does not follow the field order, so every entry is scanned
                // for the key that converts to the current position.
                foreach (DictionaryEntry o in ht)
                {
                    if (UnitCommon.Units.UnitCommon.ConvertInt(o.Key) == i)
                    {
                        fi = (TFieldInfo)o.Value;
                    }
                }

                if (res != "")
                {
                    res += " ";
                }

                // With headings Bezeichnung (string, Laenge 5) and Nr (integer, Stellen 4) the
                // line becomes "Bezei Nr  ".
                str = CopyLeft(fi.Ueberschrift, GetFormatLength(fi));
                while (str.Length < GetFormatLength(fi))
                {
                    str += " ";
                }
                res += str;
            }
            return res;
        }

        /// <summary>
        /// Reads the list's Bezeichnung for the report title; an ID with no LISTEN row leaves the
        /// title empty.
        /// </summary>
        internal string GetTitel(int ListeID)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand com;

            FirebirdSql.Data.FirebirdClient.FbDataReader dr = null;
            string res = "";
            com = new FirebirdSql.Data.FirebirdClient.FbCommand();
            try
            {
                com.Connection = F_fbCon;
                com.CommandText = "SELECT L.BEZEICHNUNG "
                    +"FROM LISTEN L "
                    +"WHERE L.ID = @ID ";
                com.Prepare();
                com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = ListeID;
                dr = com.ExecuteReader();
                if (dr.Read())
                {
                    res = UnitCommon.Units.UnitCommon.ConvertString(dr["Bezeichnung"]);
                }
                dr.Close();
            }
            finally
            {
                TObjectHelper.Free(com);
                TObjectHelper.Free(dr);
            }
            return res;
        }


        /// <summary>
        /// Fills ht with one TFieldInfo per field of the list, keyed by its zero-based position in
        /// POS order. For each field it copies the format and heading settings, asks the Firebird
        /// system tables for the column's domain and type in F_Table to choose the format type,
        /// then copies the filter values that belong to that type.
        /// </summary>
        internal void GetFieldInfo(int ListeID, ref Hashtable ht)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader dr = null, dr2 = null;
            FirebirdSql.Data.FirebirdClient.FbCommand com, com2;
            com = new FirebirdSql.Data.FirebirdClient.FbCommand();
            com2 = new FirebirdSql.Data.FirebirdClient.FbCommand();

            // Clearing first makes the keys start at 0 even when the caller passes a table that
            // already has entries.
            ht.Clear();

            string str;
            int i;
            TFieldInfo tf = default(TFieldInfo);

            try
            {
                com2.Connection = F_fbCon;
                // Joins the table's column to its domain in rdb$fields and the domain's field type
                // to its name in rdb$types; TRIM strips trailing blanks from the returned names
                // before they are compared below.
                com2.CommandText = "select trim(f.rdb$field_source) AS DOM, TRIM(t.rdb$type_name) AS TYPE " +
                    "from rdb$relation_fields f " +
                    "join rdb$fields d on (d.rdb$field_name = f.rdb$field_source) " +
                    "join rdb$types t on (t.rdb$type = d.rdb$field_type) " +
                    "where f.rdb$relation_name = @tablename " +
                    "  and t.rdb$field_name = 'RDB$FIELD_TYPE' " +
                    "  and f.rdb$field_name = @fieldname ";
                // The command is prepared once and reused for every field; only @fieldname changes
                // from row to row.
                com2.Prepare();
                com2.Parameters.Add("@tablename", FirebirdSql.Data.FirebirdClient.FbDbType.Char).Value = F_Table;
                com2.Parameters.Add("@fieldname", FirebirdSql.Data.FirebirdClient.FbDbType.Char); // fieldname wird in der Schleife gesetzt


                com.Connection = F_fbCon;
                com.CommandText = "SELECT L.TAB, LF.FELDNAME, LF.POS, "
                    + "LF.STRINGLAENGE,LF.DECIMALSTELLEN,LF.DECIMALFUEHRENDENULLEN, LF.DECIMALNACHKOMMASTELLEN,"
                    + "LF.DECIMALTAUSENDERTRENNZEICHEN,LF.INTEGERSTELLEN, LF.INTEGERFUEHRENDENULLEN,"
                    + "LF.INTEGERTAUSENDERTRENNZEICHEN, LF.BOOLWAHR, LF.BOOLUNWAHR, LF.DATUMJAHRFORMAT,"
                    + "LF.DATUMMONATFORMAT, LF.UHRZEITSEKUNDENANZEIGEN, LF.UEBERSCHRIFT, LF.FILTERTYPE,"
                    + "LF.FILTERSTRINGVALUE,LF.FILTERSTRINGVON, LF.FILTERSTRINGBIS, LF.FILTERNUMBERVALUE,"
                    + "LF.FILTERNUMBERVON, LF.FILTERNUMBERBIS, LF.FILTERBOOLVALUE, LF.FILTERDATETIMEVALUE,"
                    + "LF.FILTERDATETIMEVON, LF.FILTERDATETIMEBIS "
                    + "FROM LISTEN_FELDER LF "
                    + "LEFT OUTER JOIN LISTEN L ON (L.ID = LF.LISTEID) "
                    + "WHERE LISTEID = @ID "
                    + "ORDER BY POS";
                com.Prepare();
                com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = ListeID;
                dr = com.ExecuteReader();
                // i counts the rows read, so it is the field's position in POS order and becomes
                // its key.
                i = 0;
                while (dr.Read())
                {
                    if (!ht.Contains(i))
                    {
                        // tf is a reused local; a new TFilter is made for each field, and the
                        // other members are set again on each row. A type not matched below
                        // (CHAR, DOUBLE, BLOB, ...) gets the string format, as in the layout designer.
                        tf.Filter = new TFilter();
                        tf.FormatType = TFormatType.ftStringFormat;
                        // The settings of every format are copied whatever the type, so the entry
                        // keeps them all; flags stored as integers count as set only when they
                        // equal 1.
                        tf.stringF.Laenge = UnitCommon.Units.UnitCommon.ConvertInt(dr["StringLaenge"]);
                        tf.decimalF.Stellen = UnitCommon.Units.UnitCommon.ConvertInt(dr["DecimalStellen"]);
                        tf.decimalF.FuehrendeNullen = UnitCommon.Units.UnitCommon.ConvertInt(dr["DecimalFuehrendeNullen"]) == 1;
                        tf.decimalF.Dezimalstellen = UnitCommon.Units.UnitCommon.ConvertInt(dr["DecimalNachkommastellen"]);
                        tf.decimalF.Tausendertrennzeichen = UnitCommon.Units.UnitCommon.ConvertInt(dr["DecimalTausendertrennzeichen"]) == 1;
                        tf.integerF.Stellen = UnitCommon.Units.UnitCommon.ConvertInt(dr["IntegerStellen"]);
                        tf.integerF.FuehrendeNullen = UnitCommon.Units.UnitCommon.ConvertInt(dr["IntegerFuehrendeNullen"]) == 1;
                        tf.integerF.Tausendertrennzeichen = UnitCommon.Units.UnitCommon.ConvertInt(dr["IntegerTausendertrennzeichen"]) == 1;
                        tf.boolF.Wahr = UnitCommon.Units.UnitCommon.ConvertString(dr["BoolWahr"]);
                        tf.boolF.Unwahr = UnitCommon.Units.UnitCommon.ConvertString(dr["BoolUnwahr"]);
                        tf.dateF.JahrFormat = (TJahrFormat)UnitCommon.Units.UnitCommon.ConvertInt(dr["DatumJahrformat"]);
                        tf.dateF.MonatFormat = (TMonatsFormat)UnitCommon.Units.UnitCommon.ConvertInt(dr["DatumMonatFormat"]);
                        tf.timeF.SekundenAnzeigen = UnitCommon.Units.UnitCommon.ConvertInt(dr["UhrzeitSekundenAnzeigen"]) == 1;
                        tf.Ueberschrift = UnitCommon.Units.UnitCommon.ConvertString(dr["UEBERSCHRIFT"]);

                        //ermittle Feldtyp
                        com2.Parameters["@fieldname"].Value = dr["FELDNAME"];
                        dr2 = com2.ExecuteReader();
                        // If the field is not found in F_Table, no row comes back and the string
                        // format set above stays.
                        if (dr2.Read())
                        {
                            // The BOOLEAN domain is checked before the type name, so such a column
                            // gets the bool format whatever its storage type; INT64 maps to
                            // decimal, SHORT and LONG to integer, VARYING to string, and DATE,
                            // TIMESTAMP and TIME to the date, date-time and time formats.
                            if (UnitCommon.Units.UnitCommon.ConvertString(dr2["DOM"]) == "BOOLEAN")
                            {
                                tf.FormatType = TFormatType.ftBoolFormat;
                            }
                            else
                            {
                                str = UnitCommon.Units.UnitCommon.ConvertString(dr2["TYPE"]);
                                if (str == "INT64")
                                {
                                    tf.FormatType = TFormatType.ftDecimalFormat;
                                }
                                else
                                    if (str == "SHORT")
                                    {
                                        tf.FormatType = TFormatType.ftIntegerformat;
                                    }
                                    else
                                        if (str == "VARYING")
                                        {
                                            tf.FormatType = TFormatType.ftStringFormat;
                                        }
                                        else
                                            if (str == "DATE")
                                            {
                                                tf.FormatType = TFormatType.ftDateFormat;
                                            }
                                            else
                                                if (str == "LONG")
                                                {
                                                    tf.FormatType = TFormatType.ftIntegerformat;
                                                }
                                                else
                                                    if (str == "TIMESTAMP")
                                                    {
                                                        tf.FormatType = TFormatType.ftDateTimeFormat;
                                                    }
                                                    else
                                                        if (str == "TIME")
                                                        {
                                                            tf.FormatType = TFormatType.ftTimeFormat;
                                                        }
                            }
                        }
                        // The reader is closed here so com2 can be run again for the next field.
                        dr2.Close();

                        //ermittle Filter
                        tf.Filter.FilterType = (TFilterType)UnitCommon.Units.UnitCommon.ConvertInt(dr["FILTERTYPE"]);
                        // Only the filter columns matching the chosen format type are read; the
                        // bool format takes only an equality value, so its Von and Bis stay as the
                        // new TFilter left them.
                        switch (tf.FormatType)
                        {
                            case TFormatType.ftStringFormat:
                                tf.Filter.GleichValue = dr["FILTERSTRINGVALUE"];
                                tf.Filter.VonValue = dr["FILTERSTRINGVON"];
                                tf.Filter.BisValue = dr["FILTERSTRINGBIS"];
                                break;
                            case TFormatType.ftDecimalFormat:
                            case TFormatType.ftIntegerformat:
                                tf.Filter.GleichValue = dr["FILTERNUMBERVALUE"];
                                tf.Filter.VonValue = dr["FILTERNUMBERVON"];
                                tf.Filter.BisValue = dr["FILTERNUMBERBIS"];
                                break;
                            case TFormatType.ftBoolFormat:
                                tf.Filter.GleichValue = dr["FILTERBOOLVALUE"];
                                break;
                            case TFormatType.ftDateFormat:
                            case TFormatType.ftDateTimeFormat:
                            case TFormatType.ftTimeFormat:
                                tf.Filter.GleichValue = dr["FILTERDATETIMEVALUE"];
                                tf.Filter.VonValue = dr["FILTERDATETIMEVON"];
                                tf.Filter.BisValue = dr["FILTERDATETIMEBIS"];
                                break;
                        }
                        // The key is i converted to a string; GetSQL, FillDT and GetUeberschrift
                        // convert keys back with ConvertInt before comparing.
                        ht.Add(UnitCommon.Units.UnitCommon.ConvertString(i), tf);
                    }
                    i++;
                }
                dr.Close();
            }
            finally
            {
                TObjectHelper.Free(dr);
                TObjectHelper.Free(com);
                TObjectHelper.Free(com2);
                TObjectHelper.Free(dr2);
            }
        }
        #endregion Help Functions
    }
}
