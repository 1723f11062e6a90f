/*
 * Fills the form's DevExpress scheduler storage from a Firebird database and handles user actions
 * on it. LoadAppointments reads appointments, notes and files for a date window into stor, and
 * loads bookings through LoadAllBuchungen between the notes and files passes. Each item is tagged
 * with a TAppointmentInfo, and RemoveAppointment uses that tag as its identity, so reloading a row
 * replaces its item instead of duplicating it. The filter flags that LoadDefaultSettings reads
 * from the INI file decide which tables LoadAppointments queries, and the same method sets the
 * active view and time scales. MoveAppointment writes a dragged item's new date back to its table,
 * and both it and CreateNotiz then call sched_VisibleIntervalChanged as their refresh step, while
 * ContextMenuClickHandler maps menu captions onto toolbar clicks or view changes.
 */
namespace UnitFormMeinPaul
{
    using System;
    using Borland.Delphi;
    using Borland.Vcl;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraScheduler;
    using FirebirdSql.Data.FirebirdClient;
    using System.Windows.Forms;
    using System.Drawing;
    
    
    public partial class TFormMeinPaul : UnitFormStandard.TFormStandard
    {
        
        /// <summary>
        /// Adds to stor the appointments, notes and files that fall in the window
        /// dDateStart..dDateEnd, plus bookings via LoadAllBuchungen, but only while the connection
        /// is not closed. Before each row is added, any existing scheduler item with the same tag
        /// identity is removed, so calling this again for an overlapping window refreshes items in
        /// place rather than doubling them. One command object is reused for all three queries and
        /// released in the finally block even when a query throws.
        /// </summary>
        protected void LoadAppointments(Borland.Delphi.TDateTime dDateStart, Borland.Delphi.TDateTime dDateEnd)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader Qry = default(FirebirdSql.Data.FirebirdClient.FbDataReader);
            DevExpress.XtraScheduler.Appointment apt;
            FirebirdSql.Data.FirebirdClient.FbCommand cmd;
            UnitCommon.TAppointmentInfo ai = default(UnitCommon.TAppointmentInfo);
            // r, g and b receive the colour components from Color2RGB by reference for each
            // coloured appointment.
            byte r = default(byte);
            byte g = default(byte);
            byte b = default(byte);
            string s;
            // A closed connection skips every load, bookings included, and leaves the scheduler
            // contents as they were.
            if ((this.fbCon.State != System.Data.ConnectionState.Closed))
            {
                cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                try
                {
                    cmd.Connection = this.fbCon;
                    if (this.F_Filter.ShowTermine)
                    {
                        // Overlap test: a row is taken when it starts no later than the window end
                        // and ends no earlier than the window start, so an item running from
                        // Sunday 22:00 to Monday 02:00 still shows in a window that begins on that
                        // Monday.
                        cmd.CommandText = "SELECT T.ID, T.BEGINN, T.ENDE, T.BETREFF, AV.BEZEICHNUNG, AV.HINTERGRUNDFARBE FROM TERMINE T " +
                            "LEFT OUTER JOIN ARBEITSVERFAHREN AV ON (AV.ID = T.ARBEITSVERFAHRENID)  " +
                            "WHERE (BEGINN <= @ENDE AND ENDE >= @BEGINN)";
                        cmd.Prepare();
                        cmd.Parameters.Add("@BEGINN", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp).Value = dDateStart;
                        cmd.Parameters.Add("@ENDE", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp).Value = dDateEnd;
                        Qry = cmd.ExecuteReader();
                        while (Qry.Read())
                        {
                            // Column indexes follow the SELECT list: 0 ID, 1 BEGINN, 2 ENDE, 3
                            // BETREFF, 4 BEZEICHNUNG, 5 HINTERGRUNDFARBE.
                            ai.iID = Qry.GetInt32(0);
                            ai.at = UnitCommon.TAppointmentType.atTermin;
                            ai.sToolTip = Qry.GetString(3);
                            ai.bGeplant = false;
                            ai.bWiederholung = false;
                            // Removing the earlier item with the same identity before adding the
                            // new one keeps a single scheduler entry per database row across
                            // repeated loads.
                            this.RemoveAppointment(ai);
                            apt = new DevExpress.XtraScheduler.Appointment();
                            apt.Tag = ai;
                            apt.Start = Qry.GetDateTime(1);
                            apt.End = Qry.GetDateTime(2);
                            apt.Subject = Qry.GetString(3);
                            // The work-procedure name is appended only when the outer join found
                            // one, so subject "Meeting" with BEZEICHNUNG "Pruning" becomes
                            // "Meeting (Pruning)". A null from the LEFT OUTER JOIN leaves the
                            // subject unchanged.
                            if (!Qry.IsDBNull(4))
                            {
                                apt.Subject = (apt.Subject + (" (" + (Qry.GetString(4) + ")")));
                            }
                            // The stored integer colour is split into bytes by Color2RGB and
                            // rebuilt with FromArgb(r, g, b), which makes an opaque colour.
                            // Without a stored colour the scheduler's default appearance stays.
                            if (!Qry.IsDBNull(5))
                            {
                                UnitCommon.Units.UnitCommon.Color2RGB(Qry.GetInt32(5), ref r, ref g, ref b);
                                apt.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(r)), ((int)(g)), ((int)(b)));
                            }
                            this.stor.Appointments.Add(apt);
                            Qry.NextResult();
                        }
                        Qry.Close();
                    }
                    if (this.F_Filter.ShowNotizen)
                    {
                        // Notes carry a single DATUM, so both bounds test that one column and the
                        // window is inclusive at both ends.
                        cmd.CommandText = "SELECT N.ID, N.DATUM, N.TEXT, N.URL FROM NOTIZEN N WHERE DATUM >= @BEGINN AND DATUM <= @ENDE";
                        // Clears the previous query's parameters. Without this, adding @BEGINN and
                        // @ENDE again would leave two sets of same-named parameters on the reused
                        // command.
                        cmd.Parameters.Clear();
                        cmd.Prepare();
                        cmd.Parameters.Add("@BEGINN", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp).Value = dDateStart;
                        cmd.Parameters.Add("@ENDE", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp).Value = dDateEnd;
                        Qry = cmd.ExecuteReader();
                        while (Qry.Read())
                        {
                            ai.iID = Qry.GetInt32(0);
                            ai.at = UnitCommon.TAppointmentType.atNotiz;
                            ai.sToolTip = Qry.GetString(2);
                            ai.bGeplant = false;
                            ai.bWiederholung = false;
                            this.RemoveAppointment(ai);
                            apt = new DevExpress.XtraScheduler.Appointment();
                            apt.Tag = ai;
                            // Start and End both take DATUM, so a note becomes a zero-length item
                            // at that moment.
                            apt.Start = Qry.GetDateTime(1);
                            apt.End = Qry.GetDateTime(1);
                            s = Qry.GetString(2);
                            // PosEx is 1-based and returns 0 when there is no match, so only
                            // multi-line text is cut. For "Einkauf\r\nMilch", PosEx returns 8 and
                            // LeftStr(s, 7) keeps "Einkauf".
                            if ((Borland.Vcl.Units.StrUtils.PosEx("\r", s, 1) > 0))
                            {
                                s = Borland.Vcl.Units.StrUtils.LeftStr(s, (Borland.Vcl.Units.StrUtils.PosEx("\r", s, 1) - 1));
                            }
                            // The first line is then capped at 35 characters. LeftStr returns the
                            // whole string when it is shorter.
                            s = Borland.Vcl.Units.StrUtils.LeftStr(s, 35);
                            apt.Subject = s;
                            this.stor.Appointments.Add(apt);
                            Qry.NextResult();
                        }
                        Qry.Close();
                    }
                    // Bookings are loaded whatever the ShowTermine, ShowNotizen and ShowDateien
                    // flags say. The window is passed on through TDateTime's implicit conversion.
                    this.LoadAllBuchungen(Borland.Delphi.TDateTime.op_Implicit(dDateStart), Borland.Delphi.TDateTime.op_Implicit(dDateEnd));
                    if (this.F_Filter.ShowDateien)
                    {
                        cmd.CommandText = "SELECT ID, DATUM, BEZEICHNUNG, LINK FROM DATEIEN WHERE DATUM >= @BEGINN AND DATUM <= @ENDE";
                        cmd.Parameters.Clear();
                        cmd.Prepare();
                        cmd.Parameters.Add("@BEGINN", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp).Value = dDateStart;
                        cmd.Parameters.Add("@ENDE", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp).Value = dDateEnd;
                        Qry = cmd.ExecuteReader();
                        while (Qry.Read())
                        {
                            ai.iID = Qry.GetInt32(0);
                            ai.at = UnitCommon.TAppointmentType.atDatei;
                            // BEZEICHNUNG may be null, and the tooltip is assigned only when a
                            // name is present.
                            if (!Qry.IsDBNull(2))
                            {
                                ai.sToolTip = Qry.GetString(2);
                            }
                            ai.bGeplant = false;
                            ai.bWiederholung = false;
                            this.RemoveAppointment(ai);
                            apt = new DevExpress.XtraScheduler.Appointment();
                            apt.Tag = ai;
                            apt.Start = Qry.GetDateTime(1);
                            apt.End = Qry.GetDateTime(1);
                            // Files are shown as all-day items on their DATUM.
                            apt.AllDay = true;
                            // A null name yields just the "Datei: " prefix. The 35-character cut
                            // counts the 7-character prefix, which leaves 28 characters for the
                            // name.
                            s = ("Datei: " + (Qry.IsDBNull(2) ? "" : Qry.GetString(2)));
                            s = Borland.Vcl.Units.StrUtils.LeftStr(s, 35);
                            apt.Subject = s;
                            this.stor.Appointments.Add(apt);
                            Qry.NextResult();
                        }
                        Qry.Close();
                    }
                }
                finally
                {
                    // The reader and the command are both released here, even when a query or
                    // LoadAllBuchungen throws.
                    Borland.Delphi.TObjectHelper.Free(Qry);
                    Borland.Delphi.TObjectHelper.Free(cmd);
                }
            }
        }
        
        /// <summary>
        /// Deletes at most one scheduler item whose TAppointmentInfo tag matches ai on iID, at and
        /// bIsFET. Items with another kind of tag, or none, are skipped. The scan is linear, so
        /// loading n rows into a store of m items costs about n×m comparisons.
        /// </summary>
        protected void RemoveAppointment(UnitCommon.TAppointmentInfo ai)
        {
            int i;
            int iLast;
            UnitCommon.TAppointmentInfo aiTest;
            // The bound is taken once before the loop. An empty store gives -1, so the loop body
            // never runs.
            iLast = (this.stor.Appointments.Count - 1);
            for (i = 0; (i <= iLast); i = (i + 1))
            {
                if ((this.stor.Appointments[i].Tag is UnitCommon.TAppointmentInfo))
                {
                    aiTest = ((UnitCommon.TAppointmentInfo)(this.stor.Appointments[i].Tag));
                    if ((((aiTest.iID == ai.iID) 
                                && (aiTest.at == ai.at)) 
                                && (aiTest.bIsFET == ai.bIsFET)))
                    {
                        // Stopping right after Delete matters because iLast was fixed before the
                        // loop, and going on after the store may have shrunk could index past its
                        // end. It also means that only the first match is removed.
                        this.stor.Appointments[i].Delete();
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Dispatches a context-menu item by its caption, using an exact ordinal comparison against
        /// resource strings. The first four matches run the matching toolbar button through
        /// PerformBarItemClick, so the menu and the toolbar share one code path, and the last four
        /// set the scheduler view directly. Senders that are not a DXMenuItem, and captions that
        /// match none of the strings, do nothing. Each test is separate, so a caption equal to two
        /// resource strings would trigger both actions.
        /// </summary>
        protected void ContextMenuClickHandler(System.Object sender, System.EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem mi;
            if ((sender is DevExpress.Utils.Menu.DXMenuItem))
            {
                mi = ((DevExpress.Utils.Menu.DXMenuItem)(sender));
                if ((System.String.CompareOrdinal(mi.Caption, UnitFormMeinPaul.Units.UnitFormMeinPaul.rsNeuerTermin) == 0))
                {
                    UnitCommon.Units.UnitCommon.PerformBarItemClick(this.btnNeu);
                }
                if ((System.String.CompareOrdinal(mi.Caption, UnitFormMeinPaul.Units.UnitFormMeinPaul.rsNeueNotiz) == 0))
                {
                    UnitCommon.Units.UnitCommon.PerformBarItemClick(this.btnNeueNotiz);
                }
                if ((System.String.CompareOrdinal(mi.Caption, UnitFormMeinPaul.Units.UnitFormMeinPaul.rsTerminBearbeiten) == 0))
                {
                    UnitCommon.Units.UnitCommon.PerformBarItemClick(this.btnBearbeitenTermin);
                }
                if ((System.String.CompareOrdinal(mi.Caption, UnitFormMeinPaul.Units.UnitFormMeinPaul.rsTerminLoeschen) == 0))
                {
                    UnitCommon.Units.UnitCommon.PerformBarItemClick(this.btnLoeschen);
                }
                if ((System.String.CompareOrdinal(mi.Caption, UnitFormMeinPaul.Units.UnitFormMeinPaul.rsTagesansicht) == 0))
                {
                    this.sched.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Day;
                }
                if ((System.String.CompareOrdinal(mi.Caption, UnitFormMeinPaul.Units.UnitFormMeinPaul.rsWochenansicht) == 0))
                {
                    this.sched.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Week;
                }
                if ((System.String.CompareOrdinal(mi.Caption, UnitFormMeinPaul.Units.UnitFormMeinPaul.rsArbeitswochenansicht) == 0))
                {
                    this.sched.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.WorkWeek;
                }
                if ((System.String.CompareOrdinal(mi.Caption, UnitFormMeinPaul.Units.UnitFormMeinPaul.rsMonatsansicht) == 0))
                {
                    this.sched.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
                }
            }
        }
        
        /// <summary>
        /// Reads display settings from the MeinPaul section of the INI file named by
        /// GetIniFilename. Each filter flag defaults to true when its key is missing, so with no
        /// stored settings every category is shown. bChangeView decides whether the stored view
        /// type is applied, while the time scales and day-view flags are always read.
        /// </summary>
        protected void LoadDefaultSettings(bool bChangeView)
        {
            Borland.Vcl.TIniFile Ini;
            int View;
            int DayViewTimescale;
            Ini = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
            try
            {
                this.F_Filter.ShowTermine = Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPShowTermine, true);
                this.F_Filter.ShowNotizen = Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPShowNotizen, true);
                this.F_Filter.ShowDateien = Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPShowDateien, true);
                this.F_Filter.ShowBodenbearbeitungen = Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPShowBodenbearbeitungen, true);
                this.F_Filter.ShowPflanzungen = Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPShowPflanzungen, true);
                this.F_Filter.ShowDuengungen = Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPShowDuengungen, true);
                this.F_Filter.ShowPflanzenschutz = Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPShowPflanzenschutz, true);
                this.F_Filter.ShowErnte = Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPShowErnte, true);
                this.F_Filter.ShowFreigegeben = Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPShowFreigegeben, true);
                this.F_Filter.ShowKronenhoehe = Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPShowKronenhoehe, true);
                if (bChangeView)
                {
                    // Stored view codes are 0 Day, 1 Week, 2 WorkWeek and 3 Month. A missing key
                    // gives 1, so Week is shown, and any other number leaves the current view
                    // unchanged.
                    View = Ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPAnsicht, 1);
                    switch (View)
                    {
                            case 0:
                        this.sched.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Day;
                        break;
                            case 1:
                        this.sched.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Week;
                        break;
                            case 2:
                        this.sched.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.WorkWeek;
                        break;
                            case 3:
                        this.sched.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
                        break;
                    }
                }
                // Index 0 to 5 maps to slots of 5, 10, 15, 20 or 30 minutes or one hour, so a
                // stored 4 gives 30-minute slots. A missing key gives 0, meaning 5 minutes, and an
                // out-of-range value leaves the scale as it was.
                DayViewTimescale = Ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPTagesansichtZeiteinteilung, 0);
                switch (DayViewTimescale)
                {
                        case 0:
                    this.sched.Views.DayView.TimeScale = new System.TimeSpan(0, 5, 0);
                    break;
                        case 1:
                    this.sched.Views.DayView.TimeScale = new System.TimeSpan(0, 10, 0);
                    break;
                        case 2:
                    this.sched.Views.DayView.TimeScale = new System.TimeSpan(0, 15, 0);
                    break;
                        case 3:
                    this.sched.Views.DayView.TimeScale = new System.TimeSpan(0, 20, 0);
                    break;
                        case 4:
                    this.sched.Views.DayView.TimeScale = new System.TimeSpan(0, 30, 0);
                    break;
                        case 5:
                    this.sched.Views.DayView.TimeScale = new System.TimeSpan(1, 0, 0);
                    break;
                }
                // The same index mapping is applied to the work-week view, reusing the variable
                // for its own key.
                DayViewTimescale = Ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPArbeitswochenansichtZeiteinteilung, 0);
                switch (DayViewTimescale)
                {
                        case 0:
                    this.sched.Views.WorkWeekView.TimeScale = new System.TimeSpan(0, 5, 0);
                    break;
                        case 1:
                    this.sched.Views.WorkWeekView.TimeScale = new System.TimeSpan(0, 10, 0);
                    break;
                        case 2:
                    this.sched.Views.WorkWeekView.TimeScale = new System.TimeSpan(0, 15, 0);
                    break;
                        case 3:
                    this.sched.Views.WorkWeekView.TimeScale = new System.TimeSpan(0, 20, 0);
                    break;
                        case 4:
                    this.sched.Views.WorkWeekView.TimeScale = new System.TimeSpan(0, 30, 0);
                    break;
                        case 5:
                    this.sched.Views.WorkWeekView.TimeScale = new System.TimeSpan(1, 0, 0);
                    break;
                }
                // The three day-view detail flags fall back to the constant defaults when their
                // keys are absent.
                this.F_TagesansichtStandard = Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPTagesansichtStandard, UnitPaulConst.Units.UnitPaulConst.constSMPTagesansichtStandardDefault);
                this.F_TagesansichtPersonenDetailliert = Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPTagesansichtPersonenDetailliert, UnitPaulConst.Units.UnitPaulConst.constSMPPersonenDetailliertDefault);
                this.F_TagesansichtMaschinenDetailliert = Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPMaschinenDetailliert, UnitPaulConst.Units.UnitPaulConst.constSMPMaschinenDetailliertDefault);
            }
            finally
            {
                // The INI object is freed even when a read throws.
                Ini.Free();
            }
        }
        
        /// <summary>
        /// Creates the note through F_pc with its text, URL, date and feed id. It then calls the
        /// scheduler's visible-interval handler directly with null event args, so the same handling
        /// as a view change runs after the insert.
        /// </summary>
        protected void CreateNotiz(string sText, string sURL, [Borland.Delphi.TDate] Borland.Delphi.TDateTime dDate, int RSSFEEDID)
        {
            this.F_pc.CreateNotiz(sText, sURL, dDate, RSSFEEDID);
            this.sched_VisibleIntervalChanged(this.sched, null);
        }
        
        /// <summary>
        /// Saves a dragged item's new date according to its tag type. Notes and files update DATUM,
        /// while the six booking types set both DATUM and P_GUELTIGAB in BUCHUNGEN and then call
        /// SaveFruehesterErnteTermin for that booking. Other types such as atTermin, and items
        /// without a TAppointmentInfo tag, cause no database write, and each write is followed by
        /// the refresh call.
        /// </summary>
        protected void MoveAppointment(DevExpress.XtraScheduler.Appointment apt, [Borland.Delphi.TDate] Borland.Delphi.TDateTime dNewDate)
        {
            UnitCommon.TAppointmentInfo ai;
            FirebirdSql.Data.FirebirdClient.FbCommand Cmd = default(FirebirdSql.Data.FirebirdClient.FbCommand);
            try
            {
                if ((apt.Tag is UnitCommon.TAppointmentInfo))
                {
                    ai = ((UnitCommon.TAppointmentInfo)(apt.Tag));
                    // The type checks exclude each other because at holds one value, so at most
                    // one command is created per call and the finally block frees that one.
                    if ((ai.at == UnitCommon.TAppointmentType.atNotiz))
                    {
                        Cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                        Cmd.Connection = this.fbCon;
                        Cmd.CommandText = "UPDATE NOTIZEN SET DATUM = @DATUM WHERE ID = @ID";
                        Cmd.Prepare();
                        // dNewDate is bound with FbDbType.Date, matching its TDate attribute.
                        Cmd.Parameters.Add("@DATUM", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = dNewDate;
                        Cmd.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = ai.iID;
                        Cmd.ExecuteNonQuery();
                        this.sched_VisibleIntervalChanged(this.sched, null);
                    }
                    if ((ai.at == UnitCommon.TAppointmentType.atDatei))
                    {
                        Cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                        Cmd.Connection = this.fbCon;
                        Cmd.CommandText = "UPDATE DATEIEN SET DATUM = @DATUM WHERE ID = @ID";
                        Cmd.Prepare();
                        Cmd.Parameters.Add("@DATUM", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = dNewDate;
                        Cmd.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = ai.iID;
                        Cmd.ExecuteNonQuery();
                        this.sched_VisibleIntervalChanged(this.sched, null);
                    }
                    if (((((((ai.at == UnitCommon.TAppointmentType.atBodenbearbeitung) 
                                || (ai.at == UnitCommon.TAppointmentType.atPflanzung)) 
                                || (ai.at == UnitCommon.TAppointmentType.atDuengung)) 
                                || (ai.at == UnitCommon.TAppointmentType.atPSM)) 
                                || (ai.at == UnitCommon.TAppointmentType.atErnte)) 
                                || (ai.at == UnitCommon.TAppointmentType.atKronenhoehe)))
                    {
                        // Entries flagged bIsFET are informational, as the message says. Dragging
                        // one shows the error, writes nothing and skips the refresh.
                        if (ai.bIsFET)
                        {
                            MessageBox.Show("Der früheste Erntetermin wird informativ angezeigt.\r\nSie können ihn nicht per Drag&Drop änd" +
                                    "ern.\r\nUm ihn zu ändern müssen Sie entweder das Buchungdatum oder die Wartezeit der " +
                                    "PSM-Buchungen ändern", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            Cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                            Cmd.Connection = this.fbCon;
                            // DATUM and P_GUELTIGAB receive the same value, so the booking's
                            // valid-from date moves together with its date.
                            Cmd.CommandText = "UPDATE BUCHUNGEN SET DATUM = @DATUM, P_GUELTIGAB = @DATUM WHERE ID = @ID";
                            Cmd.Prepare();
                            Cmd.Parameters.Add("@DATUM", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = dNewDate;
                            Cmd.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = ai.iID;
                            Cmd.ExecuteNonQuery();
                            // The earliest-harvest date for this booking is saved before the
                            // refresh, so the refresh runs after both writes.
                            this.F_pc.SaveFruehesterErnteTermin(ai.iID);
                            this.sched_VisibleIntervalChanged(this.sched, null);
                        }
                    }
                }
            }
            finally
            {
                // Cmd is still null here when no branch created a command.
                Borland.Delphi.TObjectHelper.Free(Cmd);
            }
        }
    }
}
