/*
 * Runs part of the main window: the database start-up, the licence check, the backup reminder, the
 * tip of the day, the user's own navigation-bar menu, the weather panel and several menu handlers.
 * LoadDatabase assigns the Firebird connection fbCon. TippDesTages queries it, and the report
 * handlers pass it on to their dialogs, so they depend on it having been opened first. Settings
 * come from the program's ini file: each method opens its own TIniFile and frees it in a finally
 * block. SetLizenz writes licence flags into UnitGlobals and then enables or disables the menu
 * items from those flags.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using FirebirdSql.Data.FirebirdClient;
using UnitCommon.Units;
using unitFormAuswertungErnte;
using unitFormAuswertungMaschineneinsatz;
using unitFormAuswertungMitteleinsatz;
using UnitFormDatenbankeinstellungen;
using unitFormErntejahr;
using UnitFormListendesignerSelect;
using UnitGlobals.Units;
using UnitKey;
using Borland.Vcl;
using Borland.Delphi;
using System.Data;
using PaulConst = UnitPaulConst.Units.UnitPaulConst;

namespace UnitFormMain
{
	public partial class TFormMain : Form
	{
		private void btnBerichte_AP_Maschineneinsatz_ItemClick(object sender,ItemClickEventArgs e)
		{
			// The dialog gets the form's shared connection through its con field before it opens;
			// the using block disposes it once it has closed.
			using (TFormAuswertungMaschineneinsatz FormAuswertungMaschineneinsatz = new TFormAuswertungMaschineneinsatz()) {
				FormAuswertungMaschineneinsatz.con = fbCon;
				FormAuswertungMaschineneinsatz.ShowDialog(this);
			}
		}

		private void btnBerichte_AP_Ernte_ItemClick(object sender,ItemClickEventArgs e)
		{
			using (TFormAuswertungErnte FormAuswertungErnte = new TFormAuswertungErnte()) {
				FormAuswertungErnte.con = fbCon;
				FormAuswertungErnte.ShowDialog(this);
			}
		}

		private void btnBerichte_AP_Betriebsmitteleinsatz_ItemClick(object sender,ItemClickEventArgs e)
		{
			using (TFormAuswertungMitteleinsatz FormAuswertungMitteleinsatz = new TFormAuswertungMitteleinsatz()) {
				FormAuswertungMitteleinsatz.con = fbCon;
				FormAuswertungMitteleinsatz.ShowDialog(this);
			}
		}

		private void stbMain_PanelClick(object sender,StatusBarPanelClickEventArgs e)
		{
			// Only panel 1, the panel ShowErntejahr writes to, opens the harvest-year dialog;
			// clicks on the other panels are ignored.
			if (Object.Equals(e.StatusBarPanel, stbMain.Panels[1])) {
				using (TFormErntejahr FormErntejahr = new TFormErntejahr()) {
					if (FormErntejahr.ShowDialog(this) == DialogResult.OK) {
						// The status text is refreshed only on OK, from the year the dialog left
						// in UnitGlobals.Erntejahr.
						ShowErntejahr();
					}
				}
			}
		}

		private void tmrWeather_Tick(object sender,EventArgs e)
		{
			// The flag is checked again on every tick, so the timer makes no weather update while
			// the display is switched off.
			if (F_WeatherShow) {
				ShowWeather();
			}
		}

		private void btnBerichte_Listendesigner_ItemClick(object sender,ItemClickEventArgs e)
		{
			// This dialog takes the connection and the table name through its constructor and is
			// shown without an owner window.
			using (TFormListendesignerSelect FormListendesignerSelect = new TFormListendesignerSelect(fbCon,"BUCHUNGEN")) {
				FormListendesignerSelect.ShowDialog();
			}
		}

		private void btnHilfe_Handbuch_ItemClick(object sender,ItemClickEventArgs e)
		{
			string FileName = null;
			// The manual's file name depends on the application type; both PDFs are looked up in
			// the program's start-up folder.
			switch (UnitCommon.Units.UnitCommon.ApplicationType())   {
				case UnitCommon.TApplicationType.atPaul :
                    FileName = Application.StartupPath + @"\Paul Handbuch.pdf";
                    break;
				case UnitCommon.TApplicationType.atAckerPlus : 
                    FileName = Application.StartupPath + @"\acker+plus Handbuch.pdf";
					break;
			}
			try {
				// Process.Start opens the file with whatever program is registered for it. Any
				// exception, such as a missing file or no PDF viewer, ends in the same error
				// message.
				Process.Start(FileName);
			} catch (Exception E) {
				MessageBox.Show(this,@"Das Handbuch konnte nicht ge" + ((char)246)+@"ffnet werden. Stellen Sie sicher, dass Sie den Adobe Acrobat Reader auf Ihrem System installiert haben.","Fehler",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
		}

		private void BarButtonItem1_ItemClick(object sender,ItemClickEventArgs e)
		{

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			// RssThread is freed on every Dispose call, including the finaliser path where
			// disposing is false. As Delphi's Free, nothing happens while it is nil (the form
			// closes before the load creates it when the database cannot be opened).
			TObjectHelper.Free(RssThread);
			base.Dispose(disposing);

		}

		/// <summary>
		/// Walks the main bar's links and recurses into every BarSubItem. Each link the ini file
		/// marks as selected gets its own NavBarItem in the group nbgMeinMenu. Afterwards the
		/// group's links are placed in the order stored in the ini file.
		/// </summary>
		protected void LoadNavBarItems(BarItemLinkReadOnlyCollection List)
		{
			int i;
			BarItemLink BarItem;
			NavBarItem NavItem;
			int Position;
			string sCaption;
			TIniFile Ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			try {
				UnitFormEinstellungenNavBar.TFormEinstellungenNavBar.TPosEintrag[] ReorderInNavBarGroup = null;
				for (i = 0; i < List.Count; i++) {
					BarItem = List[i];
					if (Ini.ReadBool(PaulConst.rsSectionMenu,BarItem.Item.Name + "_" + PaulConst.rsSMSelected,false)) {
						// Ampersands mark keyboard accelerators in bar captions, so they are
						// stripped: "&Datei" becomes "Datei".
						sCaption = Borland.Vcl.Units.SysUtils.StringReplace(BarItem.Caption,"&","",TReplaceFlags.rfReplaceAll);
						NavItem = nbMain.Items.Add();
						NavItem.Caption = sCaption;
						NavItem.Name = "nbgItem_" + BarItem.Item.Name;
						// The bar link is kept in Tag so that the ordering pass below can read the
						// item's name back for its ini key.
						NavItem.Tag = BarItem;
						NavItem.SmallImage = BarItem.Glyph;
						nbgMeinMenu.ItemLinks.Add(NavItem);
						NavItem.LinkClicked += new NavBarLinkEventHandler(NavBarItem_LinkClicked);
					}
					if (BarItem.Item is BarSubItem) {
						BarSubItem BarSubItem = (BarSubItem)BarItem.Item;
						LoadNavBarItems(BarSubItem.ItemLinks);
					}
				}
				for (i = 0; i < nbgMeinMenu.ItemLinks.Count; i++) {
					NavItem = nbMain.Items[i];
					BarItem = (BarItemLink)NavItem.Tag;
					// An item with no stored position keeps its current index i as the default.
					Position = Ini.ReadInteger(PaulConst.rsSectionMenu,BarItem.Item.Name + "_" + PaulConst.rsSMPosition,i);
					if ((ReorderInNavBarGroup != null ? ReorderInNavBarGroup.Length : 0) - 1 < Position) {
						// The array grows to Position + 1 whenever a position lies past its end. A
						// stored position of 4 with three slots so far resizes it to five, so that
						// ReorderInNavBarGroup[4] exists.
						Array.Resize(ref ReorderInNavBarGroup, Position + 1);
					}
					ReorderInNavBarGroup[Position].sName = NavItem.Name;
				}
				for (i = 0; i < (ReorderInNavBarGroup != null ? ReorderInNavBarGroup.Length : 0); i++) {
					// Slot i holds the name meant for place i. Moving the links slot by slot from
					// index 0 upward builds the order front to back.
					nbgMeinMenu.ItemLinks.Move(IndexOfItemLink(nbgMeinMenu,ReorderInNavBarGroup[i].sName),i);
				}
			} finally {
				Ini.Free();
			}
		}

		/// <summary>
		/// Index des Links der Gruppe, dessen Element itemName heißt; -1, wenn keiner so heißt.
		/// </summary>
		protected int IndexOfItemLink(NavBarGroup Group, string itemName)
		{
			int i;
			for (i = 0; i < Group.ItemLinks.Count; i++) {
				if (Group.ItemLinks[i].Item.Name == itemName) {
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Reminds the user about a backup once the number of days in the ini file (7 if unset) has
		/// passed since the last recorded backup.
		/// </summary>
		protected void CheckBackup()
		{
			TIniFile Ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			try {
				TDateTime LastBackup = Ini.ReadDate(PaulConst.rsSectionDatenbank,PaulConst.rsSDLetztesBackup,Borland.Vcl.Units.SysUtils.EncodeDate(1899,1,1));
				int DaysToBackup = Ini.ReadInteger(PaulConst.rsSectionDatenbank,PaulConst.rsSDBackErrinnerung,7);
				// The date 1899-01-01 marks "no backup recorded". In that case today's date is
				// stored without asking, so the first reminder comes DaysToBackup days later.
				if (LastBackup == Borland.Vcl.Units.SysUtils.EncodeDate(1899,1,1)) {
					Ini.WriteDate(PaulConst.rsSectionDatenbank,PaulConst.rsSDLetztesBackup,Borland.Vcl.Units.DateUtils.Today());
				} else if (Borland.Vcl.Units.DateUtils.DaysBetween(LastBackup,Borland.Vcl.Units.DateUtils.Today()) >= DaysToBackup) {
					if (MessageBox.Show(this,"Das letzte Backup war am " + Borland.Vcl.Units.SysUtils.DateToStr(LastBackup) + "\r\n" + "Möchten Sie jetzt ein Backup erstellen?","Backup",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes) {
						// Yes runs the Datensicherung menu item as if it had been clicked, so the
						// backup goes through that item's own handler.
						UnitCommon.Units.UnitCommon.PerformBarItemClick(btnDatei_Datensicherung);
					}
				}
			} finally {
				Ini.Free();
			}
		}
		protected void LoadDatabase()
		{
			fbCon = new FbConnection();
			bool Terminate;
			// The loop repeats until the database opens or the settings dialog is cancelled.
			// Cancel sets Terminate to end the loop and posts Application.Exit: called at once it
			// would close and dispose this form while it is still loading.
			do {
				Terminate = UnitCommon.Units.UnitCommon.OpenDatabase(fbCon);
				if (!Terminate) {
					using (TFormDatenbankeinstellungen FormDatenbankeinstellungen = new TFormDatenbankeinstellungen()) {
						FormDatenbankeinstellungen.Owner = this;
						if (FormDatenbankeinstellungen.ShowDialog() == DialogResult.Cancel) {
							Terminate = true;
							BeginInvoke(new MethodInvoker(Application.Exit));
						}
					}
				}
			} while (!Terminate);
		}

		/// <summary>
		/// Centres pnlLabels in the client area left of the navigation bar and splitter. With a
		/// width of 1000, nbMain 200, splitter 5 and panel 300, Left = 795 / 2 - 150 = 397 - 150 =
		/// 247, using integer division.
		/// </summary>
		protected void SetLabelPos()
		{
			if (pnlLabels.Visible) {
				pnlLabels.Top = (ClientSize.Height / 2) - (pnlLabels.Height / 2);
				pnlLabels.Left = ((ClientSize.Width - nbMain.Width - spltNavBar.Width) / 2) - (pnlLabels.Width / 2);
			}
			// picPSB sits in the bottom-right corner of that area, just above the status bar. The
			// speech bubble shares its top and ends at its left edge.
			picPSB.Top = ClientSize.Height - stbMain.Height - picPSB.Height;
			picPSB.Left = ClientSize.Width - nbMain.Width - spltNavBar.Width - picPSB.Width;
			pnlSprechblase.Top = picPSB.Top;
			pnlSprechblase.Left = picPSB.Left - pnlSprechblase.Width;
		}

		protected void ShowException(Exception ex)
		{
			MessageBox.Show(this,ex.Message,"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Hand);
		}
		/// <summary>
		/// Shows a random row of TIPPS in the speech bubble. A first query counts the rows, and a
		/// second picks one by offset.
		/// </summary>
		protected void TippDesTages()
		{
			FbDataReader DataReader=default(FbDataReader);
			FbCommand FbComm = new FbCommand();
			try {
				FbComm.Connection = fbCon;
				int RecNo;
				FbComm.CommandText = @"SELECT COUNT(*) FROM TIPPS";
				DataReader = FbComm.ExecuteReader();
				RecNo = 0;
				if (DataReader.Read()) {
					RecNo = UnitCommon.Units.UnitCommon.ConvertInt(DataReader.GetValue(0));
				}
				// The first reader is closed before the same command gets its second statement and
				// is executed again.
				DataReader.Close();
				// With an empty TIPPS table no tip is fetched, and the bubble and picture keep
				// their earlier visibility.
				if (RecNo > 0) {
					Borland.Delphi.Units.System.Randomize();
					// Random(RecNo) yields 0..RecNo-1, so SKIP N can pick every tip and never passes
					// the last row.
					int N = Borland.Delphi.Units.System.Random(RecNo);
					// N is an int formatted by ToString, so only digits go into the SQL text. The
					// order ID DESC makes each offset select one fixed row.
					FbComm.CommandText = @"SELECT FIRST 1 SKIP " + N.ToString() + @" TIPP FROM TIPPS ORDER BY ID DESC";
					DataReader = FbComm.ExecuteReader();
					if (DataReader.Read()) {
						lSprechblase.Text = UnitCommon.Units.UnitCommon.ConvertString(DataReader.GetValue(0));
						pnlSprechblase.Visible = true;
						picPSB.Visible = true;
					}
					DataReader.Close();
				}
			} finally {
				TObjectHelper.Free(DataReader);
				TObjectHelper.Free(FbComm);
			}
		}
		protected void SetLizenz()
		{
			// Closes the whole main bar first, then reopens the Hilfe and Datei menus, so those
			// two stay usable whatever the licence allows.
			UnitGlobals.Units.UnitGlobals.LizenzGrundmodul = true;
			TKey Key = null;
			TIniFile Ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			try {
				UnitCommon.Units.UnitCommon.SetEnabledBarItems(bMain.ItemLinks,false);
				btnHilfe.Enabled = true;
				UnitCommon.Units.UnitCommon.SetEnabledBarItems(btnHilfe.ItemLinks,true);
				btnDatei.Enabled = true;
				UnitCommon.Units.UnitCommon.SetEnabledBarItems(btnDatei.ItemLinks,true);
				// An empty serial number also leads to the demo branch below, whatever SetKey
				// returns for it.
				string Seriennummer = Ini.ReadString(PaulConst.rsSectionRegistrierung,PaulConst.rsSRKey,"");
				Key = new TKey();
				Key.AddParameter("Grundmodul","0");
				Key.AddParameter("Start","0");
				Key.AddParameter("Standard","0");
				Key.AddParameter("Sonderkulturen","0");
				Key.AddParameter("Betriebe","100");
				Key.AddParameter("Laufzeit","u");
				// In demo mode the licence allows one Betrieb and 20 Buchungen.
				if (!Key.SetKey(Seriennummer) || Seriennummer == "") {
					MessageBox.Show(@"Sehr geehrte Anwender(innen)" + "\r\n" + @"Sie nutzen eine DEMO-Version." + "\r\n" + @"Wenn Sie Fragen zum Programm haben oder eine Freischaltung wünschen, rufen Sie uns bitte an: " + "\r\n" + @"" + "\r\n" + @"Tel: 01234-567890 " + "\r\n" + @"" + "\r\n" + @"Wir freuen uns auf den Dialog mit Ihnen.","Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
					UnitGlobals.Units.UnitGlobals.LizenzGrundmodul = true;
					UnitGlobals.Units.UnitGlobals.LizenzStart = false;
					UnitGlobals.Units.UnitGlobals.LizenzStandard = false;
					UnitGlobals.Units.UnitGlobals.LizenzSonderkulturen = false;
					UnitGlobals.Units.UnitGlobals.LizenzAnzahlBetriebe = 1;
					UnitGlobals.Units.UnitGlobals.LizenzAnzahlBuchungen = 20;
				} else {
					// "u" as the Laufzeit value skips the date check. Any other value is parsed as
					// a date and compared with today.
					if (Key.GetValue("Laufzeit") != "u" && Convert.ToDateTime(Key.GetValue("Laufzeit")) < (DateTime)Borland.Vcl.Units.DateUtils.Today()) {
						MessageBox.Show(@"Die Laufzeit des Produktes ist abgelaufen." + "\r\n" + @"Bitte registrieren Sie Ihr Produkt unter Hilfe -> Info","Fehler",MessageBoxButtons.OK,MessageBoxIcon.Hand);
						UnitGlobals.Units.UnitGlobals.LizenzGrundmodul = false;
						UnitGlobals.Units.UnitGlobals.LizenzStart = false;
						UnitGlobals.Units.UnitGlobals.LizenzStandard = false;
						UnitGlobals.Units.UnitGlobals.LizenzSonderkulturen = false;
					}
					UnitGlobals.Units.UnitGlobals.LizenzGrundmodul = true;
					UnitGlobals.Units.UnitGlobals.LizenzStart = Key.GetValue("Start") == "1";
					UnitGlobals.Units.UnitGlobals.LizenzStandard = Key.GetValue("Standard") == "1";
					UnitGlobals.Units.UnitGlobals.LizenzSonderkulturen = Key.GetValue("Sonderkulturen") == "1";
					// The licensed branch uses -1 for the booking limit. A Betriebe value of "u"
					// also gives -1; any other value is read as the number of Betriebe.
					UnitGlobals.Units.UnitGlobals.LizenzAnzahlBuchungen = -1;
					if (Key.GetValue("Betriebe") == "u") {
						UnitGlobals.Units.UnitGlobals.LizenzAnzahlBetriebe = -1;
					} else {
						UnitGlobals.Units.UnitGlobals.LizenzAnzahlBetriebe = Convert.ToInt32(Key.GetValue("Betriebe"));
					}
				}
				// From here on, each main menu and its entries are enabled by one licence flag or
				// a combination of flags. Some entries are switched off whatever the licence says.
				btnAnbau.Enabled = UnitGlobals.Units.UnitGlobals.LizenzGrundmodul;
				btnAnbau_MeinPaul.Enabled = UnitGlobals.Units.UnitGlobals.LizenzGrundmodul;
				btnStammdaten.Enabled = UnitGlobals.Units.UnitGlobals.LizenzGrundmodul;
				UnitCommon.Units.UnitCommon.SetEnabledBarItems(btnStammdaten.ItemLinks, UnitGlobals.Units.UnitGlobals.LizenzGrundmodul);
				btnStammdaten_Liegenschaften.Enabled = false;
				btnExtras.Enabled = UnitGlobals.Units.UnitGlobals.LizenzGrundmodul;
				UnitCommon.Units.UnitCommon.SetEnabledBarItems(btnExtras.ItemLinks, UnitGlobals.Units.UnitGlobals.LizenzGrundmodul);
				btnImExport.Enabled = UnitGlobals.Units.UnitGlobals.LizenzStart;
				// The whole Im-/Export submenu is first switched off, then only the Aktualisierung
				// entry is switched back on from LizenzStart. The Berichte menu works the same
				// way.
				UnitCommon.Units.UnitCommon.SetEnabledBarItems(btnImExport.ItemLinks,false);
				btnImExport_Aktualisierung.Enabled = UnitGlobals.Units.UnitGlobals.LizenzStart;
				btnBerichte.Enabled = UnitGlobals.Units.UnitGlobals.LizenzStart || UnitGlobals.Units.UnitGlobals.LizenzStandard;
				UnitCommon.Units.UnitCommon.SetEnabledBarItems(btnBerichte.ItemLinks,false);
				btnBerichte_AP.Enabled = UnitGlobals.Units.UnitGlobals.LizenzStart || UnitGlobals.Units.UnitGlobals.LizenzStandard;
				btnBerichte_AP_Anbaustruktur.Enabled = UnitGlobals.Units.UnitGlobals.LizenzStart || UnitGlobals.Units.UnitGlobals.LizenzStandard;
				btnBerichte_AP_Personeneinsatz.Enabled = UnitGlobals.Units.UnitGlobals.LizenzStart || UnitGlobals.Units.UnitGlobals.LizenzStandard;
				btnBerichte_AP_Maschineneinsatz.Enabled = UnitGlobals.Units.UnitGlobals.LizenzStart || UnitGlobals.Units.UnitGlobals.LizenzStandard;
				btnBerichte_AP_Betriebsmitteleinsatz.Enabled = UnitGlobals.Units.UnitGlobals.LizenzStart || UnitGlobals.Units.UnitGlobals.LizenzStandard;
				btnBerichte_AP_Ernte.Enabled = UnitGlobals.Units.UnitGlobals.LizenzStart || UnitGlobals.Units.UnitGlobals.LizenzStandard;
				btnBerichte_AP_IPTagebuch.Enabled = false;
				btnBerichte_AP_Chronologie.Enabled = false;
				btnBerichte_AP_InfoKarte.Enabled = false;
				btnBerichte_AP_ToDoListen.Enabled = false;
				btnBerichte_AP_Kostenrechnung.Enabled = false;
				btnBerichte_AP_ListenDesigner.Enabled = false;
				UnitCommon.Units.UnitCommon.SetEnabledBarItems(btnBerichte_FM.ItemLinks,false);
				btnQualitaetssicherung.Enabled = UnitGlobals.Units.UnitGlobals.LizenzStart || UnitGlobals.Units.UnitGlobals.LizenzStandard;
				btnQS_Betriebsheft.Enabled = UnitGlobals.Units.UnitGlobals.LizenzStart || UnitGlobals.Units.UnitGlobals.LizenzStandard;
				btnQS_GlobalGAP.Enabled = UnitGlobals.Units.UnitGlobals.LizenzStart || UnitGlobals.Units.UnitGlobals.LizenzStandard;
				btnAnbau_Anbaustruktur.Enabled = UnitGlobals.Units.UnitGlobals.LizenzStandard;
				btnImExport_Fensalia.Enabled = UnitGlobals.Units.UnitGlobals.LizenzSonderkulturen;
				btnImExport_Fensalia_Schlagkartei.Enabled = UnitGlobals.Units.UnitGlobals.LizenzSonderkulturen;
			} finally {
				Ini.Free();
				Key.Free();
			}
		}
		internal void ShowErntejahr()
		{
			// Writes to status-bar panel 1, the same panel whose click opens the harvest-year
			// dialog.
			stbMain.Panels[1].Text = @"Jahr: " + UnitGlobals.Units.UnitGlobals.Erntejahr.ToString();
		}

		internal void LoadWeatherSettings()
		{
			TIniFile Ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			try {
				// F_WeatherShow and F_WeatherLocation are the fields that InitWeather and the
				// timer tick read. These settings therefore have to be loaded before the weather
				// display starts.
				F_WeatherShow = Ini.ReadBool(PaulConst.rsSectionWetter,PaulConst.rsSWetterAnzeigen,PaulConst.constSWetterAnzeigenDefault);
				F_WeatherLocation = Ini.ReadString(PaulConst.rsSectionWetter,PaulConst.rsSWetterOrt,"");
			} finally {
				Ini.Free();
			}
		}
		internal void InitWeather()
		{
			// The display is cleared first, so a weather panel that is switched off shows nothing
			// left over from earlier.
			ClearWeather();
			pnlWeather.Visible = F_WeatherShow;
			if (F_WeatherShow) {
				ShowWeather();
			}
			tmrWeather.Interval = 3600000;//1h = 3600s = 3600000ms
			// The hourly timer runs only while weather display is on. A display that is off
			// therefore makes no hourly update.
			tmrWeather.Enabled = F_WeatherShow;
		}
	}
}
