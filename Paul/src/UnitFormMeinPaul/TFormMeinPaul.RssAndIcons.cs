/*
 * Partial class code for the main form that highlights RSS feed items containing stored keywords,
 * opens the feed dialog for one day, computes scheduler screen positions, draws the planned and
 * repeat marker images, and loads work bookings into the scheduler storage. RssFeedSchlagworte and
 * LoadBuchungenPersonenDetailliert each query the Firebird database through the shared form
 * connection fbCon and release their command and reader in finally blocks. The two draw methods
 * place their images relative to the right edge of a rectangle passed in by the caller.
 */
using System;
using UnitFormStandard;
using FirebirdSql.Data.FirebirdClient;
using Borland.Vcl.Units;
using Borland.Vcl;
using Borland.Delphi;
using System.Drawing;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using UnitPaulCommon;
using UnitFormRssFeeds;

namespace UnitFormMeinPaul {
    public partial class TFormMeinPaul : TFormStandard {

        /// <summary>
        /// Marks nav bar feed items whose caption or hint contains a keyword from GSS. A match
        /// turns the item red and gives it the picRSS image. All items are reset first, so items
        /// that no longer match lose their highlight on every call.
        /// </summary>
        protected void RssFeedSchlagworte() {
            NavBarItem item;
            int i;
            FbDataReader reader = null;
            int j;
            FbCommand cmdRSSSchlagworte = new FbCommand();
            try {
                cmdRSSSchlagworte.Connection = fbCon;
                cmdRSSSchlagworte.CommandText = "SELECT SCHLAGWORT, RSSID FROM GSS";
                int iStart = 0;
                // This is a counted loop over the items written as a guarded do-while: iEnd is
                // raised by one and the loop stops when i reaches it. The outer if skips the body
                // when the list is empty, where iEnd would be -1.
                int iEnd = (nbRSS.Items.Count) - 1;
                i = iStart;
                if (i <= iEnd) {
                    iEnd++;
                    do {
                        item = nbRSS.Items[i];
                        item.Appearance.Options.UseForeColor = false;
                        item.SmallImage = null;
                        i++;
                    } while (!(i == iEnd));
                };
                // The keywords are read once, and each keyword row is checked against every nav
                // bar item. With k keywords and n items this costs k times n comparisons.
                reader = cmdRSSSchlagworte.ExecuteReader();
                while (reader.Read()) {
                    // A row with a NULL keyword is ignored, since Pos would have no text to search
                    // for.
                    if (!reader.IsDBNull(0)) {
                        int jStart = 0;
                        int jEnd = (nbRSS.Items.Count) - 1;
                        j = jStart;
                        if (j <= jEnd) {
                            jEnd++;
                            do {
                                item = nbRSS.Items[j];
                                // Only items whose Tag holds a tRssData are feed entries. Any
                                // other item is never highlighted.
                                if (item.Tag is tRssData) {
                                    // A NULL RSSID makes the keyword apply to every feed.
                                    // Otherwise it applies only to the item whose RSSID equals the
                                    // stored one.
                                    if (reader.IsDBNull(1) || (((tRssData)item.Tag).RSSID == reader.GetInt32(1))) {
                                        // Pos returns the 1-based position of the keyword, or 0
                                        // when it is absent. Both strings are upper-cased first,
                                        // so "Frost" matches a caption containing "FROST warning".
                                        // The hint is searched only when the caption does not
                                        // match.
                                        if (Borland.Delphi.Units.System.Pos(SysUtils.UpperCase(reader.GetString(0)), SysUtils.UpperCase(item.Caption)) > 0) {
                                            item.Appearance.Options.UseForeColor = true;
                                            item.Appearance.ForeColor = Color.Red;
                                            item.SmallImage = picRSS.Image;
                                        } else {
                                            if (Borland.Delphi.Units.System.Pos(SysUtils.UpperCase(reader.GetString(0)), SysUtils.UpperCase(item.Hint)) > 0) {
                                                item.Appearance.Options.UseForeColor = true;
                                                item.Appearance.ForeColor = Color.Red;
                                                item.SmallImage = picRSS.Image;
                                            }
                                        }
                                    }
                                }
                                j++;
                            } while (!(j == jEnd));
                        }
                    }
                }
                // The reader is closed here on the normal path. The finally block frees it and the
                // command even when a read throws.
                reader.Close();
            } finally {
                TObjectHelper.Free(reader);
                TObjectHelper.Free(cmdRSSSchlagworte);
            }
        }

