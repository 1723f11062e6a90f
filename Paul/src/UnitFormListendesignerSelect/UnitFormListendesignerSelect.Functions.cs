/*
 * Produces the data for the printed list: RefreshGrid reloads the selection grid, GetSQL turns a
 * stored list definition into a SELECT over its source table, and FillDT runs that SELECT and
 * renders each result row as one text line. GetSQL and FillDT look up each column's TFieldInfo in
 * the Hashtable by its zero-based position, so they depend on GetFieldInfo having filled it with
 * keys in the same POS order. The static helpers give .NET date and time format strings and widths
 * for display and SQL literals for filter values.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;

using UnitCommon.Units;
using UnitListendesigner;

namespace UnitFormListendesignerSelect
{
    public partial class TFormListendesignerSelect
    {
        #region Functions

        /// <summary>
        /// Clears dtListen before filling so rows from an earlier call do not remain; it relies on
        /// the Load handler having given comGrid its connection, and runs again after each add,
        /// edit or delete.
        /// </summary>
        public void RefreshGrid()
        {
            dtListen.Clear();
            comGrid.Parameters["@TAB"].Value = F_Table;
            daGrid.Fill(dtListen);
        }

        #endregion Functions

        #region help functions
        /// <summary>
        /// Reads the list's fields in POS order, joins their names into the column list, and for
        /// each field whose TFieldInfo has a filter adds a parenthesised condition; the conditions
        /// are joined with AND.
        /// </summary>
        internal string GetSQL(int ListeID, Hashtable ht)
        {
            int i;
            FirebirdSql.Data.FirebirdClient.FbDataReader d = null;

            string Tab = "";
            string funs = "";
            string Filter = "";
            string res;

            TFieldInfo tf = default(TFieldInfo);

            FirebirdSql.Data.FirebirdClient.FbCommand com = new FirebirdSql.Data.FirebirdClient.FbCommand();
            try
            {
                com.Connection = F_fbCon;
                // The outer join returns the LISTEN row even for a list without fields, and ORDER
                // BY LF.POS makes the row counter i match the keys GetFieldInfo stored in ht.
                com.CommandText = "SELECT L.ID, L.BEZEICHNUNG, L.TAB, LF.FELDNAME, LF.POS "
                + "FROM LISTEN L "
                + "LEFT OUTER JOIN LISTEN_FELDER LF "
                + "ON (LF.LISTEID = L.ID) "
                + "WHERE L.ID = @ID "
                + "ORDER BY LF.POS";
                com.Prepare();
                com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = ListeID;
                i = 0;
                d = com.ExecuteReader();
                while (d.Read())
                {
                    // Every row carries the same TAB, so only the first one is read.
                    if (Tab == "")
                    {
                        Tab = UnitCommon.Units.UnitCommon.ConvertString(d["TAB"]);
                    }
                    string fun = UnitCommon.Units.UnitCommon.ConvertString(d["FELDNAME"]);
                    if (funs != "")
                    {
                        funs += ", ";
                    }
                    // For fields NAME and MENGE, funs becomes "NAME, MENGE".
                    funs += fun;

                    // Keys are stored as strings, so each is converted back to an int before it is
                    // compared with i.
                    foreach ( DictionaryEntry o in ht )
                    {
                        if (UnitCommon.Units.UnitCommon.ConvertInt(o.Key) == i)
                        {
                            tf = (TFieldInfo)o.Value;
                        }
                    }

                    // ftKeinFilter adds nothing; any other filter type first adds " AND " when an
                    // earlier field already produced a condition.
                    if (tf.Filter.FilterType != TFilterType.ftKeinFilter)
                    {
                        if (Filter != "")
                        {
                            Filter += " AND ";
                        }

                        switch (tf.Filter.FilterType)
                        {
                            case TFilterType.ftKeinFilter:
                                break;
                            case TFilterType.ftIstGleich:
                                // For a string field NAME with the value it's this yields (NAME =
                                // 'it''s'), since FormatFilterValue quotes and escapes by format
                                // type.
                                Filter += "(" + fun + " = " + FormatFilterValue(tf.FormatType, tf.Filter.GleichValue) + ")";
                                break;
                            case TFilterType.ftIstUngleich:
                                Filter += "(" + fun + " <> " + FormatFilterValue(tf.FormatType, tf.Filter.GleichValue) + ")";
                                break;
                            case TFilterType.ftIstGroesser:
                                Filter += "(" + fun + " > " + FormatFilterValue(tf.FormatType, tf.Filter.GleichValue) + ")";
                                break;
                            case TFilterType.ftIstKleiner:
                                Filter += "(" + fun + " < " + FormatFilterValue(tf.FormatType, tf.Filter.GleichValue) + ")";
                                break;
                            case TFilterType.ftIstZwischen:
                                // VonValue and BisValue are inclusive bounds: an integer field
                                // MENGE with 1 and 5 gives (MENGE >= 1 AND MENGE <= 5).
                                Filter += "(" + fun + " >= " + FormatFilterValue(tf.FormatType, tf.Filter.VonValue) + " AND " +
                                    fun + " <= " + FormatFilterValue(tf.FormatType, tf.Filter.BisValue) + ")";
                                break;
                        }
                    }
                    i++;
                }
                d.Close();
                // Example: SELECT NAME, MENGE FROM ARTIKEL WHERE (NAME = 'A') AND (MENGE > 3);
                // without filters the WHERE part is left out.
                res = "SELECT " + funs + " FROM " + Tab;
                if (Filter != "")
                {
                    res += " WHERE " + Filter;
                }

            }
            finally
            {
                TObjectHelper.Free(d);
                TObjectHelper.Free(com);
            }

            return res;
        }

        /// <summary>
        /// Adds one row to dt per result row: Pos is a counter starting at 1, and Line holds every
        /// column's formatted value separated by single spaces.
        /// </summary>
        internal void FillDT(DataTable dt, string SQL, Hashtable FieldInfo)
        {
            // Removes the lines of an earlier print so only this list's lines reach the report.
            dt.Clear();
            int c, j;
            FirebirdSql.Data.FirebirdClient.FbCommand com = new FirebirdSql.Data.FirebirdClient.FbCommand(SQL, F_fbCon);
            FirebirdSql.Data.FirebirdClient.FbDataReader data = null;
            TFieldInfo fi = default(TFieldInfo);
            try
            {
                data = com.ExecuteReader();
                int i = 0;
                while (data.Read())
                {
                    i++;
                    string line = "";
                    // Column j of the result is the j-th field in POS order, so its TFieldInfo is
                    // the entry whose key converts to j.
                    for (j = 0, c = data.FieldCount-1; j <= c; j++)
                    {
                        foreach ( DictionaryEntry o in FieldInfo )
                        {
                            if (UnitCommon.Units.UnitCommon.ConvertInt(o.Key) == j)
                            {
                              fi = (TFieldInfo) o.Value;
                            }
                        }

                        if (line != "")
                        {
                            line += " ";
                        }
                        // With a string field of length 5 holding Abc and an integer field of 3
                        // places with leading zeros holding 7, the line is "Abc   007".
                        line += FormatFieldValue(data[j], fi);
                    }
                    dt.Rows.Add(new object[]{i, line});
                }
                data.Close();
            }
            finally
            {
                TObjectHelper.Free(data);
                TObjectHelper.Free(com);
            }
        }

        #region static

        /// <summary>
        /// Width GetUeberschrift reserves for a date column: 3 for the day part, plus 3 or 4 for
        /// the month and 3 or 5 for the year, so two-digit month and year give 9 and month name
        /// with four-digit year gives 12.
        /// </summary>
        static int GetDateLength(TFieldInfo fi)
        {
            int res = 3;
            if (fi.dateF.MonatFormat == TMonatsFormat.mfZweistellig)
            {
                res += 3;
            }
            else
            {
                res += 4;
            }
            if (fi.dateF.JahrFormat == TJahrFormat.jfZweistellig)
            {
                res += 3;
            }
            else
            {
                res += 5;
            }
            return res;
        }        

        /// <summary>
        /// 5 characters for hours and minutes, 3 more when seconds are shown, matching the lengths
        /// of HH:mm and HH:mm:ss.
        /// </summary>
        static int GetTimeLength(TFieldInfo fi)
        {
            int res = 5;
            if (fi.timeF.SekundenAnzeigen)
            {
                res +=3;
            }
            return res;
        }

        /// <summary>
        /// Yields dd.MM.yy, dd.MM.yyyy, dd. MMM yy or dd. MMM yyyy; MMM is the abbreviated month
        /// name of the culture used when formatting.
        /// </summary>
        static string GetDateFormat(TFieldInfo fi)
        {
            string res = "dd.";
            if (fi.dateF.MonatFormat == TMonatsFormat.mfZweistellig)
            {
                res += "MM.";
            }
            else
            {
                res += " MMM ";
            }
            if (fi.dateF.JahrFormat == TJahrFormat.jfZweistellig)
            {
                res += "yy";
            }
            else
            {
                res += "yyyy";
            }
            return res;
        }

        /// <summary>
        /// Used for both time and date-time columns; seconds are added only when SekundenAnzeigen
        /// is set.
        /// </summary>
        static string GetTimeFormat(TFieldInfo fi)
        {
            // "HH" is the 24-hour clock in .NET format strings.
            string res = "HH:mm";
            if (fi.timeF.SekundenAnzeigen)
            {
                res += ":ss";
            }
            return res;
        }

        /// <summary>
        /// Turns a filter value into an SQL literal for GetSQL; a format type not listed gives an
        /// empty string.
        /// </summary>
        static string FormatFilterValue(TFormatType ft, object Value)
        {
            string res = "";
            switch (ft)
            {
                case TFormatType.ftStringFormat:
                    // Single quotes inside the value are doubled, so it's becomes 'it''s'.
                    res = "'" + UnitCommon.Units.UnitCommon.ConvertString(Value).Replace("'", "''") + "'";
                    break;
                case TFormatType.ftDecimalFormat:
                    double dbl = UnitCommon.Units.UnitCommon.ConvertDouble(Value);
                    // The invariant culture always writes a point as decimal separator, so 3.5 is
                    // never written with a comma.
                    res = dbl.ToString(CultureInfo.InvariantCulture);
                    break;

                case TFormatType.ftIntegerformat:
                    // The fraction is cut off toward zero before the number is turned into text,
                    // so 7.9 gives 7.
                    res = UnitCommon.Units.UnitCommon.ConvertString(System.Math.Truncate(UnitCommon.Units.UnitCommon.ConvertDouble(Value)));
                    break;
                case TFormatType.ftBoolFormat:
                    // true is written as 1; false, or a value ConvertBool cannot read with false
                    // as its fallback, is written as 0.
                    res = UnitCommon.Units.UnitCommon.ConvertString(UnitCommon.Units.UnitCommon.IIF(UnitCommon.Units.UnitCommon.ConvertBool(Value, false), (byte)1, (byte)0));
                    break;
                case TFormatType.ftDateFormat:
                    {
                        Borland.Delphi.TDateTime dt = UnitCommon.Units.UnitCommon.ConvertDateTime(Value);
                        // The date becomes a quoted year-month-day literal built from its numeric
                        // parts.
                        res = "'" + dt.Year() + "-" + dt.Month() + "-" + dt.Day() + "'";
                    }
                    break;
                case TFormatType.ftDateTimeFormat:
                    {
                        Borland.Delphi.TDateTime dt = UnitCommon.Units.UnitCommon.ConvertDateTime(Value);
                        // Date and time form one quoted literal with a space between
                        // them.
                        res =
                            "'" + dt.Year() + "-" + dt.Month() + "-" + dt.Day() + " " +
                            dt.Hour() + ":" + dt.Minute() + ":" + dt.Second() + "'";
                    }
                    break;
                case TFormatType.ftTimeFormat:
                    {
                        Borland.Delphi.TDateTime dt = UnitCommon.Units.UnitCommon.ConvertDateTime(Value);
                        // Only the time of day is used, as a quoted hour:minute:second literal.
                        res = "'" + dt.Hour() + ":" + dt.Minute() + ":" + dt.Second() + "'";
                    }
                    break;
            }
            return res;
        }
        #endregion static
        #endregion help functions
    }
}
