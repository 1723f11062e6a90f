/*
 * Loads rows from the BUCHUNGEN table of a Firebird database into the scheduler as coloured
 * all-day appointments, mirrors bar item links into context menus, enables edit buttons for the
 * selected appointment and fills the RSS navigation bar from the RSS tables. LoadAllBuchungen
 * first clears booking appointments in the date range, then calls LoadBuchungen or the person- or
 * machine-detailed loaders per activity type as the filter flags and the active view allow. Every
 * appointment LoadBuchungen creates carries a TAppointmentInfo in its Tag, and SetActiveButtons
 * reads that Tag back to decide which edit buttons to enable. AddMenuItems and
 * ContextMenuClickItem work as a pair: each leaf menu item stores its bar link in Tag, and the
 * click handler fires that link's item. refreshRss takes its display settings from the ini file
 * and from each RSS row, and it reuses existing nav groups and links instead of duplicating them.
 */
namespace UnitFormMeinPaul
{
	using System;
	using System.Drawing;
	using System.Diagnostics;
	using System.Windows.Forms;
	using System.Data;
	
	using Borland.Delphi;
	using Borland.Vcl;
	
	/// <summary>
	/// Zusammenfassung für MeinPaul.
	/// </summary>
	public partial class TFormMeinPaul : UnitFormStandard.TFormStandard
	{
		/// <summary>
		/// Picks one SQL text, one colour and one appointment type for the activity t, then turns
		/// each row in [dStart, dEnde] into an all-day appointment in stor. With FET set, only the
		/// tPflanzung branch changes: it filters on P_FET instead of DATUM and adds the
		/// ANZPARZELLEN count. Colours come from the ini file, with a different default number per
		/// activity.
		/// </summary>
		protected void LoadBuchungen ([TDate] TDateTime dStart, [TDate] TDateTime dEnde, UnitCommon.TTaetigkeiten t, bool FET = false)
		{
			FirebirdSql.Data.FirebirdClient.FbDataReader q = default(FirebirdSql.Data.FirebirdClient.FbDataReader);
			DevExpress.XtraScheduler.Appointment a;
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = default(FirebirdSql.Data.FirebirdClient.FbCommand);
			UnitCommon.TAppointmentInfo ai = default(UnitCommon.TAppointmentInfo);
			TIniFile f = default(TIniFile);
			// Filled by Color2RGB in the chosen switch branch, and every row of this call uses the
			// same r, g, b.
			byte r = 0, g = 0, b = 0;
			
			try {
				f = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
				
				cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
				cmd.Connection = fbCon;
				
				switch (t) {
					case UnitCommon.TTaetigkeiten.tBodenbearbeitung:
						cmd.CommandText = "SELECT ID, DATUM, BEMERKUNGEN, Erntejahr, QSID, P_Satz, GEPLANT, ISTWIEDERHOLUNG FROM BUCHUNGEN WHERE DATUM >= @BEGINN AND DATUM <= @ENDE AND SEL_BODENBEARBEITUNG = 1";
						// Only the default passed to ReadInteger differs between branches; a
						// colour stored in the ini section overrides it.
						UnitCommon.Units.UnitCommon.Color2RGB(f.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeBodenbearbeitung, 33023), ref r, ref g, ref b);
						ai.at = UnitCommon.TAppointmentType.atBodenbearbeitung;
						break;
					case UnitCommon.TTaetigkeiten.tPflanzung:
						if (!FET) {
							cmd.CommandText = "SELECT ID, DATUM, BEMERKUNGEN, Erntejahr, QSID, P_Satz, GEPLANT, ISTWIEDERHOLUNG FROM BUCHUNGEN WHERE DATUM >= @BEGINN AND DATUM <= @ENDE AND SEL_PFLANZUNG = 1";
							UnitCommon.Units.UnitCommon.Color2RGB(f.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbePflanzung, 65280), ref r, ref g, ref b);
						}
						else
						{
							// The columns are ordered so that P_BUCHUNGIDFET sits at index 0 and
							// P_FET at index 1, where the other queries have ID and DATUM. This
							// lets the shared read loop take the id and the appointment date from
							// the same positions. The EXISTS clause keeps only plantings that have
							// a BUCHUNGEN row with the same QSID marked SEL_PFLANZENSCHUTZ = 1.
							cmd.CommandText = "SELECT P_BUCHUNGIDFET, P_FET, BEMERKUNGEN, Erntejahr, QSID, P_Satz, GEPLANT, ISTWIEDERHOLUNG, (SELECT COUNT(*) FROM BUCHUNGEN_PARZELLEN BP WHERE BP.BUCHUNGID = P_BUCHUNGIDFET) AS ANZPARZELLEN FROM BUCHUNGEN B WHERE P_FET >= @BEGINN AND P_FET <= @ENDE AND SEL_PFLANZUNG = 1 AND EXISTS(SELECT * FROM BUCHUNGEN B_PSM WHERE B_PSM.QSID = B.QSID AND B_PSM.SEL_PFLANZENSCHUTZ = 1)";
							UnitCommon.Units.UnitCommon.Color2RGB(f.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeFreigegeben, 65280), ref r, ref g, ref b);
						}
						ai.at = UnitCommon.TAppointmentType.atPflanzung;
						break;
					case UnitCommon.TTaetigkeiten.tDuengung:
						cmd.CommandText = "SELECT ID, DATUM, BEMERKUNGEN, Erntejahr, QSID, P_Satz, GEPLANT, ISTWIEDERHOLUNG FROM BUCHUNGEN WHERE DATUM >= @BEGINN AND DATUM <= @ENDE AND SEL_DUENGUNG = 1";
						UnitCommon.Units.UnitCommon.Color2RGB(f.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeDuengung, 255), ref r, ref g, ref b);
						ai.at = UnitCommon.TAppointmentType.atDuengung;
						break;
					case UnitCommon.TTaetigkeiten.tPflanzenschutz:
						cmd.CommandText = "SELECT ID, DATUM, BEMERKUNGEN, Erntejahr, QSID, P_Satz, GEPLANT, ISTWIEDERHOLUNG FROM BUCHUNGEN WHERE DATUM >= @BEGINN AND DATUM <= @ENDE AND SEL_PFLANZENSCHUTZ = 1";
						UnitCommon.Units.UnitCommon.Color2RGB(f.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbePSM, 16711680), ref r, ref g, ref b);
						ai.at = UnitCommon.TAppointmentType.atPSM;
						break;
					case UnitCommon.TTaetigkeiten.tErnte:
						cmd.CommandText = "SELECT ID, DATUM, BEMERKUNGEN, Erntejahr, QSID, P_Satz, GEPLANT, ISTWIEDERHOLUNG FROM BUCHUNGEN WHERE DATUM >= @BEGINN AND DATUM <= @ENDE AND SEL_ERNTE = 1";
						UnitCommon.Units.UnitCommon.Color2RGB(f.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeErnte, 65535), ref r, ref g, ref b);
						ai.at = UnitCommon.TAppointmentType.atErnte;
						break;
					case UnitCommon.TTaetigkeiten.tKronenhoehe:
						cmd.CommandText = "SELECT ID, DATUM, BEMERKUNGEN, Erntejahr, QSID, P_SATZ, GEPLANT, ISTWIEDERHOLUNG FROM BUCHUNGEN WHERE DATUM >= @BEGINN AND DATUM <= @ENDE AND SEL_KRONENHOEHE = 1";
						UnitCommon.Units.UnitCommon.Color2RGB(f.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeKronenhoehe, 16777215), ref r, ref g, ref b);
						ai.at = UnitCommon.TAppointmentType.atKronenhoehe;
						break;
				}
				
				cmd.Parameters.Clear();
				cmd.Prepare();
				// Both bounds are inclusive because the queries use >= and <=, so rows dated
				// exactly dStart or dEnde are loaded.
				cmd.Parameters.Add("@BEGINN", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp).Value = dStart;
				cmd.Parameters.Add("@ENDE", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp).Value = dEnde;
				q = cmd.ExecuteReader();
				while (q.Read()) {
					// For FET rows this value is P_BUCHUNGIDFET, not the row's own ID.
					ai.iID = q.GetInt32(0);
					if (FET) {
						ai.sToolTip = F_pc.GetFETToolTip(UnitCommon.Units.UnitCommon.ConvertInt(q["P_BUCHUNGIDFET"]));
						ai.iFET_AnzahlBuchungen = UnitCommon.Units.UnitCommon.ConvertInt(q["ANZPARZELLEN"]);
					}
					else
					{
						// Date and harvest year are always shown. The QS number, Satz and remarks
						// lines are appended only when they are non-null and non-empty, and a QS
						// number of 0 also counts as empty. Example: QSID 0, Satz "A" and no
						// remarks give three lines: date, harvest year and "Satz: A".
						ai.sToolTip = "Datum: " + q.GetDateTime(1).ToString("dd.MM.yyyy") + "\r\n" + "Erntejahr: " + q.GetInt32(3).ToString();
						if ((!q.IsDBNull(4)) && (q.GetInt32(4) != 0)) {
							ai.sToolTip = ai.sToolTip + "\r\n" + "QS-Nr: " + q.GetInt32(4).ToString();
						}
						if ((!q.IsDBNull(5)) && (String.Compare(q.GetString(5), "") != 0)) {
							ai.sToolTip = ai.sToolTip + "\r\n" + "Satz: " + q.GetString(5);
						}
						if ((!q.IsDBNull(2)) && (String.Compare(q.GetString(2), "") != 0)) {
							ai.sToolTip = ai.sToolTip + "\r\n" + "Bemerkungen: " + q.GetString(2);
						}
					}
					
					// GEPLANT and ISTWIEDERHOLUNG are read as 16-bit flags, and only the value 1
					// counts as true.
					ai.bGeplant = q.GetInt16(6) == 1;
					ai.bWiederholung = q.GetInt16(7) == 1;
					ai.bIsFET = FET;
					
					// Receives the filled info for this row before the new appointment is added to
					// stor.
					RemoveAppointment(ai);
					a = new DevExpress.XtraScheduler.Appointment();
					a.Tag = ai;
					// Start and End are both the column-1 date, and together with AllDay the
					// appointment covers that single day.
					a.Start = q.GetDateTime(1);
					a.End = q.GetDateTime(1);
					a.AllDay = true;
					if (!FET) {
						a.Subject = F_pc.GetSubjectString(q.GetInt32(0), t);
					}
					else
					{
						// Approved entries get a text prefix in front of the normal subject, so
						// they can be told apart from ordinary plantings of the same booking.
						a.Subject = "zur Ernte freigegeben: " + F_pc.GetSubjectString(q.GetInt32(0), t);
					}
					a.Appearance.BackColor = Color.FromArgb(r, g, b);
					stor.Appointments.Add(a);
					
					q.NextResult();
				}
				q.Close();
			} finally {
				TObjectHelper.Free(cmd);
				TObjectHelper.Free(q);
				f.Free();
			}
		}
		
		/// <summary>
		/// The order of steps matters: booking appointments for all six activity types are removed
		/// from the range first, even for types the filter hides, so switching a type off clears it
		/// from the view. The type loaders then add only what the filter and view allow.
		/// </summary>
		protected void LoadAllBuchungen ([TDate] TDateTime dStart, [TDate] TDateTime dEnde)
		{
			RemoveBuchungenAppointments(dStart, dEnde, UnitCommon.TTaetigkeiten.tBodenbearbeitung);
			RemoveBuchungenAppointments(dStart, dEnde, UnitCommon.TTaetigkeiten.tPflanzung);
			RemoveBuchungenAppointments(dStart, dEnde, UnitCommon.TTaetigkeiten.tDuengung);
			RemoveBuchungenAppointments(dStart, dEnde, UnitCommon.TTaetigkeiten.tPflanzenschutz);
			RemoveBuchungenAppointments(dStart, dEnde, UnitCommon.TTaetigkeiten.tErnte);
			RemoveBuchungenAppointments(dStart, dEnde, UnitCommon.TTaetigkeiten.tKronenhoehe);
			
			// The standard per-booking load runs when the standard day view is enabled, or
			// whenever the scheduler is not in day view. Example: in week view the detailed flags
			// are ignored and only this block and the approval block can add entries.
			if (F_TagesansichtStandard || (sched.ActiveViewType != DevExpress.XtraScheduler.SchedulerViewType.Day))
			{
				if (F_Filter.ShowBodenbearbeitungen)
				{
					LoadBuchungen(dStart, dEnde, UnitCommon.TTaetigkeiten.tBodenbearbeitung);
				}
				if (F_Filter.ShowPflanzungen)
				{
					LoadBuchungen(dStart, dEnde, UnitCommon.TTaetigkeiten.tPflanzung);
				}
				if (F_Filter.ShowDuengungen)
				{
					LoadBuchungen(dStart, dEnde, UnitCommon.TTaetigkeiten.tDuengung);
				}
				if (F_Filter.ShowPflanzenschutz)
				{
					LoadBuchungen(dStart, dEnde, UnitCommon.TTaetigkeiten.tPflanzenschutz);
				}
				if (F_Filter.ShowErnte)
				{
					LoadBuchungen(dStart, dEnde, UnitCommon.TTaetigkeiten.tErnte);
				}
				if (F_Filter.ShowKronenhoehe)
				{
					LoadBuchungen(dStart, dEnde, UnitCommon.TTaetigkeiten.tKronenhoehe);
				}
			}
			
			// Person-detailed loading happens only in day view. It can run together with the
			// standard load when F_TagesansichtStandard is also set.
			if (F_TagesansichtPersonenDetailliert && (sched.ActiveViewType == DevExpress.XtraScheduler.SchedulerViewType.Day))
			{
				if (F_Filter.ShowBodenbearbeitungen)
				{
					LoadBuchungenPersonenDetailliert(dStart, dEnde, UnitCommon.TTaetigkeiten.tBodenbearbeitung);
				}
				if (F_Filter.ShowPflanzungen)
				{
					LoadBuchungenPersonenDetailliert(dStart, dEnde, UnitCommon.TTaetigkeiten.tPflanzung);
				}
				if (F_Filter.ShowDuengungen)
				{
					LoadBuchungenPersonenDetailliert(dStart, dEnde, UnitCommon.TTaetigkeiten.tDuengung);
				}
				if (F_Filter.ShowPflanzenschutz)
				{
					LoadBuchungenPersonenDetailliert(dStart, dEnde, UnitCommon.TTaetigkeiten.tPflanzenschutz);
				}
				if (F_Filter.ShowErnte)
				{
					LoadBuchungenPersonenDetailliert(dStart, dEnde, UnitCommon.TTaetigkeiten.tErnte);
				}
				if (F_Filter.ShowKronenhoehe)
				{
					LoadBuchungenPersonenDetailliert(dStart, dEnde, UnitCommon.TTaetigkeiten.tKronenhoehe);
				}
			}
			
			
			// Uses the same rule as the person-detailed block, keyed on the machine flag, so both
			// detailed kinds can be shown side by side in day view.
			if (F_TagesansichtMaschinenDetailliert && (sched.ActiveViewType == DevExpress.XtraScheduler.SchedulerViewType.Day))
			{
				if (F_Filter.ShowBodenbearbeitungen)
				{
					LoadBuchungenMaschinenDetailliert(dStart, dEnde, UnitCommon.TTaetigkeiten.tBodenbearbeitung);
				}
				if (F_Filter.ShowPflanzungen)
				{
					LoadBuchungenMaschinenDetailliert(dStart, dEnde, UnitCommon.TTaetigkeiten.tPflanzung);
				}
				if (F_Filter.ShowDuengungen)
				{
					LoadBuchungenMaschinenDetailliert(dStart, dEnde, UnitCommon.TTaetigkeiten.tDuengung);
				}
				if (F_Filter.ShowPflanzenschutz)
				{
					LoadBuchungenMaschinenDetailliert(dStart, dEnde, UnitCommon.TTaetigkeiten.tPflanzenschutz);
				}
				if (F_Filter.ShowErnte)
				{
					LoadBuchungenMaschinenDetailliert(dStart, dEnde, UnitCommon.TTaetigkeiten.tErnte);
				}
				if (F_Filter.ShowKronenhoehe)
				{
					LoadBuchungenMaschinenDetailliert(dStart, dEnde, UnitCommon.TTaetigkeiten.tKronenhoehe);
				}
			}
			
			// Approved plantings are loaded last and in every view type, controlled only by their
			// own filter flag.
			if (F_Filter.ShowFreigegeben)
			{
				LoadBuchungen(dStart, dEnde, UnitCommon.TTaetigkeiten.tPflanzung, true);
			}
		}
		
		/// <summary>
		/// Recursively copies a bar item link collection into a DevExpress popup menu, keeping
		/// caption, image and enabled state. A BarSubItem becomes a submenu filled by a recursive
		/// call on its own links. Any other item becomes a clickable leaf.
		/// </summary>
		protected void AddMenuItems (DevExpress.Utils.Menu.DXMenuItemCollection menuItems, DevExpress.XtraBars.BarItemLinkReadOnlyCollection ItemLinks)
		{
			int i = 0;
			DevExpress.Utils.Menu.DXMenuItem dx;
			DevExpress.Utils.Menu.DXSubMenuItem dx2;
			
			for (i = 0; i <= ItemLinks.Count - 1; i++) {
				if (ItemLinks[i].Item is DevExpress.XtraBars.BarSubItem) {
					DevExpress.XtraBars.BarSubItem bsi = (DevExpress.XtraBars.BarSubItem) ItemLinks[i].Item;
					dx2 = new DevExpress.Utils.Menu.DXSubMenuItem();
					dx2.Caption = ItemLinks[i].Caption;
					// An ImageIndex of 0 or more selects an image from ilBar, and a negative index
					// falls back to the link's own Glyph.
					if (ItemLinks[i].ImageIndex >= 0)
						dx2.Image = ilBar.Images[ItemLinks[i].ImageIndex];
					else
						dx2.Image = ItemLinks[i].Glyph;
					dx2.Enabled = ItemLinks[i].Enabled;
					menuItems.Add(dx2);
					
					AddMenuItems(dx2.Items, bsi.ItemLinks);
				}
				else
				{
					dx = new DevExpress.Utils.Menu.DXMenuItem();
					dx.Caption = ItemLinks[i].Caption;
					if (ItemLinks[i].ImageIndex >= 0)
						dx.Image = ilBar.Images[ItemLinks[i].ImageIndex];
					else
						dx.Image = ItemLinks[i].Glyph;
					dx.Enabled = ItemLinks[i].Enabled;
					// The link is kept in Tag so that ContextMenuClickItem can find which bar item
					// to trigger. Submenu entries get no Tag and no handler, because only leaves
					// react to clicks.
					dx.Tag = ItemLinks[i];
					dx.Click += new EventHandler(ContextMenuClickItem);
					menuItems.Add(dx);
				}
			}
		}
		
		/// <summary>
		/// Handles clicks on the leaf items built by AddMenuItems. It does nothing unless the
		/// sender is a DXMenuItem whose Tag holds a BarItemLink.
		/// </summary>
		protected void ContextMenuClickItem(Object Sender, EventArgs e)
		{
			if (Sender is DevExpress.Utils.Menu.DXMenuItem) {
				DevExpress.Utils.Menu.DXMenuItem dx = (DevExpress.Utils.Menu.DXMenuItem) Sender;
				if (dx.Tag is DevExpress.XtraBars.BarItemLink) {
					DevExpress.XtraBars.BarItemLink bl = (DevExpress.XtraBars.BarItemLink) dx.Tag;
					UnitCommon.Units.UnitCommon.PerformBarItemClick(bl.Item);
				}
			}
		}
		
		/// <summary>
		/// Sets the enabled state of every entry under btnBearbeiten. Each link there must hold a
		/// BarButtonItem, or the explicit cast throws. Only the first selected appointment is
		/// checked.
		/// </summary>
		protected void SetActiveButtons()
		{
			DevExpress.XtraBars.BarButtonItem bbi;
			DevExpress.XtraBars.BarItemLink bil;
			int i;
			
			// With nothing selected, every edit button is disabled.
			if (sched.SelectedAppointments.Count < 1) {
				for (i = 0; i <= btnBearbeiten.ItemLinks.Count - 1; i++) {
					bil = (DevExpress.XtraBars.BarItemLink) btnBearbeiten.ItemLinks[i];
					bbi = (DevExpress.XtraBars.BarButtonItem) bil.Item;
					bbi.Enabled = false;
				}
			}
			else if (sched.SelectedAppointments[0].Tag is UnitCommon.TAppointmentInfo) {
				UnitCommon.TAppointmentInfo ai = (UnitCommon.TAppointmentInfo) sched.SelectedAppointments[0].Tag;
				// Each button is enabled only when it matches the type of the selected
				// appointment, and all others are set to disabled. Example: a selected atDuengung
				// appointment enables btnBearbeitenBuchung and btnBearbeitenFormular and disables
				// btnBearbeitenTermin, btnBearbeitenNotiz and btnBearbeitenDatei.
				for (i = 0; i <= btnBearbeiten.ItemLinks.Count - 1; i++) {
					bil = (DevExpress.XtraBars.BarItemLink) btnBearbeiten.ItemLinks[i];
					bbi = (DevExpress.XtraBars.BarButtonItem) bil.Item;
					if ((ai.at == UnitCommon.TAppointmentType.atTermin) && object.Equals(bbi, btnBearbeitenTermin)) {
						bbi.Enabled = true;
					}
					else if ((ai.at == UnitCommon.TAppointmentType.atNotiz) && object.Equals(bbi, btnBearbeitenNotiz)) {
						bbi.Enabled = true;
					}
					else if ((ai.at == UnitCommon.TAppointmentType.atDatei) && object.Equals(bbi, btnBearbeitenDatei)) {
						bbi.Enabled = true;
					}
					else if ((ai.at == UnitCommon.TAppointmentType.atNotiz) && object.Equals(bbi, btnBearbeitenNotiz)) {
						bbi.Enabled = true;
					}
					else if (((ai.at == UnitCommon.TAppointmentType.atBodenbearbeitung) || (ai.at == UnitCommon.TAppointmentType.atPflanzung) || (ai.at == UnitCommon.TAppointmentType.atDuengung) || (ai.at == UnitCommon.TAppointmentType.atPSM) || (ai.at == UnitCommon.TAppointmentType.atErnte) || (ai.at == UnitCommon.TAppointmentType.atKronenhoehe)) && (object.Equals(bbi, btnBearbeitenBuchung) || object.Equals(bbi, btnBearbeitenFormular))) {
						bbi.Enabled = true;
					}
					else
					{
						bbi.Enabled = false;
					}
				}
			}
		}
		
		/// <summary>
		/// Fills nbRSS with one group per RSS row and one link per feed entry. Groups are matched
		/// by the RSS ID in their Tag, and entries are matched by URL, so repeated calls only add
		/// what is new. When done, it calls RssFeedSchlagworte.
		/// </summary>
		protected void refreshRss()
		{
			int i = 0;
			DevExpress.XtraNavBar.NavBarGroup nbg = default(DevExpress.XtraNavBar.NavBarGroup);
			FirebirdSql.Data.FirebirdClient.FbDataReader q1 = default(FirebirdSql.Data.FirebirdClient.FbDataReader);
			FirebirdSql.Data.FirebirdClient.FbDataReader q2 = default(FirebirdSql.Data.FirebirdClient.FbDataReader);
			int ShowDataAnzahl = 0;
			int ShowDataZeit = 0;
			int ShowDataArt = 0;
			bool b;
			FirebirdSql.Data.FirebirdClient.FbCommand cmdq1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FirebirdSql.Data.FirebirdClient.FbCommand cmdhistory = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FirebirdSql.Data.FirebirdClient.FbCommand cmdnewer = new FirebirdSql.Data.FirebirdClient.FbCommand();
			TIniFile f = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			DevExpress.XtraNavBar.NavBarItem nbi = default(DevExpress.XtraNavBar.NavBarItem);
			tRssData td;
			int ShowDataArtTmp = 0, ShowDataZeitTmp = 0, ShowDataAnzahlTmp = 0;
			
			try {
				// Global defaults come from the ini file: 24 hours, 100 entries and mode 0, unless
				// the ini file holds other values.
				ShowDataZeit = f.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPRSSStunden, 24);
				ShowDataAnzahl = f.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPRSSAnzahl, 100);
				ShowDataArt = f.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPRSSArt, 0);
				
				cmdq1.Connection = fbCon;
				cmdq1.CommandText = "SELECT ID, BEZEICHNUNG, AUFKLAPPEN, RSSArt, RSSStunden, RSSAnzahl FROM RSS ORDER BY BEZEICHNUNG";
				
				cmdnewer.Connection = fbCon;
				// Both entry commands are set up once with typed parameters, and only the
				// parameter values change per feed in the loop.
				cmdnewer.CommandText = "SELECT TITLE, DESCRIPTION, LINK, DATUM, RSSID, ID FROM RSSFEEDS WHERE RSSID = @ID AND DATUM >= @DATUM ORDER BY DATUM";
				cmdnewer.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
				cmdnewer.Parameters.Add("@DATUM", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp);
				
				cmdhistory.Connection = fbCon;
				// FIRST @ANZAHL together with ORDER BY ID DESC returns the given number of entries
				// with the highest IDs.
				cmdhistory.CommandText = "SELECT FIRST @ANZAHL TITLE, DESCRIPTION, LINK, DATUM, RSSID, ID FROM RSSFEEDS WHERE RSSID = @ID ORDER BY ID DESC";
				cmdhistory.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
				cmdhistory.Parameters.Add("@ANZAHL", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
				
				q1 = cmdq1.ExecuteReader();
				while (q1.Read()) {
					i = 0;
					b = false;
					
					// Linear search for an existing group whose Tag equals this row's ID. On a
					// match, nbg is reused and keeps its current caption and expanded state.
					while ((i <= nbRSS.Groups.Count - 1) && !b) {
						if (UnitCommon.Units.UnitCommon.ConvertInt(nbRSS.Groups[i].Tag) == UnitCommon.Units.UnitCommon.ConvertInt(q1.GetValue(0))) {
							b = true;
							nbg = nbRSS.Groups[i];
						}
						i = i + 1;
					}
					
					if (!b) {
						nbg = new DevExpress.XtraNavBar.NavBarGroup();
						nbg.Caption = UnitCommon.Units.UnitCommon.ConvertString(q1.GetValue(1));
						nbg.Expanded = UnitCommon.Units.UnitCommon.ConvertInt(q1.GetValue(2)) == 1;
						nbg.Tag = UnitCommon.Units.UnitCommon.ConvertInt(q1.GetValue(0));
						nbRSS.Groups.Add(nbg);
					}
					
					// RSSArt 0 or 1 uses the row's own mode, hours and count, while 2 uses the
					// global ini values. Any other value leaves the Tmp values from the previous
					// feed, or zero for the first feed.
					switch (q1.GetInt16(3)) {
						case 0:
						case 1:
							ShowDataArtTmp = UnitCommon.Units.UnitCommon.ConvertInt(q1.GetValue(3));
							ShowDataZeitTmp = UnitCommon.Units.UnitCommon.ConvertInt(q1.GetValue(4));
							ShowDataAnzahlTmp = UnitCommon.Units.UnitCommon.ConvertInt(q1.GetValue(5));
							break;
							
						case 2:
							ShowDataArtTmp = ShowDataArt;
							ShowDataZeitTmp = ShowDataZeit;
							ShowDataAnzahlTmp = ShowDataAnzahl;
							break;
					}
					
					// Mode 0 selects by age and other modes select by count. Example: with 24
					// hours, entries dated on or after the current time minus 24 hours are loaded,
					// oldest first.
					if (ShowDataArtTmp == 0) {
						cmdnewer.Parameters["@ID"].Value = q1.GetInt32(0);
						cmdnewer.Parameters["@DATUM"].Value = Borland.Vcl.Units.DateUtils.IncHour(Borland.Vcl.Units.SysUtils.Now(), -(ShowDataZeitTmp));
						q2 = cmdnewer.ExecuteReader();
					}
					else
					{
						cmdhistory.Parameters["@ID"].Value = q1.GetInt32(0);
						cmdhistory.Parameters["@ANZAHL"].Value = ShowDataAnzahlTmp;
						q2 = cmdhistory.ExecuteReader();
					}
					
					while (q2.Read()) {
						i = 0;
						b = false;
						// An entry counts as present when some link in the group already has a
						// tRssData with the same Url. Matching is by URL only, so a changed title
						// on the same URL is not picked up.
						while ((i <= nbg.ItemLinks.Count - 1) && !b) {
							td = (tRssData) nbg.ItemLinks[i].Item.Tag;
							b = String.Compare(td.Url, UnitCommon.Units.UnitCommon.ConvertString(q2.GetValue(2))) == 0;
							i = i + 1;
						}
						
						if (!b) {
							nbi = nbRSS.Items.Add();
							nbi.Caption = UnitCommon.Units.UnitCommon.ConvertString(q2.GetValue(0));
							// The hint shows the description, or the title again when the
							// description is empty.
							if (String.Compare(UnitCommon.Units.UnitCommon.ConvertString(q2.GetValue(1)), "") != 0)
								nbi.Hint = UnitCommon.Units.UnitCommon.ConvertString(q2.GetValue(1));
							else
								nbi.Hint = UnitCommon.Units.UnitCommon.ConvertString(q2.GetValue(0));
							td.Url = UnitCommon.Units.UnitCommon.ConvertString(q2.GetValue(2));
							td.RSSID = q2.GetInt32(4);
							td.RSSFEEDID = UnitCommon.Units.UnitCommon.ConvertInt(q2["ID"]);
							nbi.Tag = td;
							// The item is created in nbRSS.Items and then linked into this group;
							// the link is what makes it appear under the group.
							nbi.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(NavBarLinkEventHandler);
							nbg.ItemLinks.Add(nbi);
						}
					}
					q2.Close();
				}
				q1.Close();
				
				RssFeedSchlagworte();
			} catch (Exception ee) {
				MessageBox.Show(this, ee.Message + "\r\n" + ee.StackTrace, "RefreshRSSThread");
			}
			TObjectHelper.Free(q1);
			TObjectHelper.Free(cmdq1);
			TObjectHelper.Free(q2);
			TObjectHelper.Free(cmdnewer);
			TObjectHelper.Free(cmdhistory);
			f.Free();
		}
	}
}