        /// <summary>
        /// Opens the RSS feed form modally for the single day dDatum and frees it once the dialog
        /// returns.
        /// </summary>
        protected void OpenRssFeed([Borland.Delphi.TDate] TDateTime dDatum) {
            TFormRSSFeeds frm = new TFormRSSFeeds();
            try {
                frm.fbCon = fbCon;
                frm.FDatumVon = (DateTime)dDatum;
                // The range is dDatum up to the same time one day later. How the bounds are
                // compared is left to the feed form.
                frm.FDatumBis = (DateTime)DateUtils.IncDay(dDatum, 1);
                frm.ShowDialog(this);
            } finally {
                TObjectHelper.Free(frm);
            }
        }

        /// <summary>
        /// Returns a screen point near the top-left of the cell for dayOfTheWeek in the current
        /// scheduler view. Month and WorkWeek views give the control's own top-left corner. Any
        /// view type not listed returns Point(0,0).
        /// </summary>
        protected Point GetUpperLeftCornor(ushort dayOfTheWeek) {
            Point res = default(Point);
            switch (sched.ActiveViewType) {
                case DevExpress.XtraScheduler.SchedulerViewType.Day:
                    res.X = this.sched.Left + 50;
                    res.Y = this.sched.Top + 2;
                    break;
                case DevExpress.XtraScheduler.SchedulerViewType.Week:
                    // Week view is laid out in two columns of three rows each, and each row is a
                    // third of the client height. Days 1 to 3 fill the left column from the top.
                    if (dayOfTheWeek < 4) {
                        res.X = this.sched.Left;
                        res.Y = this.sched.Top + ((dayOfTheWeek - 1) * (sched.ClientRectangle.Height / 3));
                    } else {
                        // Days 4 to 7 go in the right column, which starts 10 pixels left of the
                        // client area's horizontal middle.
                        res.X = (this.sched.Left + ((sched.ClientRectangle.Width / 2) - 10));
                        if (dayOfTheWeek < 7) {
                            res.Y = this.sched.Top + ((dayOfTheWeek - 4) * (sched.ClientRectangle.Height / 3));
                        } else {
                            // Day 7 is placed half a row below day 6. With a client height of 300,
                            // day 6 gets Top+200 and day 7 gets Top+(2*100)+50 = Top+250, before
                            // the 2-pixel offset below.
                            res.Y = (this.sched.Top + ((dayOfTheWeek - 5) * (sched.ClientRectangle.Height / 3))) + (sched.ClientRectangle.Height / 6);
                        }
                    }
                    // Week-view points are shifted 2 pixels down, the same margin the Day view
                    // adds.
                    res.Y = res.Y + 2;
                    break;
                case DevExpress.XtraScheduler.SchedulerViewType.Month:
                    res.X = this.sched.Left;
                    res.Y = this.sched.Top;
                    break;
                case DevExpress.XtraScheduler.SchedulerViewType.WorkWeek:
                    res.X = this.sched.Left;
                    res.Y = this.sched.Top;
                    break;
            }
            return res;
        }

        /// <summary>
        /// Draws geplant.ico unscaled and flush with the top-right corner of Rect. The icon file is
        /// loaded from the resource path on every call and freed after drawing.
        /// </summary>
        protected void DrawGeplantIcon(System.Drawing.Graphics g, Rectangle Rect) {
            Icon icon = new Icon((UnitCommon.Units.UnitCommon.GetResPath() + "geplant.ico"));
            // The left edge is Rect.X + Rect.Width − icon.Width. For a 100-wide rect at X=10 with
            // a 16-pixel icon, it starts at 94.
            Rectangle iconRect = new Rectangle(((Rect.X + Rect.Width) - icon.Width), Rect.Y, icon.Width, icon.Height);
            try {
                g.DrawIconUnstretched(icon, iconRect);
            } finally {
                TObjectHelper.Free(icon);
            }
        }

        /// <summary>
        /// Draws wiederholung.png at the top of Rect, one bitmap width in from the right edge. This
        /// leaves a free slot at the edge for an image of the same width, such as the one
        /// DrawGeplantIcon draws. The bitmap is loaded from disk on every call.
        /// </summary>
        internal void DrawWiederholungIcon(System.Drawing.Graphics g, Rectangle Rect) {
            Bitmap bmp = new Bitmap((UnitCommon.Units.UnitCommon.GetResPath() + "wiederholung.png"));
            // With a 16-pixel bitmap and a rect spanning X 10 to 110, the image occupies X 78 to
            // 94.
            Rectangle rectangle = new Rectangle(((Rect.X + Rect.Width) - (bmp.Width * 2)), Rect.Y, bmp.Width, bmp.Height);
            try {
                g.DrawImage(bmp, rectangle);
            } finally {
                TObjectHelper.Free(bmp);
            }
        }

        /// <summary>
        /// Adds one scheduler appointment per booking/person row for activity t with a DATUM
        /// between dStart and dEnde. A booking shared by several persons therefore appears once per
        /// person, each showing that person's name. The colour comes from the INI file and the
        /// appointment type is set from t.
        /// </summary>
        internal void LoadBuchungenPersonenDetailliert([Borland.Delphi.TDate] TDateTime dStart, [Borland.Delphi.TDate] TDateTime dEnde, UnitCommon.TTaetigkeiten t) {
            FbDataReader reader = null;
            DevExpress.XtraScheduler.Appointment app;
            FbCommand cmdBuchungen = new FbCommand();
            UnitCommon.TAppointmentInfo appInfo = default(UnitCommon.TAppointmentInfo);
            // The INI file supplies the appointment colour for each activity. ReadInteger returns
            // the literal default given below when the key is missing.
            TIniFile strFiguren = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
            byte r = 0, g = 0, b = 0;
            try {
                cmdBuchungen.Connection = fbCon;
                // Each case differs only in the SEL_ flag column tested, the INI colour key with
                // its default, and the appointment type stored in appInfo.at.
                switch (t) {
                    case UnitCommon.TTaetigkeiten.tBodenbearbeitung:
                        cmdBuchungen.CommandText = "SELECT B.ID, B.DATUM, B.BEMERKUNGEN, B.Erntejahr, B.QSID, B.P_Satz, B.GEPLANT, B.ISTWIEDERHOLUNG, BP.PERSONID, BP.UHRZEITVON, BP.UHRZEITBIS, BP.STUNDEN, P.NR, P.NAME, P.VORNAME FROM BUCHUNGEN B JOIN BUCHUNGEN_PERSONEN BP ON (BP.BUCHUNGID = B.ID) LEFT OUTER JOIN PERSONEN P ON (P.ID = BP.PERSONID) WHERE B.DATUM >= @BEGINN AND B.DATUM <= @ENDE AND SEL_BODENBEARBEITUNG = 1";
                        UnitCommon.Units.UnitCommon.Color2RGB(strFiguren.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeBodenbearbeitung, 33023), ref r, ref g, ref b);
                        appInfo.at = UnitCommon.TAppointmentType.atBodenbearbeitung;
                        break;
                    case UnitCommon.TTaetigkeiten.tPflanzung:
                        cmdBuchungen.CommandText = "SELECT B.ID, B.DATUM, B.BEMERKUNGEN, B.Erntejahr, B.QSID, B.P_Satz, B.GEPLANT, B.ISTWIEDERHOLUNG, BP.PERSONID, BP.UHRZEITVON, BP.UHRZEITBIS, BP.STUNDEN, P.NR, P.NAME, P.VORNAME FROM BUCHUNGEN B JOIN BUCHUNGEN_PERSONEN BP ON (BP.BUCHUNGID = B.ID) LEFT OUTER JOIN PERSONEN P ON (P.ID = BP.PERSONID) WHERE B.DATUM >= @BEGINN AND B.DATUM <= @ENDE AND SEL_PFLANZUNG = 1";
                        UnitCommon.Units.UnitCommon.Color2RGB(strFiguren.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbePflanzung, 65280), ref r, ref g, ref b);
                        appInfo.at = UnitCommon.TAppointmentType.atPflanzung;
                        break;
                    case UnitCommon.TTaetigkeiten.tDuengung:
                        cmdBuchungen.CommandText = "SELECT B.ID, B.DATUM, B.BEMERKUNGEN, B.Erntejahr, B.QSID, B.P_Satz, B.GEPLANT, B.ISTWIEDERHOLUNG, BP.PERSONID, BP.UHRZEITVON, BP.UHRZEITBIS, BP.STUNDEN, P.NR, P.NAME, P.VORNAME FROM BUCHUNGEN B JOIN BUCHUNGEN_PERSONEN BP ON (BP.BUCHUNGID = B.ID) LEFT OUTER JOIN PERSONEN P ON (P.ID = BP.PERSONID) WHERE B.DATUM >= @BEGINN AND B.DATUM <= @ENDE AND SEL_DUENGUNG = 1";
                        UnitCommon.Units.UnitCommon.Color2RGB(strFiguren.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeDuengung, 255), ref r, ref g, ref b);
                        appInfo.at = UnitCommon.TAppointmentType.atDuengung;
                        break;
                    case UnitCommon.TTaetigkeiten.tPflanzenschutz:
                        cmdBuchungen.CommandText = "SELECT B.ID, B.DATUM, B.BEMERKUNGEN, B.Erntejahr, B.QSID, B.P_Satz, B.GEPLANT, B.ISTWIEDERHOLUNG, BP.PERSONID, BP.UHRZEITVON, BP.UHRZEITBIS, BP.STUNDEN, P.NR, P.NAME, P.VORNAME FROM BUCHUNGEN B JOIN BUCHUNGEN_PERSONEN BP ON (BP.BUCHUNGID = B.ID) LEFT OUTER JOIN PERSONEN P ON (P.ID = BP.PERSONID) WHERE B.DATUM >= @BEGINN AND B.DATUM <= @ENDE AND SEL_PFLANZENSCHUTZ = 1";
                        UnitCommon.Units.UnitCommon.Color2RGB(strFiguren.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbePSM, 16711680), ref r, ref g, ref b);
                        appInfo.at = UnitCommon.TAppointmentType.atPSM;
                        break;
                    case UnitCommon.TTaetigkeiten.tErnte:
                        cmdBuchungen.CommandText = "SELECT B.ID, B.DATUM, B.BEMERKUNGEN, B.Erntejahr, B.QSID, B.P_Satz, B.GEPLANT, B.ISTWIEDERHOLUNG, BP.PERSONID, BP.UHRZEITVON, BP.UHRZEITBIS, BP.STUNDEN, P.NR, P.NAME, P.VORNAME FROM BUCHUNGEN B JOIN BUCHUNGEN_PERSONEN BP ON (BP.BUCHUNGID = B.ID) LEFT OUTER JOIN PERSONEN P ON (P.ID = BP.PERSONID) WHERE B.DATUM >= @BEGINN AND B.DATUM <= @ENDE AND SEL_ERNTE = 1";
                        UnitCommon.Units.UnitCommon.Color2RGB(strFiguren.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeErnte, 65535), ref r, ref g, ref b);
                        appInfo.at = UnitCommon.TAppointmentType.atErnte;
                        break;
                    case UnitCommon.TTaetigkeiten.tKronenhoehe:
                        cmdBuchungen.CommandText = "SELECT B.ID, B.DATUM, B.BEMERKUNGEN, B.Erntejahr, B.QSID, B.P_Satz, B.GEPLANT, B.ISTWIEDERHOLUNG, BP.PERSONID, BP.UHRZEITVON, BP.UHRZEITBIS, BP.STUNDEN, P.NR, P.NAME, P.VORNAME FROM BUCHUNGEN B JOIN BUCHUNGEN_PERSONEN BP ON (BP.BUCHUNGID = B.ID) LEFT OUTER JOIN PERSONEN P ON (P.ID = BP.PERSONID) WHERE B.DATUM >= @BEGINN AND B.DATUM <= @ENDE AND SEL_KRONENHOEHE = 1";
                        UnitCommon.Units.UnitCommon.Color2RGB(strFiguren.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeKronenhoehe, 16777215), ref r, ref g, ref b);
                        appInfo.at = UnitCommon.TAppointmentType.atKronenhoehe;
                        break;
                }
                // Parameters are cleared before Prepare, and @BEGINN and @ENDE are added
                // afterwards, so every call binds exactly these two values.
                cmdBuchungen.Parameters.Clear();
                cmdBuchungen.Prepare();
                cmdBuchungen.Parameters.Add("@BEGINN", FbDbType.TimeStamp).Value = dStart;
                cmdBuchungen.Parameters.Add("@ENDE", FbDbType.TimeStamp).Value = dEnde;
                reader = cmdBuchungen.ExecuteReader();
                // appInfo is reused for every row. Each field the tooltip or the flags depend on
                // is reassigned before it is stored in the Tag.
                while (reader.Read()) {
                    appInfo.iID = UnitCommon.Units.UnitCommon.ConvertInt(reader["ID"]);
                    appInfo.sToolTip = "";
                    // The tooltip always starts with the date in dd.MM.yyyy form and the harvest
                    // year. QS-Nr, Satz and Bemerkungen lines are appended only when they are
                    // non-zero or non-empty.
                    appInfo.sToolTip = (((("Datum: " + SysUtils.FormatDateTime("dd.MM.yyyy", UnitCommon.Units.UnitCommon.ConvertDateTime(reader.GetDateTime(1)))) + "\r\n") + "Erntejahr: " )
                                + (UnitCommon.Units.UnitCommon.ConvertInt(reader["Erntejahr"]).ToString()));
                    if (UnitCommon.Units.UnitCommon.ConvertInt(reader["QSID"]) != 0) {
                        appInfo.sToolTip = appInfo.sToolTip + ("\r\n" + ("QS-Nr: " + UnitCommon.Units.UnitCommon.ConvertInt(reader["QSID"]).ToString()));
                    }
                    if (UnitCommon.Units.UnitCommon.ConvertString(reader["P_SATZ"]) != "") {
                        appInfo.sToolTip = appInfo.sToolTip + ("\r\n" + ("Satz: " + UnitCommon.Units.UnitCommon.ConvertString(reader["P_SATZ"])));
                    }
                    if (UnitCommon.Units.UnitCommon.ConvertString(reader["Bemerkungen"]) != "") {
                        appInfo.sToolTip = appInfo.sToolTip + ("\r\n" + ("Bemerkungen: " + UnitCommon.Units.UnitCommon.ConvertString(reader["Bemerkungen"])));
                    }
                    // Only the value 1 counts as true for ISTWIEDERHOLUNG and GEPLANT. Any other
                    // value, including 0, gives false.
                    appInfo.bWiederholung = UnitCommon.Units.UnitCommon.ConvertInt(reader["ISTWIEDERHOLUNG"]) == 1;
                    appInfo.bGeplant = UnitCommon.Units.UnitCommon.ConvertInt(reader["GEPLANT"]) == 1;
                    app = new DevExpress.XtraScheduler.Appointment();
                    app.Tag = appInfo;
                    // Start and End take the date from DATUM and the times from UHRZEITVON and
                    // UHRZEITBIS. For example, DATUM 03.05. with 08:00 to 12:30 gives 03.05. 08:00
                    // to 03.05. 12:30.
                    app.Start = (DateTime)UnitCommon.Units.UnitCommon.CombineDateTime(UnitCommon.Units.UnitCommon.ConvertDateTime(reader["Datum"]), UnitCommon.Units.UnitCommon.ConvertDateTime(reader["UHRZEITVON"]));
                    app.End = (DateTime)UnitCommon.Units.UnitCommon.CombineDateTime(UnitCommon.Units.UnitCommon.ConvertDateTime(reader["Datum"]), UnitCommon.Units.UnitCommon.ConvertDateTime(reader["UHRZEITBIS"]));
                    app.AllDay = false;
                    // The subject is the text from F_pc.GetSubjectString for this booking and
                    // activity, followed on a new line by the name built from NAME and VORNAME.
                    app.Subject = F_pc.GetSubjectString(UnitCommon.Units.UnitCommon.ConvertInt(reader["ID"]), t) + "\r\n" + UnitCommon.Units.UnitCommon.GetNamenString(UnitCommon.Units.UnitCommon.ConvertString(reader["NAME"]), UnitCommon.Units.UnitCommon.ConvertString(reader["VORNAME"]));
                    // Every appointment from one call gets the same colour, taken from the r, g
                    // and b values read once before the loop.
                    app.Appearance.BackColor = Color.FromArgb(r, g, b);
                    stor.Appointments.Add(app);
                    reader.NextResult();
                }
                reader.Close();
            } finally {
                // The command, reader and INI file are released whether or not the query or a row
                // conversion threw.
                TObjectHelper.Free(cmdBuchungen);
                TObjectHelper.Free(reader);
                strFiguren.Free();
            }
        }
    }
}
