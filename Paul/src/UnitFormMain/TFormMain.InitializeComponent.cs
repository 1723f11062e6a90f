/*
 * Builds the maximized main window: menu bar, navigation pane, status bar, hidden tip and weather
 * panels, timers and event wiring.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Threading;
using Microsoft.Win32;
using Borland.VclRtl;
using Borland.Vcl;
using Borland.Delphi;
using DevExpress.XtraEditors;
using Borland.Delphi.System;

namespace UnitFormMain
{
	public partial class TFormMain : Form
	{
		/// <summary>
		/// Layout is suspended and initialization begun before properties are set, then resumed in
		/// matching order at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormMain));
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.stbMain = new System.Windows.Forms.StatusBar();
			this.pnlDatum = new System.Windows.Forms.StatusBarPanel();
			this.stbBenutzer = new System.Windows.Forms.StatusBarPanel();
			this.tmrDatum = new System.Timers.Timer();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.picAckerPlus3 = new System.Windows.Forms.PictureBox();
			this.picAckerPlus = new System.Windows.Forms.PictureBox();
			this.lSlogan = new System.Windows.Forms.Label();
			this.picPaul = new System.Windows.Forms.PictureBox();
			this.lApplicationVersion = new System.Windows.Forms.Label();
			this.lVersionName = new System.Windows.Forms.Label();
			this.lApplicationName = new System.Windows.Forms.Label();
			this.nbMain = new DevExpress.XtraNavBar.NavBarControl();
			this.nbgMeinMenu = new DevExpress.XtraNavBar.NavBarGroup();
			this.nbgMenukarte = new DevExpress.XtraNavBar.NavBarGroup();
			this.spltNavBar = new System.Windows.Forms.Splitter();
			this.tmrErinnerungen = new System.Windows.Forms.Timer(this.components);
			this.comErinnerungen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
			this.bMain = new DevExpress.XtraBars.Bar();
			this.btnDatei = new DevExpress.XtraBars.BarSubItem();
			this.btnDatei_Datensicherung = new DevExpress.XtraBars.BarButtonItem();
			this.btnDatei_Datenruecksicherung = new DevExpress.XtraBars.BarButtonItem();
			this.btnDatei_Beenden = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten = new DevExpress.XtraBars.BarSubItem();
			this.btnStammdaten_Betriebe = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Anbau = new DevExpress.XtraBars.BarSubItem();
			this.btnStammdaten_Anbau_Parzellennamen = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Anbau_Kulturen = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Anbau_Kulturarten = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Anbau_Personen = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Anbau_Arbeitsverfahren = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Anbau_Maschinen = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Anbau_Duengemittel = new DevExpress.XtraBars.BarButtonItem();
			this.Pflanzenschutzmittel = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Anbau_Lager = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Anbau_Global = new DevExpress.XtraBars.BarSubItem();
			this.btnStammdaten_Anbau_Global_Kommentare = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Anbau_Global_Einsatzgruende = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Anbau_Global_Einheiten = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Anbau_Global_Unterlagen = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Anbau_Global_Gewaesserarten = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Liegenschaften = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Faktura = new DevExpress.XtraBars.BarSubItem();
			this.btnStammdaten_Faktura_Geschaeftspartner = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Preise = new DevExpress.XtraBars.BarSubItem();
			this.btnStammdaten_Preise_PSM = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Preise_Duengemittel = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Preise_Personen = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Preise_Maschinen = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Preise_Sorten = new DevExpress.XtraBars.BarButtonItem();
			this.btnAnbau = new DevExpress.XtraBars.BarSubItem();
			this.btnAnbau_MeinPaul = new DevExpress.XtraBars.BarButtonItem();
			this.btnAnbau_Anbaustruktur = new DevExpress.XtraBars.BarButtonItem();
			this.btnFakturaMarkt = new DevExpress.XtraBars.BarButtonItem();
			this.btnImExport = new DevExpress.XtraBars.BarSubItem();
			this.btnImExport_Aktualisierung = new DevExpress.XtraBars.BarButtonItem();
			this.btnImExport_Pfalzmarkt = new DevExpress.XtraBars.BarButtonItem();
			this.btnImExport_Fensalia = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			this.btnImExport_Fensalia_Schlagkartei = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte = new DevExpress.XtraBars.BarSubItem();
			this.btnBerichte_AP = new DevExpress.XtraBars.BarSubItem();
			this.btnBerichte_AP_Anbaustruktur = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_AP_Chronologie = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_AP_Personeneinsatz = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_AP_Maschineneinsatz = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_AP_Betriebsmitteleinsatz = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_AP_IPTagebuch = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_AP_Ernte = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_AP_InfoKarte = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_AP_ToDoListen = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_AP_Kostenrechnung = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_AP_ListenDesigner = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_FM = new DevExpress.XtraBars.BarSubItem();
			this.btnBerichte_FM_Lieferscheine = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_FM_Erloese = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_FM_Leergut = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_FM_Lager = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_FM_Listendesigner = new DevExpress.XtraBars.BarButtonItem();
			this.btnBerichte_Listendesigner = new DevExpress.XtraBars.BarButtonItem();
			this.btnQualitaetssicherung = new DevExpress.XtraBars.BarSubItem();
			this.btnQS_ChecklisteBetriebsmittel = new DevExpress.XtraBars.BarButtonItem();
			this.btnQS_ChecklisteHygiene = new DevExpress.XtraBars.BarButtonItem();
			this.btnQS_Gefahrenstoffverzeichniss = new DevExpress.XtraBars.BarButtonItem();
			this.btnQS_BLV = new DevExpress.XtraBars.BarButtonItem();
			this.btnQS_Betriebsheft = new DevExpress.XtraBars.BarButtonItem();
			this.btnQS_GlobalGAP = new DevExpress.XtraBars.BarButtonItem();
			this.btnQS_Pflanzenschutzmonitoring = new DevExpress.XtraBars.BarButtonItem();
			this.btnQS_Ernteterminmonitoring = new DevExpress.XtraBars.BarButtonItem();
			this.btnQS_Duengeverordnung = new DevExpress.XtraBars.BarButtonItem();
			this.btnExtras = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
			this.btnExtras_Datenbank = new DevExpress.XtraBars.BarButtonItem();
			this.btnExtras_Einstellungen = new DevExpress.XtraBars.BarButtonItem();
			this.btnExtras_EinstellungenMeinPaul = new DevExpress.XtraBars.BarButtonItem();
			this.btnExtras_RSSFeeds = new DevExpress.XtraBars.BarButtonItem();
			this.btnExtras_Standardeinstellungen = new DevExpress.XtraBars.BarButtonItem();
			this.btnHilfe = new DevExpress.XtraBars.BarSubItem();
			this.btnHilfe_Hilfe = new DevExpress.XtraBars.BarButtonItem();
			this.btnHilfe_Handbuch = new DevExpress.XtraBars.BarButtonItem();
			this.btnHilfe_Schulungsvideos = new DevExpress.XtraBars.BarButtonItem();
			this.btnHilfe_Fernwartung = new DevExpress.XtraBars.BarButtonItem();
			this.btnHilfe_Info = new DevExpress.XtraBars.BarButtonItem();
			this.btnHilfe_Homepage = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.BarButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
			this.btnStammdaten_Anbau_Global_Anbauarten = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
			this.btnImExportPSMDLR = new DevExpress.XtraBars.BarButtonItem();
			this.pnlLabels = new System.Windows.Forms.Panel();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.picPSB = new System.Windows.Forms.PictureBox();
			this.lSprechblase = new DevExpress.XtraEditors.LabelControl();
			this.pnlSprechblase = new System.Windows.Forms.Panel();
			this.btnTippSchliessen = new DevExpress.XtraEditors.SimpleButton();
			this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.tmrWeather = new System.Windows.Forms.Timer(this.components);
			this.pnlWeather = new DevExpress.XtraEditors.PanelControl();
			this.PanelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.lblCond4 = new DevExpress.XtraEditors.LabelControl();
			this.lblMax4 = new DevExpress.XtraEditors.LabelControl();
			this.lblMin4 = new DevExpress.XtraEditors.LabelControl();
			this.lblDay4 = new DevExpress.XtraEditors.LabelControl();
			this.PanelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.lblCond3 = new DevExpress.XtraEditors.LabelControl();
			this.lblMax3 = new DevExpress.XtraEditors.LabelControl();
			this.lblMin3 = new DevExpress.XtraEditors.LabelControl();
			this.lblDay3 = new DevExpress.XtraEditors.LabelControl();
			this.PanelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.lblCond2 = new DevExpress.XtraEditors.LabelControl();
			this.lblMax2 = new DevExpress.XtraEditors.LabelControl();
			this.lblMin2 = new DevExpress.XtraEditors.LabelControl();
			this.lblDay2 = new DevExpress.XtraEditors.LabelControl();
			this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.lblCond1 = new DevExpress.XtraEditors.LabelControl();
			this.lblMax1 = new DevExpress.XtraEditors.LabelControl();
			this.lblMin1 = new DevExpress.XtraEditors.LabelControl();
			this.lblDay1 = new DevExpress.XtraEditors.LabelControl();
			this.lblWeatherWind = new DevExpress.XtraEditors.LabelControl();
			this.lblWeatherHumidity = new DevExpress.XtraEditors.LabelControl();
			this.lblWeatherTemperature = new DevExpress.XtraEditors.LabelControl();
			this.lblWeatherTitle = new DevExpress.XtraEditors.LabelControl();
			this.lblWeatherCurrentCondition = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.pnlDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbBenutzer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tmrDatum)).BeginInit();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nbMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			this.pnlLabels.SuspendLayout();
			this.pnlSprechblase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlWeather)).BeginInit();
			this.pnlWeather.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelControl4)).BeginInit();
			this.PanelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelControl3)).BeginInit();
			this.PanelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelControl2)).BeginInit();
			this.PanelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).BeginInit();
			this.PanelControl1.SuspendLayout();
			base.SuspendLayout();
			//
			// stbMain
			//
			this.stbMain.Location = new System.Drawing.Point(0, 614);
			this.stbMain.Name = "stbMain";
			this.stbMain.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[]{this.pnlDatum, this.stbBenutzer});
			this.stbMain.ShowPanels = true;
			this.stbMain.Size = new System.Drawing.Size(864, 22);
			this.stbMain.TabIndex = 0;
			this.stbMain.PanelClick += new System.Windows.Forms.StatusBarPanelClickEventHandler(this.stbMain_PanelClick);
			//
			// pnlDatum
			//
			this.pnlDatum.Width = 200;
			//
			// stbBenutzer
			//
			this.stbBenutzer.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stbBenutzer.Width = 648;
			//
			//tmrDatum
			//
			this.tmrDatum.Enabled = true;
			this.tmrDatum.Interval = 60000;
			this.tmrDatum.SynchronizingObject = this;
			this.tmrDatum.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrDatum_Elapsed);
			//
			// pnlTop
			//
			this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(60)), ((System.Byte)(153)), ((System.Byte)(253)));
			this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[]{this.picAckerPlus3, this.picAckerPlus, this.lSlogan, this.picPaul, this.lApplicationVersion, this.lVersionName, this.lApplicationName});
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 24);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(864, 72);
			this.pnlTop.TabIndex = 2;
			//
			// picAckerPlus3
			//
			this.picAckerPlus3.Anchor = System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right;
			this.picAckerPlus3.Image = ((System.Drawing.Image)(resources.GetObject("picAckerPlus3.Image")));
			this.picAckerPlus3.Location = new System.Drawing.Point(168, 0);
			this.picAckerPlus3.Name = "picAckerPlus3";
			this.picAckerPlus3.Size = new System.Drawing.Size(696, 72);
			this.picAckerPlus3.TabIndex = 6;
			this.picAckerPlus3.TabStop = false;
			//
			// picAckerPlus
			//
			this.picAckerPlus.Dock = System.Windows.Forms.DockStyle.Left;
			this.picAckerPlus.Image = ((System.Drawing.Image)(resources.GetObject("picAckerPlus.Image")));
			this.picAckerPlus.Location = new System.Drawing.Point(0, 0);
			this.picAckerPlus.Name = "picAckerPlus";
			this.picAckerPlus.Size = new System.Drawing.Size(176, 72);
			this.picAckerPlus.TabIndex = 5;
			this.picAckerPlus.TabStop = false;
			//
			// lSlogan
			//
			this.lSlogan.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lSlogan.ForeColor = System.Drawing.Color.White;
			this.lSlogan.Location = new System.Drawing.Point(8, 40);
			this.lSlogan.Name = "lSlogan";
			this.lSlogan.Size = new System.Drawing.Size(288, 23);
			this.lSlogan.TabIndex = 4;
			this.lSlogan.Text = "Software im grünen Bereich";
			//
			// picPaul
			//
			this.picPaul.Anchor = System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right;
			this.picPaul.Image = ((System.Drawing.Image)(resources.GetObject("picPaul.Image")));
			this.picPaul.Location = new System.Drawing.Point(392, 0);
			this.picPaul.Name = "picPaul";
			this.picPaul.Size = new System.Drawing.Size(472, 72);
			this.picPaul.TabIndex = 3;
			this.picPaul.TabStop = false;
			//
			// lApplicationVersion
			//
			this.lApplicationVersion.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lApplicationVersion.ForeColor = System.Drawing.Color.White;
			this.lApplicationVersion.Location = new System.Drawing.Point(176, 8);
			this.lApplicationVersion.Name = "lApplicationVersion";
			this.lApplicationVersion.Size = new System.Drawing.Size(16, 24);
			this.lApplicationVersion.TabIndex = 2;
			this.lApplicationVersion.Text = "1";
			this.lApplicationVersion.Visible = false;
			//
			// lVersionName
			//
			this.lVersionName.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lVersionName.ForeColor = System.Drawing.Color.White;
			this.lVersionName.Location = new System.Drawing.Point(104, 13);
			this.lVersionName.Name = "lVersionName";
			this.lVersionName.Size = new System.Drawing.Size(72, 23);
			this.lVersionName.TabIndex = 1;
			this.lVersionName.Text = "Version:";
			this.lVersionName.Visible = false;
			//
			// lApplicationName
			//
			this.lApplicationName.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lApplicationName.ForeColor = System.Drawing.Color.White;
			this.lApplicationName.Location = new System.Drawing.Point(8, 8);
			this.lApplicationName.Name = "lApplicationName";
			this.lApplicationName.Size = new System.Drawing.Size(96, 24);
			this.lApplicationName.TabIndex = 0;
			this.lApplicationName.Text = "P.A.u.L.";
			//
			// nbMain
			//
			this.nbMain.ActiveGroup = this.nbgMeinMenu;
			this.nbMain.Dock = System.Windows.Forms.DockStyle.Right;
			this.nbMain.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
			this.nbMain.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[]{this.nbgMeinMenu, this.nbgMenukarte});
			this.nbMain.Location = new System.Drawing.Point(752, 96);
			this.nbMain.LookAndFeel.UseWindowsXPTheme = true;
			this.nbMain.Name = "nbMain";
			this.nbMain.Size = new System.Drawing.Size(112, 518);
			this.nbMain.TabIndex = 4;
			this.nbMain.Text = "NavBarControl1";
			this.nbMain.View = new DevExpress.XtraNavBar.ViewInfo.NavigationPaneViewInfoRegistrator();
			//
			// nbMain.ActiveGroupChanged
			//
			this.nbMain.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.nbMain_ActiveGroupChanged);
			//
			// nbgMeinMenu
			//
			this.nbgMeinMenu.Caption = "Mein Menü";
			this.nbgMeinMenu.Expanded = true;
			this.nbgMeinMenu.Name = "nbgMeinMenu";
			//
			// nbgMenukarte
			//
			this.nbgMenukarte.Caption = "Menükarte";
			this.nbgMenukarte.Name = "nbgMenukarte";
			//
			// spltNavBar
			//
			this.spltNavBar.Dock = System.Windows.Forms.DockStyle.Right;
			this.spltNavBar.Location = new System.Drawing.Point(749, 96);
			this.spltNavBar.Name = "spltNavBar";
			this.spltNavBar.Size = new System.Drawing.Size(3, 518);
			this.spltNavBar.TabIndex = 6;
			this.spltNavBar.TabStop = false;
			this.spltNavBar.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.spltNavBar_SplitterMoved);
			//
			// tmrErinnerungen
			//
			this.tmrErinnerungen.Interval = 30000;
			this.tmrErinnerungen.Tick += new System.EventHandler(this.tmrErinnerungen_Tick);
			//
			// comErinnerungen
			//
			this.comErinnerungen.CommandText = "select count(*) from termine where erinnerung = 1 and erinnerungzeit <= current_t" +
				"imestamp";
			//
			// bmMain
			//
			this.bmMain.Bars.AddRange(new DevExpress.XtraBars.Bar[]{this.bMain});
			this.bmMain.DockControls.Add(this.barDockControlTop);
			this.bmMain.DockControls.Add(this.barDockControlBottom);
			this.bmMain.DockControls.Add(this.barDockControlLeft);
			this.bmMain.DockControls.Add(this.barDockControlRight);
			this.bmMain.Form = this;
			this.bmMain.Items.AddRange(new DevExpress.XtraBars.BarItem[]{this.btnDatei, this.btnStammdaten, this.btnAnbau, this.btnImExport, this.btnExtras, this.btnHilfe, this.btnDatei_Datensicherung, this.btnDatei_Datenruecksicherung, this.btnDatei_Beenden, this.btnStammdaten_Betriebe, this.btnStammdaten_Anbau, this.btnStammdaten_Liegenschaften, this.btnStammdaten_Anbau_Parzellennamen, this.BarButtonItem8, this.btnStammdaten_Anbau_Kulturen, this.btnStammdaten_Anbau_Kulturarten, this.BarButtonItem11, this.btnStammdaten_Anbau_Personen, this.btnStammdaten_Anbau_Arbeitsverfahren, this.btnStammdaten_Anbau_Maschinen, this.btnStammdaten_Anbau_Duengemittel, this.Pflanzenschutzmittel, this.btnStammdaten_Anbau_Global_Kommentare, this.btnStammdaten_Anbau_Global_Einsatzgruende, this.btnStammdaten_Anbau_Global_Einheiten, this.btnStammdaten_Anbau_Global_Anbauarten, this.btnAnbau_MeinPaul, this.btnImExport_Aktualisierung, this.BarButtonItem23, this.btnExtras_Datenbank, this.btnExtras_Einstellungen, this.btnExtras_EinstellungenMeinPaul, this.btnExtras_RSSFeeds, this.btnHilfe_Hilfe, this.btnHilfe_Fernwartung, this.btnHilfe_Info, this.btnHilfe_Homepage, this.btnAnbau_Anbaustruktur, this.btnHilfe_Schulungsvideos, this.btnQualitaetssicherung, this.btnQS_ChecklisteBetriebsmittel, this.btnQS_ChecklisteHygiene, this.btnQS_Gefahrenstoffverzeichniss, this.btnQS_BLV, this.btnQS_Betriebsheft, this.btnQS_GlobalGAP, this.btnQS_Pflanzenschutzmonitoring, this.btnQS_Ernteterminmonitoring, this.btnQS_Duengeverordnung, this.btnBerichte, this.BarButtonItem12, this.btnBerichte_AP, this.BarButtonItem13, this.btnBerichte_FM, this.btnBerichte_AP_Anbaustruktur, this.btnBerichte_AP_Chronologie, this.btnBerichte_AP_Personeneinsatz, this.btnBerichte_AP_Maschineneinsatz, this.btnBerichte_AP_Betriebsmitteleinsatz, this.btnBerichte_AP_IPTagebuch, this.btnBerichte_AP_Ernte, this.btnBerichte_AP_InfoKarte, this.btnBerichte_AP_ToDoListen, this.btnBerichte_AP_Kostenrechnung, this.btnBerichte_AP_ListenDesigner, this.btnBerichte_FM_Lieferscheine, this.btnBerichte_FM_Erloese, this.btnBerichte_FM_Leergut, this.btnBerichte_FM_Lager, this.btnBerichte_FM_Listendesigner, this.btnStammdaten_Preise, this.btnStammdaten_Preise_Duengemittel, this.btnStammdaten_Preise_PSM, this.btnStammdaten_Preise_Personen, this.btnFakturaMarkt, this.btnImExport_Pfalzmarkt, this.btnImExport_Fensalia, this.BarButtonItem2, this.BarButtonItem3, this.BarButtonItem4, this.BarButtonItem5, this.btnStammdaten_Preise_Maschinen, this.btnStammdaten_Preise_Sorten, this.btnStammdaten_Faktura, this.btnStammdaten_Faktura_Geschaeftspartner, this.btnStammdaten_Anbau_Global, this.btnStammdaten_Anbau_Global_Unterlagen, this.btnStammdaten_Anbau_Global_Gewaesserarten, this.btnExtras_Standardeinstellungen, this.btnImExport_Fensalia_Schlagkartei, this.btnStammdaten_Anbau_Lager, this.btnImExportPSMDLR, this.btnBerichte_Listendesigner, this.btnHilfe_Handbuch});
			this.bmMain.MainMenu = this.bMain;
			this.bmMain.MaxItemId = 103;
			//
			// bMain
			//
			this.bMain.BarName = "Custom 3";
			this.bMain.DockCol = 0;
			this.bMain.DockRow = 0;
			this.bMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnDatei), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten), new DevExpress.XtraBars.LinkPersistInfo(this.btnAnbau), new DevExpress.XtraBars.LinkPersistInfo(this.btnFakturaMarkt), new DevExpress.XtraBars.LinkPersistInfo(this.btnImExport), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte), new DevExpress.XtraBars.LinkPersistInfo(this.btnQualitaetssicherung), new DevExpress.XtraBars.LinkPersistInfo(this.btnExtras), new DevExpress.XtraBars.LinkPersistInfo(this.btnHilfe)});
			this.bMain.OptionsBar.AllowQuickCustomization = false;
			this.bMain.OptionsBar.DrawDragBorder = false;
			this.bMain.OptionsBar.MultiLine = true;
			this.bMain.OptionsBar.UseWholeRow = true;
			this.bMain.Text = "Custom 3";
			//
			// btnDatei
			//
			this.btnDatei.Caption = "&Datei";
			this.btnDatei.Id = 6;
			this.btnDatei.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnDatei_Datensicherung), new DevExpress.XtraBars.LinkPersistInfo(this.btnDatei_Datenruecksicherung), new DevExpress.XtraBars.LinkPersistInfo(this.btnDatei_Beenden)});
			this.btnDatei.Name = "btnDatei";
			//
			// btnDatei_Datensicherung
			//
			this.btnDatei_Datensicherung.Caption = "Daten&sicherung";
			this.btnDatei_Datensicherung.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDatei_Datensicherung.Glyph")));
			this.btnDatei_Datensicherung.Id = 13;
			this.btnDatei_Datensicherung.ImageIndex = 0;
			this.btnDatei_Datensicherung.Name = "btnDatei_Datensicherung";
			this.btnDatei_Datensicherung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatei_Datensicherung_ItemClick);
			//
			// btnDatei_Datenruecksicherung
			//
			this.btnDatei_Datenruecksicherung.Caption = "Daten&rücksicherung";
			this.btnDatei_Datenruecksicherung.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDatei_Datenruecksicherung.Glyph")));
			this.btnDatei_Datenruecksicherung.Id = 14;
			this.btnDatei_Datenruecksicherung.ImageIndex = 1;
			this.btnDatei_Datenruecksicherung.Name = "btnDatei_Datenruecksicherung";
			this.btnDatei_Datenruecksicherung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatei_Datenruecksicherung_ItemClick);
			//
			// btnDatei_Beenden
			//
			this.btnDatei_Beenden.Caption = "&Beenden";
			this.btnDatei_Beenden.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDatei_Beenden.Glyph")));
			this.btnDatei_Beenden.Id = 15;
			this.btnDatei_Beenden.ImageIndex = 2;
			this.btnDatei_Beenden.Name = "btnDatei_Beenden";
			this.btnDatei_Beenden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatei_Beenden_ItemClick);
			//
			// btnStammdaten
			//
			this.btnStammdaten.Caption = "&Stammdaten";
			this.btnStammdaten.Id = 7;
			this.btnStammdaten.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Betriebe), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Liegenschaften), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Faktura), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Preise)});
			this.btnStammdaten.Name = "btnStammdaten";
			//
			// btnStammdaten_Betriebe
			//
			this.btnStammdaten_Betriebe.Caption = "&Betriebe";
			this.btnStammdaten_Betriebe.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Betriebe.Glyph")));
			this.btnStammdaten_Betriebe.Id = 16;
			this.btnStammdaten_Betriebe.ImageIndex = 3;
			this.btnStammdaten_Betriebe.Name = "btnStammdaten_Betriebe";
			this.btnStammdaten_Betriebe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Betriebe_ItemClick);
			//
			// btnStammdaten_Anbau
			//
			this.btnStammdaten_Anbau.Caption = "&Anbau+Produktion";
			this.btnStammdaten_Anbau.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Anbau.Glyph")));
			this.btnStammdaten_Anbau.Id = 17;
			this.btnStammdaten_Anbau.ImageIndex = 4;
			this.btnStammdaten_Anbau.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau_Parzellennamen), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau_Kulturen), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau_Kulturarten), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau_Personen, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau_Arbeitsverfahren), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau_Maschinen, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau_Duengemittel), new DevExpress.XtraBars.LinkPersistInfo(this.Pflanzenschutzmittel), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau_Lager), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau_Global, true)});
			this.btnStammdaten_Anbau.Name = "btnStammdaten_Anbau";
			//
			// btnStammdaten_Anbau_Parzellennamen
			//
			this.btnStammdaten_Anbau_Parzellennamen.Caption = "&Parzellennamen";
			this.btnStammdaten_Anbau_Parzellennamen.Id = 20;
			this.btnStammdaten_Anbau_Parzellennamen.ImageIndex = 7;
			this.btnStammdaten_Anbau_Parzellennamen.Name = "btnStammdaten_Anbau_Parzellennamen";
			this.btnStammdaten_Anbau_Parzellennamen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Anbau_Parzellennamen_ItemClick);
			//
			// btnStammdaten_Anbau_Kulturen
			//
			this.btnStammdaten_Anbau_Kulturen.Caption = "&Kulturen";
			this.btnStammdaten_Anbau_Kulturen.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Anbau_Kulturen.Glyph")));
			this.btnStammdaten_Anbau_Kulturen.Id = 22;
			this.btnStammdaten_Anbau_Kulturen.ImageIndex = 8;
			this.btnStammdaten_Anbau_Kulturen.Name = "btnStammdaten_Anbau_Kulturen";
			this.btnStammdaten_Anbau_Kulturen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Anbau_Kulturen_ItemClick);
			//
			// btnStammdaten_Anbau_Kulturarten
			//
			this.btnStammdaten_Anbau_Kulturarten.Caption = "Kulturarten - &Sorte";
			this.btnStammdaten_Anbau_Kulturarten.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Anbau_Kulturarten.Glyph")));
			this.btnStammdaten_Anbau_Kulturarten.Id = 23;
			this.btnStammdaten_Anbau_Kulturarten.ImageIndex = 9;
			this.btnStammdaten_Anbau_Kulturarten.Name = "btnStammdaten_Anbau_Kulturarten";
			this.btnStammdaten_Anbau_Kulturarten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Anbau_Kulturarten_ItemClick);
			//
			// btnStammdaten_Anbau_Personen
			//
			this.btnStammdaten_Anbau_Personen.Caption = "P&ersonen";
			this.btnStammdaten_Anbau_Personen.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Anbau_Personen.Glyph")));
			this.btnStammdaten_Anbau_Personen.Id = 25;
			this.btnStammdaten_Anbau_Personen.ImageIndex = 10;
			this.btnStammdaten_Anbau_Personen.Name = "btnStammdaten_Anbau_Personen";
			this.btnStammdaten_Anbau_Personen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Anbau_Personen_ItemClick);
			//
			// btnStammdaten_Anbau_Arbeitsverfahren
			//
			this.btnStammdaten_Anbau_Arbeitsverfahren.Caption = "&Arbeitsverfahren";
			this.btnStammdaten_Anbau_Arbeitsverfahren.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Anbau_Arbeitsverfahren.Glyph")));
			this.btnStammdaten_Anbau_Arbeitsverfahren.Id = 26;
			this.btnStammdaten_Anbau_Arbeitsverfahren.ImageIndex = 11;
			this.btnStammdaten_Anbau_Arbeitsverfahren.Name = "btnStammdaten_Anbau_Arbeitsverfahren";
			this.btnStammdaten_Anbau_Arbeitsverfahren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Anbau_Arbeitsverfahren_ItemClick);
			//
			// btnStammdaten_Anbau_Maschinen
			//
			this.btnStammdaten_Anbau_Maschinen.Caption = "&Maschinen+Geräte";
			this.btnStammdaten_Anbau_Maschinen.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Anbau_Maschinen.Glyph")));
			this.btnStammdaten_Anbau_Maschinen.Id = 27;
			this.btnStammdaten_Anbau_Maschinen.ImageIndex = 12;
			this.btnStammdaten_Anbau_Maschinen.Name = "btnStammdaten_Anbau_Maschinen";
			this.btnStammdaten_Anbau_Maschinen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Anbau_Maschinen_ItemClick);
			//
			// btnStammdaten_Anbau_Duengemittel
			//
			this.btnStammdaten_Anbau_Duengemittel.Caption = "&Düngemittel";
			this.btnStammdaten_Anbau_Duengemittel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Anbau_Duengemittel.Glyph")));
			this.btnStammdaten_Anbau_Duengemittel.Id = 28;
			this.btnStammdaten_Anbau_Duengemittel.ImageIndex = 13;
			this.btnStammdaten_Anbau_Duengemittel.Name = "btnStammdaten_Anbau_Duengemittel";
			this.btnStammdaten_Anbau_Duengemittel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Anbau_Duengemittel_ItemClick);
			//
			// Pflanzenschutzmittel
			//
			this.Pflanzenschutzmittel.Caption = "P&flanzenschutzmittel";
			this.Pflanzenschutzmittel.Glyph = ((System.Drawing.Image)(resources.GetObject("Pflanzenschutzmittel.Glyph")));
			this.Pflanzenschutzmittel.Id = 29;
			this.Pflanzenschutzmittel.ImageIndex = 14;
			this.Pflanzenschutzmittel.Name = "Pflanzenschutzmittel";
			this.Pflanzenschutzmittel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Pflanzenschutzmittel_ItemClick);
			//
			// btnStammdaten_Anbau_Lager
			//
			this.btnStammdaten_Anbau_Lager.Caption = "Lager";
			this.btnStammdaten_Anbau_Lager.Id = 99;
			this.btnStammdaten_Anbau_Lager.Name = "btnStammdaten_Anbau_Lager";
			this.btnStammdaten_Anbau_Lager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Anbau_Lager_ItemClick);
			//
			// btnStammdaten_Anbau_Global
			//
			this.btnStammdaten_Anbau_Global.Caption = "Globale Daten";
			this.btnStammdaten_Anbau_Global.Id = 94;
			this.btnStammdaten_Anbau_Global.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau_Global_Kommentare), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau_Global_Einsatzgruende), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau_Global_Einheiten), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau_Global_Unterlagen), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Anbau_Global_Gewaesserarten)});
			this.btnStammdaten_Anbau_Global.Name = "btnStammdaten_Anbau_Global";
			//
			// btnStammdaten_Anbau_Global_Kommentare
			//
			this.btnStammdaten_Anbau_Global_Kommentare.Caption = "&Kommentare";
			this.btnStammdaten_Anbau_Global_Kommentare.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Anbau_Global_Kommentare.Glyph")));
			this.btnStammdaten_Anbau_Global_Kommentare.Id = 30;
			this.btnStammdaten_Anbau_Global_Kommentare.ImageIndex = 15;
			this.btnStammdaten_Anbau_Global_Kommentare.Name = "btnStammdaten_Anbau_Global_Kommentare";
			this.btnStammdaten_Anbau_Global_Kommentare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Anbau_Kommentare_ItemClick);
			//
			// btnStammdaten_Anbau_Global_Einsatzgruende
			//
			this.btnStammdaten_Anbau_Global_Einsatzgruende.Caption = "&Einsatzgründe";
			this.btnStammdaten_Anbau_Global_Einsatzgruende.Id = 31;
			this.btnStammdaten_Anbau_Global_Einsatzgruende.ImageIndex = 16;
			this.btnStammdaten_Anbau_Global_Einsatzgruende.Name = "btnStammdaten_Anbau_Global_Einsatzgruende";
			this.btnStammdaten_Anbau_Global_Einsatzgruende.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Anbau_Einsatzgruende_ItemClick);
			//
			// btnStammdaten_Anbau_Global_Einheiten
			//
			this.btnStammdaten_Anbau_Global_Einheiten.Caption = "Ein&heiten";
			this.btnStammdaten_Anbau_Global_Einheiten.Id = 32;
			this.btnStammdaten_Anbau_Global_Einheiten.ImageIndex = 17;
			this.btnStammdaten_Anbau_Global_Einheiten.Name = "btnStammdaten_Anbau_Global_Einheiten";
			this.btnStammdaten_Anbau_Global_Einheiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Anbau_Einheiten_ItemClick);
			//
			// btnStammdaten_Anbau_Global_Unterlagen
			//
			this.btnStammdaten_Anbau_Global_Unterlagen.Caption = "Unterlagen";
			this.btnStammdaten_Anbau_Global_Unterlagen.Id = 95;
			this.btnStammdaten_Anbau_Global_Unterlagen.Name = "btnStammdaten_Anbau_Global_Unterlagen";
			this.btnStammdaten_Anbau_Global_Unterlagen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Anbau_Global_Unterlagen_ItemClick);
			//
			// btnStammdaten_Anbau_Global_Gewaesserarten
			//
			this.btnStammdaten_Anbau_Global_Gewaesserarten.Caption = "Gewässerarten";
			this.btnStammdaten_Anbau_Global_Gewaesserarten.Id = 96;
			this.btnStammdaten_Anbau_Global_Gewaesserarten.Name = "btnStammdaten_Anbau_Global_Gewaesserarten";
			this.btnStammdaten_Anbau_Global_Gewaesserarten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Anbau_Global_Gewaesserarten_ItemClick);
			//
			// btnStammdaten_Liegenschaften
			//
			this.btnStammdaten_Liegenschaften.Caption = "&Liegenschaften";
			this.btnStammdaten_Liegenschaften.Enabled = false;
			this.btnStammdaten_Liegenschaften.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Liegenschaften.Glyph")));
			this.btnStammdaten_Liegenschaften.Id = 18;
			this.btnStammdaten_Liegenschaften.ImageIndex = 5;
			this.btnStammdaten_Liegenschaften.Name = "btnStammdaten_Liegenschaften";
			//
			// btnStammdaten_Faktura
			//
			this.btnStammdaten_Faktura.Caption = "&Faktura+Markt";
			this.btnStammdaten_Faktura.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Faktura.Glyph")));
			this.btnStammdaten_Faktura.Id = 92;
			this.btnStammdaten_Faktura.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Faktura_Geschaeftspartner)});
			this.btnStammdaten_Faktura.Name = "btnStammdaten_Faktura";
			//
			// btnStammdaten_Faktura_Geschaeftspartner
			//
			this.btnStammdaten_Faktura_Geschaeftspartner.Caption = "&Geschäftspartner";
			this.btnStammdaten_Faktura_Geschaeftspartner.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Faktura_Geschaeftspartner.Glyph")));
			this.btnStammdaten_Faktura_Geschaeftspartner.Id = 93;
			this.btnStammdaten_Faktura_Geschaeftspartner.Name = "btnStammdaten_Faktura_Geschaeftspartner";
			this.btnStammdaten_Faktura_Geschaeftspartner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Faktura_Geschaeftspartner_ItemClick);
			//
			// btnStammdaten_Preise
			//
			this.btnStammdaten_Preise.Caption = "Preise+Kosten";
			this.btnStammdaten_Preise.Id = 79;
			this.btnStammdaten_Preise.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Preise_PSM), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Preise_Duengemittel), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Preise_Personen), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Preise_Maschinen), new DevExpress.XtraBars.LinkPersistInfo(this.btnStammdaten_Preise_Sorten)});
			this.btnStammdaten_Preise.Name = "btnStammdaten_Preise";
			//
			// btnStammdaten_Preise_PSM
			//
			this.btnStammdaten_Preise_PSM.Caption = "Pflanzenschutzmittel";
			this.btnStammdaten_Preise_PSM.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Preise_PSM.Glyph")));
			this.btnStammdaten_Preise_PSM.Id = 81;
			this.btnStammdaten_Preise_PSM.Name = "btnStammdaten_Preise_PSM";
			this.btnStammdaten_Preise_PSM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Preise_PSM_ItemClick);
			//
			// btnStammdaten_Preise_Duengemittel
			//
			this.btnStammdaten_Preise_Duengemittel.Caption = "Düngemittel";
			this.btnStammdaten_Preise_Duengemittel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Preise_Duengemittel.Glyph")));
			this.btnStammdaten_Preise_Duengemittel.Id = 80;
			this.btnStammdaten_Preise_Duengemittel.Name = "btnStammdaten_Preise_Duengemittel";
			this.btnStammdaten_Preise_Duengemittel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Preise_Duengemittel_ItemClick);
			//
			// btnStammdaten_Preise_Personen
			//
			this.btnStammdaten_Preise_Personen.Caption = "Personen";
			this.btnStammdaten_Preise_Personen.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Preise_Personen.Glyph")));
			this.btnStammdaten_Preise_Personen.Id = 82;
			this.btnStammdaten_Preise_Personen.Name = "btnStammdaten_Preise_Personen";
			this.btnStammdaten_Preise_Personen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Preise_Personen_ItemClick);
			//
			// btnStammdaten_Preise_Maschinen
			//
			this.btnStammdaten_Preise_Maschinen.Caption = "Maschinen";
			this.btnStammdaten_Preise_Maschinen.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Preise_Maschinen.Glyph")));
			this.btnStammdaten_Preise_Maschinen.Id = 90;
			this.btnStammdaten_Preise_Maschinen.Name = "btnStammdaten_Preise_Maschinen";
			this.btnStammdaten_Preise_Maschinen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Preise_Maschinen_ItemClick);
			//
			// btnStammdaten_Preise_Sorten
			//
			this.btnStammdaten_Preise_Sorten.Caption = "Sorten";
			this.btnStammdaten_Preise_Sorten.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStammdaten_Preise_Sorten.Glyph")));
			this.btnStammdaten_Preise_Sorten.Id = 91;
			this.btnStammdaten_Preise_Sorten.Name = "btnStammdaten_Preise_Sorten";
			this.btnStammdaten_Preise_Sorten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStammdaten_Preise_Sorten_ItemClick);
			//
			// btnAnbau
			//
			this.btnAnbau.Caption = "&Anbau+Produktion";
			this.btnAnbau.Id = 9;
			this.btnAnbau.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnAnbau_MeinPaul), new DevExpress.XtraBars.LinkPersistInfo(this.btnAnbau_Anbaustruktur)});
			this.btnAnbau.Name = "btnAnbau";
			//
			// btnAnbau_MeinPaul
			//
			this.btnAnbau_MeinPaul.Caption = "&Mein P.A.u.L.";
			this.btnAnbau_MeinPaul.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAnbau_MeinPaul.Glyph")));
			this.btnAnbau_MeinPaul.Id = 34;
			this.btnAnbau_MeinPaul.Name = "btnAnbau_MeinPaul";
			this.btnAnbau_MeinPaul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnbau_MeinPaul_ItemClick);
			//
			// btnAnbau_Anbaustruktur
			//
			this.btnAnbau_Anbaustruktur.Caption = "Anbaustruktur";
			this.btnAnbau_Anbaustruktur.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAnbau_Anbaustruktur.Glyph")));
			this.btnAnbau_Anbaustruktur.Id = 45;
			this.btnAnbau_Anbaustruktur.Name = "btnAnbau_Anbaustruktur";
			this.btnAnbau_Anbaustruktur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnbau_Anbaustruktur_ItemClick);
			//
			// btnFakturaMarkt
			//
			this.btnFakturaMarkt.Caption = "Faktura+Markt";
			this.btnFakturaMarkt.Id = 83;
			this.btnFakturaMarkt.Name = "btnFakturaMarkt";
			this.btnFakturaMarkt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFakturaMarkt_ItemClick);
			//
			// btnImExport
			//
			this.btnImExport.Caption = "&Im-/Export";
			this.btnImExport.Id = 10;
			this.btnImExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnImExport_Aktualisierung), new DevExpress.XtraBars.LinkPersistInfo(this.btnImExport_Pfalzmarkt, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnImExport_Fensalia, true)});
			this.btnImExport.Name = "btnImExport";
			//
			// btnImExport_Aktualisierung
			//
			this.btnImExport_Aktualisierung.Caption = "Aktualisierung PSM (Internet)";
			this.btnImExport_Aktualisierung.Glyph = ((System.Drawing.Image)(resources.GetObject("btnImExport_Aktualisierung.Glyph")));
			this.btnImExport_Aktualisierung.Id = 35;
			this.btnImExport_Aktualisierung.Name = "btnImExport_Aktualisierung";
			this.btnImExport_Aktualisierung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImExport_Aktualisierung_ItemClick);
			//
			// btnImExport_Pfalzmarkt
			//
			this.btnImExport_Pfalzmarkt.Caption = "Anbaustuktur Pfalzmarkt e.G./OGM Maxdorf";
			this.btnImExport_Pfalzmarkt.Id = 84;
			this.btnImExport_Pfalzmarkt.Name = "btnImExport_Pfalzmarkt";
			this.btnImExport_Pfalzmarkt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem1_ItemClick);
			//
			// btnImExport_Fensalia
			//
			this.btnImExport_Fensalia.Caption = "Fensalia";
			this.btnImExport_Fensalia.Id = 85;
			this.btnImExport_Fensalia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItem2), new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItem3), new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItem4, true), new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItem5), new DevExpress.XtraBars.LinkPersistInfo(this.btnImExport_Fensalia_Schlagkartei, true)});
			this.btnImExport_Fensalia.Name = "btnImExport_Fensalia";
			//
			// BarButtonItem2
			//
			this.BarButtonItem2.Caption = "Import Stammdaten";
			this.BarButtonItem2.Id = 86;
			this.BarButtonItem2.Name = "BarButtonItem2";
			//
			// BarButtonItem3
			//
			this.BarButtonItem3.Caption = "Anpassung Kulturen/Sorten";
			this.BarButtonItem3.Id = 87;
			this.BarButtonItem3.Name = "BarButtonItem3";
			//
			// BarButtonItem4
			//
			this.BarButtonItem4.Caption = "Export Jahresmeldung";
			this.BarButtonItem4.Id = 88;
			this.BarButtonItem4.Name = "BarButtonItem4";
			//
			// BarButtonItem5
			//
			this.BarButtonItem5.Caption = "Export Wochenmeldung";
			this.BarButtonItem5.Id = 89;
			this.BarButtonItem5.Name = "BarButtonItem5";
			//
			// btnImExport_Fensalia_Schlagkartei
			//
			this.btnImExport_Fensalia_Schlagkartei.Caption = "Schlagkartei";
			this.btnImExport_Fensalia_Schlagkartei.Id = 98;
			this.btnImExport_Fensalia_Schlagkartei.Name = "btnImExport_Fensalia_Schlagkartei";
			this.btnImExport_Fensalia_Schlagkartei.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImExport_Fensalia_Schlagkartei_ItemClick);
			//
			// btnBerichte
			//
			this.btnBerichte.Caption = "&Berichte";
			this.btnBerichte.Id = 58;
			this.btnBerichte.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_AP), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_FM), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_Listendesigner)});
			this.btnBerichte.Name = "btnBerichte";
			//
			// btnBerichte_AP
			//
			this.btnBerichte_AP.Caption = "Anbau+Produktion";
			this.btnBerichte_AP.Id = 60;
			this.btnBerichte_AP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btnBerichte_AP_Anbaustruktur, "Anbaustruktur"), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_AP_Chronologie, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_AP_Personeneinsatz, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_AP_Maschineneinsatz), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_AP_Betriebsmitteleinsatz), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_AP_IPTagebuch, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_AP_Ernte, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_AP_InfoKarte, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_AP_ToDoListen, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_AP_Kostenrechnung, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_AP_ListenDesigner, true)});
			this.btnBerichte_AP.Name = "btnBerichte_AP";
			//
			// btnBerichte_AP_Anbaustruktur
			//
			this.btnBerichte_AP_Anbaustruktur.Caption = "BarButtonItem14";
			this.btnBerichte_AP_Anbaustruktur.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBerichte_AP_Anbaustruktur.Glyph")));
			this.btnBerichte_AP_Anbaustruktur.Id = 63;
			this.btnBerichte_AP_Anbaustruktur.Name = "btnBerichte_AP_Anbaustruktur";
			this.btnBerichte_AP_Anbaustruktur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBerichte_AP_Anbaustruktur_ItemClick);
			//
			// btnBerichte_AP_Chronologie
			//
			this.btnBerichte_AP_Chronologie.Caption = "Chronologie";
			this.btnBerichte_AP_Chronologie.Id = 64;
			this.btnBerichte_AP_Chronologie.Name = "btnBerichte_AP_Chronologie";
			//
			// btnBerichte_AP_Personeneinsatz
			//
			this.btnBerichte_AP_Personeneinsatz.Caption = "Personeneinsatz";
			this.btnBerichte_AP_Personeneinsatz.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBerichte_AP_Personeneinsatz.Glyph")));
			this.btnBerichte_AP_Personeneinsatz.Id = 65;
			this.btnBerichte_AP_Personeneinsatz.Name = "btnBerichte_AP_Personeneinsatz";
			this.btnBerichte_AP_Personeneinsatz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBerichte_AP_Personeneinsatz_ItemClick);
			//
			// btnBerichte_AP_Maschineneinsatz
			//
			this.btnBerichte_AP_Maschineneinsatz.Caption = "Maschineneinsatz";
			this.btnBerichte_AP_Maschineneinsatz.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBerichte_AP_Maschineneinsatz.Glyph")));
			this.btnBerichte_AP_Maschineneinsatz.Id = 66;
			this.btnBerichte_AP_Maschineneinsatz.Name = "btnBerichte_AP_Maschineneinsatz";
			this.btnBerichte_AP_Maschineneinsatz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBerichte_AP_Maschineneinsatz_ItemClick);
			//
			// btnBerichte_AP_Betriebsmitteleinsatz
			//
			this.btnBerichte_AP_Betriebsmitteleinsatz.Caption = "Betriebsmitteleinsatz";
			this.btnBerichte_AP_Betriebsmitteleinsatz.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBerichte_AP_Betriebsmitteleinsatz.Glyph")));
			this.btnBerichte_AP_Betriebsmitteleinsatz.Id = 67;
			this.btnBerichte_AP_Betriebsmitteleinsatz.Name = "btnBerichte_AP_Betriebsmitteleinsatz";
			this.btnBerichte_AP_Betriebsmitteleinsatz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBerichte_AP_Betriebsmitteleinsatz_ItemClick);
			//
			// btnBerichte_AP_IPTagebuch
			//
			this.btnBerichte_AP_IPTagebuch.Caption = "IP-Tagebuch";
			this.btnBerichte_AP_IPTagebuch.Id = 68;
			this.btnBerichte_AP_IPTagebuch.Name = "btnBerichte_AP_IPTagebuch";
			//
			// btnBerichte_AP_Ernte
			//
			this.btnBerichte_AP_Ernte.Caption = "Ernte";
			this.btnBerichte_AP_Ernte.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBerichte_AP_Ernte.Glyph")));
			this.btnBerichte_AP_Ernte.Id = 69;
			this.btnBerichte_AP_Ernte.Name = "btnBerichte_AP_Ernte";
			this.btnBerichte_AP_Ernte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBerichte_AP_Ernte_ItemClick);
			//
			// btnBerichte_AP_InfoKarte
			//
			this.btnBerichte_AP_InfoKarte.Caption = "Info-Karte Parzelle";
			this.btnBerichte_AP_InfoKarte.Id = 70;
			this.btnBerichte_AP_InfoKarte.Name = "btnBerichte_AP_InfoKarte";
			//
			// btnBerichte_AP_ToDoListen
			//
			this.btnBerichte_AP_ToDoListen.Caption = "ToDo-Listen";
			this.btnBerichte_AP_ToDoListen.Id = 71;
			this.btnBerichte_AP_ToDoListen.Name = "btnBerichte_AP_ToDoListen";
			//
			// btnBerichte_AP_Kostenrechnung
			//
			this.btnBerichte_AP_Kostenrechnung.Caption = "Kostenrechnung";
			this.btnBerichte_AP_Kostenrechnung.Id = 72;
			this.btnBerichte_AP_Kostenrechnung.Name = "btnBerichte_AP_Kostenrechnung";
			//
			// btnBerichte_AP_ListenDesigner
			//
			this.btnBerichte_AP_ListenDesigner.Caption = "Listendesigner";
			this.btnBerichte_AP_ListenDesigner.Id = 73;
			this.btnBerichte_AP_ListenDesigner.Name = "btnBerichte_AP_ListenDesigner";
			//
			// btnBerichte_FM
			//
			this.btnBerichte_FM.Caption = "Faktura+Markt";
			this.btnBerichte_FM.Id = 62;
			this.btnBerichte_FM.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_FM_Lieferscheine), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_FM_Erloese), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_FM_Leergut), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_FM_Lager), new DevExpress.XtraBars.LinkPersistInfo(this.btnBerichte_FM_Listendesigner)});
			this.btnBerichte_FM.Name = "btnBerichte_FM";
			//
			// btnBerichte_FM_Lieferscheine
			//
			this.btnBerichte_FM_Lieferscheine.Caption = "Lieferscheine";
			this.btnBerichte_FM_Lieferscheine.Id = 74;
			this.btnBerichte_FM_Lieferscheine.Name = "btnBerichte_FM_Lieferscheine";
			//
			// btnBerichte_FM_Erloese
			//
			this.btnBerichte_FM_Erloese.Caption = "Erlöse aus Lieferscheinen";
			this.btnBerichte_FM_Erloese.Id = 75;
			this.btnBerichte_FM_Erloese.Name = "btnBerichte_FM_Erloese";
			//
			// btnBerichte_FM_Leergut
			//
			this.btnBerichte_FM_Leergut.Caption = "Leergut";
			this.btnBerichte_FM_Leergut.Id = 76;
			this.btnBerichte_FM_Leergut.Name = "btnBerichte_FM_Leergut";
			//
			// btnBerichte_FM_Lager
			//
			this.btnBerichte_FM_Lager.Caption = "Lager";
			this.btnBerichte_FM_Lager.Id = 77;
			this.btnBerichte_FM_Lager.Name = "btnBerichte_FM_Lager";
			//
			// btnBerichte_FM_Listendesigner
			//
			this.btnBerichte_FM_Listendesigner.Caption = "Listendesigner";
			this.btnBerichte_FM_Listendesigner.Id = 78;
			this.btnBerichte_FM_Listendesigner.Name = "btnBerichte_FM_Listendesigner";
			//
			// btnBerichte_Listendesigner
			//
			this.btnBerichte_Listendesigner.Caption = "Listendesigner";
			this.btnBerichte_Listendesigner.Enabled = false;
			this.btnBerichte_Listendesigner.Id = 101;
			this.btnBerichte_Listendesigner.Name = "btnBerichte_Listendesigner";
			this.btnBerichte_Listendesigner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBerichte_Listendesigner_ItemClick);
			//
			// btnQualitaetssicherung
			//
			this.btnQualitaetssicherung.Caption = "&Qualitätssicherung";
			this.btnQualitaetssicherung.Id = 48;
			this.btnQualitaetssicherung.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btnQS_ChecklisteBetriebsmittel, "Checkliste Betriebsmittel"), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btnQS_ChecklisteHygiene, "Checkliste Hygiene"), new DevExpress.XtraBars.LinkPersistInfo(this.btnQS_Gefahrenstoffverzeichniss), new DevExpress.XtraBars.LinkPersistInfo(this.btnQS_BLV), new DevExpress.XtraBars.LinkPersistInfo(this.btnQS_Betriebsheft), new DevExpress.XtraBars.LinkPersistInfo(this.btnQS_GlobalGAP, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnQS_Pflanzenschutzmonitoring, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnQS_Ernteterminmonitoring), new DevExpress.XtraBars.LinkPersistInfo(this.btnQS_Duengeverordnung, true)});
			this.btnQualitaetssicherung.Name = "btnQualitaetssicherung";
			//
			// btnQS_ChecklisteBetriebsmittel
			//
			this.btnQS_ChecklisteBetriebsmittel.Id = 49;
			this.btnQS_ChecklisteBetriebsmittel.Name = "btnQS_ChecklisteBetriebsmittel";
			//
			// btnQS_ChecklisteHygiene
			//
			this.btnQS_ChecklisteHygiene.Caption = "btnQS_ChecklisteHygiene";
			this.btnQS_ChecklisteHygiene.Id = 50;
			this.btnQS_ChecklisteHygiene.Name = "btnQS_ChecklisteHygiene";
			//
			// btnQS_Gefahrenstoffverzeichniss
			//
			this.btnQS_Gefahrenstoffverzeichniss.Caption = "Gefahrenstoffverzeichniss";
			this.btnQS_Gefahrenstoffverzeichniss.Id = 51;
			this.btnQS_Gefahrenstoffverzeichniss.Name = "btnQS_Gefahrenstoffverzeichniss";
			//
			// btnQS_BLV
			//
			this.btnQS_BLV.Caption = "BLV (Pflanzenschutzzulassung)";
			this.btnQS_BLV.Id = 52;
			this.btnQS_BLV.Name = "btnQS_BLV";
			//
			// btnQS_Betriebsheft
			//
			this.btnQS_Betriebsheft.Caption = "Betriebsheft";
			this.btnQS_Betriebsheft.Glyph = ((System.Drawing.Image)(resources.GetObject("btnQS_Betriebsheft.Glyph")));
			this.btnQS_Betriebsheft.Id = 53;
			this.btnQS_Betriebsheft.Name = "btnQS_Betriebsheft";
			this.btnQS_Betriebsheft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQS_Betriebsheft_ItemClick);
			//
			// btnQS_GlobalGAP
			//
			this.btnQS_GlobalGAP.Caption = "QS-/Globalgap Dokumentation";
			this.btnQS_GlobalGAP.Glyph = ((System.Drawing.Image)(resources.GetObject("btnQS_GlobalGAP.Glyph")));
			this.btnQS_GlobalGAP.Id = 54;
			this.btnQS_GlobalGAP.Name = "btnQS_GlobalGAP";
			this.btnQS_GlobalGAP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQS_GlobalGAP_ItemClick);
			//
			// btnQS_Pflanzenschutzmonitoring
			//
			this.btnQS_Pflanzenschutzmonitoring.Caption = "Pflanzenschutzmonitoring";
			this.btnQS_Pflanzenschutzmonitoring.Id = 55;
			this.btnQS_Pflanzenschutzmonitoring.Name = "btnQS_Pflanzenschutzmonitoring";
			//
			// btnQS_Ernteterminmonitoring
			//
			this.btnQS_Ernteterminmonitoring.Caption = "Ernteterminmonitoring";
			this.btnQS_Ernteterminmonitoring.Id = 56;
			this.btnQS_Ernteterminmonitoring.Name = "btnQS_Ernteterminmonitoring";
			//
			// btnQS_Duengeverordnung
			//
			this.btnQS_Duengeverordnung.Caption = "Düngeverordnung";
			this.btnQS_Duengeverordnung.Id = 57;
			this.btnQS_Duengeverordnung.Name = "btnQS_Duengeverordnung";
			//
			// btnExtras
			//
			this.btnExtras.Caption = "E&xtras";
			this.btnExtras.Id = 11;
			this.btnExtras.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItem23), new DevExpress.XtraBars.LinkPersistInfo(this.btnExtras_Datenbank), new DevExpress.XtraBars.LinkPersistInfo(this.btnExtras_Einstellungen, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnExtras_EinstellungenMeinPaul), new DevExpress.XtraBars.LinkPersistInfo(this.btnExtras_RSSFeeds), new DevExpress.XtraBars.LinkPersistInfo(this.btnExtras_Standardeinstellungen, true)});
			this.btnExtras.Name = "btnExtras";
			//
			// BarButtonItem23
			//
			this.BarButtonItem23.Caption = "Datenbank reorganisieren";
			this.BarButtonItem23.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonItem23.Glyph")));
			this.BarButtonItem23.Id = 36;
			this.BarButtonItem23.Name = "BarButtonItem23";
			//
			// btnExtras_Datenbank
			//
			this.btnExtras_Datenbank.Caption = "Datenbank";
			this.btnExtras_Datenbank.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExtras_Datenbank.Glyph")));
			this.btnExtras_Datenbank.Id = 37;
			this.btnExtras_Datenbank.Name = "btnExtras_Datenbank";
			this.btnExtras_Datenbank.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExtras_Datenbank_ItemClick);
			//
			// btnExtras_Einstellungen
			//
			this.btnExtras_Einstellungen.Caption = "Einstellungen";
			this.btnExtras_Einstellungen.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExtras_Einstellungen.Glyph")));
			this.btnExtras_Einstellungen.Id = 38;
			this.btnExtras_Einstellungen.Name = "btnExtras_Einstellungen";
			this.btnExtras_Einstellungen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExtras_Einstellungen_ItemClick);
			//
			// btnExtras_EinstellungenMeinPaul
			//
			this.btnExtras_EinstellungenMeinPaul.Caption = "Einstellungen \"Mein Paul\"";
			this.btnExtras_EinstellungenMeinPaul.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExtras_EinstellungenMeinPaul.Glyph")));
			this.btnExtras_EinstellungenMeinPaul.Id = 39;
			this.btnExtras_EinstellungenMeinPaul.Name = "btnExtras_EinstellungenMeinPaul";
			this.btnExtras_EinstellungenMeinPaul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExtras_EinstellungenMeinPaul_ItemClick);
			//
			// btnExtras_RSSFeeds
			//
			this.btnExtras_RSSFeeds.Caption = "RSS-Feeds";
			this.btnExtras_RSSFeeds.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExtras_RSSFeeds.Glyph")));
			this.btnExtras_RSSFeeds.Id = 40;
			this.btnExtras_RSSFeeds.Name = "btnExtras_RSSFeeds";
			this.btnExtras_RSSFeeds.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExtras_RSSFeeds_ItemClick);
			//
			// btnExtras_Standardeinstellungen
			//
			this.btnExtras_Standardeinstellungen.Caption = "Standardeinstellungen wieder herstellen";
			this.btnExtras_Standardeinstellungen.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExtras_Standardeinstellungen.Glyph")));
			this.btnExtras_Standardeinstellungen.Id = 97;
			this.btnExtras_Standardeinstellungen.Name = "btnExtras_Standardeinstellungen";
			this.btnExtras_Standardeinstellungen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExtras_Standardeinstellungen_ItemClick);
			//
			// btnHilfe
			//
			this.btnHilfe.Caption = "&Hilfe";
			this.btnHilfe.Id = 12;
			this.btnHilfe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnHilfe_Hilfe), new DevExpress.XtraBars.LinkPersistInfo(this.btnHilfe_Handbuch), new DevExpress.XtraBars.LinkPersistInfo(this.btnHilfe_Schulungsvideos), new DevExpress.XtraBars.LinkPersistInfo(this.btnHilfe_Fernwartung, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnHilfe_Info, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnHilfe_Homepage)});
			this.btnHilfe.Name = "btnHilfe";
			//
			// btnHilfe_Hilfe
			//
			this.btnHilfe_Hilfe.Caption = "&Hilfe";
			this.btnHilfe_Hilfe.Glyph = ((System.Drawing.Image)(resources.GetObject("btnHilfe_Hilfe.Glyph")));
			this.btnHilfe_Hilfe.Id = 41;
			this.btnHilfe_Hilfe.Name = "btnHilfe_Hilfe";
			//
			// btnHilfe_Handbuch
			//
			this.btnHilfe_Handbuch.Caption = "Handbuch";
			this.btnHilfe_Handbuch.Glyph = ((System.Drawing.Image)(resources.GetObject("btnHilfe_Handbuch.Glyph")));
			this.btnHilfe_Handbuch.Id = 102;
			this.btnHilfe_Handbuch.Name = "btnHilfe_Handbuch";
			this.btnHilfe_Handbuch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHilfe_Handbuch_ItemClick);
			//
			// btnHilfe_Schulungsvideos
			//
			this.btnHilfe_Schulungsvideos.Caption = "Schulungsvideos";
			this.btnHilfe_Schulungsvideos.Enabled = false;
			this.btnHilfe_Schulungsvideos.Glyph = ((System.Drawing.Image)(resources.GetObject("btnHilfe_Schulungsvideos.Glyph")));
			this.btnHilfe_Schulungsvideos.Id = 47;
			this.btnHilfe_Schulungsvideos.Name = "btnHilfe_Schulungsvideos";
			//
			// btnHilfe_Fernwartung
			//
			this.btnHilfe_Fernwartung.Caption = "&Fernwartung";
			this.btnHilfe_Fernwartung.Glyph = ((System.Drawing.Image)(resources.GetObject("btnHilfe_Fernwartung.Glyph")));
			this.btnHilfe_Fernwartung.Id = 42;
			this.btnHilfe_Fernwartung.Name = "btnHilfe_Fernwartung";
			this.btnHilfe_Fernwartung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHilfe_Fernwartung_ItemClick);
			//
			// btnHilfe_Info
			//
			this.btnHilfe_Info.Caption = "&Info";
			this.btnHilfe_Info.Glyph = ((System.Drawing.Image)(resources.GetObject("btnHilfe_Info.Glyph")));
			this.btnHilfe_Info.Id = 43;
			this.btnHilfe_Info.Name = "btnHilfe_Info";
			this.btnHilfe_Info.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHilfe_Info_ItemClick);
			//
			// btnHilfe_Homepage
			//
			this.btnHilfe_Homepage.Caption = "Home&page";
			this.btnHilfe_Homepage.Glyph = ((System.Drawing.Image)(resources.GetObject("btnHilfe_Homepage.Glyph")));
			this.btnHilfe_Homepage.Id = 44;
			this.btnHilfe_Homepage.Name = "btnHilfe_Homepage";
			this.btnHilfe_Homepage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHilfe_Homepage_ItemClick);
			//
			// BarButtonItem8
			//
			this.BarButtonItem8.Caption = "BarButtonItem8";
			this.BarButtonItem8.Id = 21;
			this.BarButtonItem8.Name = "BarButtonItem8";
			//
			// BarButtonItem11
			//
			this.BarButtonItem11.Caption = "BarButtonItem11";
			this.BarButtonItem11.Id = 24;
			this.BarButtonItem11.Name = "BarButtonItem11";
			//
			// btnStammdaten_Anbau_Global_Anbauarten
			//
			this.btnStammdaten_Anbau_Global_Anbauarten.Caption = "&Anbauarten";
			this.btnStammdaten_Anbau_Global_Anbauarten.Id = 33;
			this.btnStammdaten_Anbau_Global_Anbauarten.Name = "btnStammdaten_Anbau_Global_Anbauarten";
			//
			// BarButtonItem12
			//
			this.BarButtonItem12.Caption = "Anbau + Produktion";
			this.BarButtonItem12.Id = 59;
			this.BarButtonItem12.Name = "BarButtonItem12";
			//
			// BarButtonItem13
			//
			this.BarButtonItem13.Caption = "Faktura + Markt";
			this.BarButtonItem13.Id = 61;
			this.BarButtonItem13.Name = "BarButtonItem13";
			//
			// btnImExportPSMDLR
			//
			this.btnImExportPSMDLR.Caption = "Aktualisierung PSM DLR";
			this.btnImExportPSMDLR.Glyph = ((System.Drawing.Image)(resources.GetObject("btnImExportPSMDLR.Glyph")));
			this.btnImExportPSMDLR.Id = 100;
			this.btnImExportPSMDLR.Name = "btnImExportPSMDLR";
			//
			// pnlLabels
			//
			this.pnlLabels.Controls.AddRange(new System.Windows.Forms.Control[]{this.Label4, this.Label3});
			this.pnlLabels.Location = new System.Drawing.Point(264, 272);
			this.pnlLabels.Name = "pnlLabels";
			this.pnlLabels.Size = new System.Drawing.Size(232, 96);
			this.pnlLabels.TabIndex = 10;
			//
			// Label4
			//
			this.Label4.Dock = System.Windows.Forms.DockStyle.Top;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label4.Location = new System.Drawing.Point(0, 56);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(232, 40);
			this.Label4.TabIndex = 9;
			this.Label4.Text = "Programm für Agrarwirtschaft und Liegenschaftsverwaltung";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// Label3
			//
			this.Label3.Dock = System.Windows.Forms.DockStyle.Top;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 32F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label3.ForeColor = System.Drawing.Color.Blue;
			this.Label3.Location = new System.Drawing.Point(0, 0);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(232, 56);
			this.Label3.TabIndex = 8;
			this.Label3.Text = "P.A.u.L.";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// picPSB
			//
			this.picPSB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picPSB.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picPSB.Image = ((System.Drawing.Image)(resources.GetObject("picPSB.Image")));
			this.picPSB.Location = new System.Drawing.Point(640, 432);
			this.picPSB.Name = "picPSB";
			this.picPSB.Size = new System.Drawing.Size(104, 184);
			this.picPSB.TabIndex = 12;
			this.picPSB.TabStop = false;
			this.picPSB.Visible = false;
			this.picPSB.Click += new System.EventHandler(this.picPSB_Click);
			//
			// lSprechblase
			//
			this.lSprechblase.Location = new System.Drawing.Point(8, 17);
			this.lSprechblase.Name = "lSprechblase";
			this.lSprechblase.Size = new System.Drawing.Size(280, 72);
			this.lSprechblase.TabIndex = 2;
			this.lSprechblase.UseMnemonic = false;
			//
			// pnlSprechblase
			//
			this.pnlSprechblase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSprechblase.Controls.AddRange(new System.Windows.Forms.Control[]{this.btnTippSchliessen, this.lSprechblase, this.LabelControl1});
			this.pnlSprechblase.Location = new System.Drawing.Point(336, 432);
			this.pnlSprechblase.Name = "pnlSprechblase";
			this.pnlSprechblase.Size = new System.Drawing.Size(296, 96);
			this.pnlSprechblase.TabIndex = 15;
			this.pnlSprechblase.Visible = false;
			//
			// btnTippSchliessen
			//
			this.btnTippSchliessen.AllowFocus = false;
			this.btnTippSchliessen.Location = new System.Drawing.Point(272, 0);
			this.btnTippSchliessen.Name = "btnTippSchliessen";
			this.btnTippSchliessen.Size = new System.Drawing.Size(20, 18);
			this.btnTippSchliessen.TabIndex = 1;
			this.btnTippSchliessen.Text = "X";
			this.btnTippSchliessen.Click += new System.EventHandler(this.btnTippSchliessen_Click);
			//
			// LabelControl1
			//
			this.LabelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
			this.LabelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.LabelControl1.Appearance.Options.UseFont = true;
			this.LabelControl1.Appearance.Options.UseForeColor = true;
			this.LabelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LabelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.LabelControl1.Location = new System.Drawing.Point(0, 0);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(294, 16);
			this.LabelControl1.TabIndex = 0;
			this.LabelControl1.Text = "www.BayDir.de präsentiert: Den Spruch des Tages";
			this.LabelControl1.Click += new System.EventHandler(this.picPSB_Click);
			//
			// tmrWeather
			//
			this.tmrWeather.Interval = 3600000;
			this.tmrWeather.Tick += new System.EventHandler(this.tmrWeather_Tick);
			//
			// pnlWeather
			//
			this.pnlWeather.Anchor = System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Bottom;
			this.pnlWeather.Controls.AddRange(new System.Windows.Forms.Control[]{this.PanelControl4, this.PanelControl3, this.PanelControl2, this.PanelControl1, this.lblWeatherWind, this.lblWeatherHumidity, this.lblWeatherTemperature, this.lblWeatherTitle, this.lblWeatherCurrentCondition});
			this.pnlWeather.Location = new System.Drawing.Point(8, 448);
			this.pnlWeather.Name = "pnlWeather";
			this.pnlWeather.Size = new System.Drawing.Size(288, 160);
			this.pnlWeather.TabIndex = 16;
			this.pnlWeather.Visible = false;
			//
			// PanelControl4
			//
			this.PanelControl4.Controls.AddRange(new System.Windows.Forms.Control[]{this.lblCond4, this.lblMax4, this.lblMin4, this.lblDay4});
			this.PanelControl4.Location = new System.Drawing.Point(216, 80);
			this.PanelControl4.Name = "PanelControl4";
			this.PanelControl4.Size = new System.Drawing.Size(72, 80);
			this.PanelControl4.TabIndex = 8;
			this.PanelControl4.Text = "PanelControl4";
			//
			// lblCond4
			//
			this.lblCond4.Appearance.Options.UseTextOptions = true;
			this.lblCond4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblCond4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.lblCond4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblCond4.Location = new System.Drawing.Point(2, 46);
			this.lblCond4.Name = "lblCond4";
			this.lblCond4.Size = new System.Drawing.Size(68, 32);
			this.lblCond4.TabIndex = 3;
			this.lblCond4.Text = "Cond";
			//
			// lblMax4
			//
			this.lblMax4.Appearance.Options.UseTextOptions = true;
			this.lblMax4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblMax4.Location = new System.Drawing.Point(32, 24);
			this.lblMax4.Name = "lblMax4";
			this.lblMax4.Size = new System.Drawing.Size(32, 14);
			this.lblMax4.TabIndex = 2;
			this.lblMax4.Text = "Max.";
			//
			// lblMin4
			//
			this.lblMin4.Appearance.Options.UseTextOptions = true;
			this.lblMin4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblMin4.Location = new System.Drawing.Point(0, 24);
			this.lblMin4.Name = "lblMin4";
			this.lblMin4.Size = new System.Drawing.Size(32, 14);
			this.lblMin4.TabIndex = 1;
			this.lblMin4.Text = "Min.";
			//
			// lblDay4
			//
			this.lblDay4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular|System.Drawing.FontStyle.Bold);
			this.lblDay4.Appearance.Options.UseFont = true;
			this.lblDay4.Appearance.Options.UseTextOptions = true;
			this.lblDay4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblDay4.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDay4.Location = new System.Drawing.Point(2, 2);
			this.lblDay4.Name = "lblDay4";
			this.lblDay4.Size = new System.Drawing.Size(68, 14);
			this.lblDay4.TabIndex = 0;
			this.lblDay4.Text = "Tag";
			//
			// PanelControl3
			//
			this.PanelControl3.Controls.AddRange(new System.Windows.Forms.Control[]{this.lblCond3, this.lblMax3, this.lblMin3, this.lblDay3});
			this.PanelControl3.Location = new System.Drawing.Point(144, 80);
			this.PanelControl3.Name = "PanelControl3";
			this.PanelControl3.Size = new System.Drawing.Size(72, 80);
			this.PanelControl3.TabIndex = 7;
			this.PanelControl3.Text = "PanelControl3";
			//
			// lblCond3
			//
			this.lblCond3.Appearance.Options.UseTextOptions = true;
			this.lblCond3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblCond3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.lblCond3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblCond3.Location = new System.Drawing.Point(2, 46);
			this.lblCond3.Name = "lblCond3";
			this.lblCond3.Size = new System.Drawing.Size(68, 32);
			this.lblCond3.TabIndex = 3;
			this.lblCond3.Text = "Cond";
			//
			// lblMax3
			//
			this.lblMax3.Appearance.Options.UseTextOptions = true;
			this.lblMax3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblMax3.Location = new System.Drawing.Point(32, 24);
			this.lblMax3.Name = "lblMax3";
			this.lblMax3.Size = new System.Drawing.Size(32, 14);
			this.lblMax3.TabIndex = 2;
			this.lblMax3.Text = "Max.";
			//
			// lblMin3
			//
			this.lblMin3.Appearance.Options.UseTextOptions = true;
			this.lblMin3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblMin3.Location = new System.Drawing.Point(0, 24);
			this.lblMin3.Name = "lblMin3";
			this.lblMin3.Size = new System.Drawing.Size(32, 14);
			this.lblMin3.TabIndex = 1;
			this.lblMin3.Text = "Min.";
			//
			// lblDay3
			//
			this.lblDay3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular|System.Drawing.FontStyle.Bold);
			this.lblDay3.Appearance.Options.UseFont = true;
			this.lblDay3.Appearance.Options.UseTextOptions = true;
			this.lblDay3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblDay3.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDay3.Location = new System.Drawing.Point(2, 2);
			this.lblDay3.Name = "lblDay3";
			this.lblDay3.Size = new System.Drawing.Size(68, 14);
			this.lblDay3.TabIndex = 0;
			this.lblDay3.Text = "Tag";
			//
			// PanelControl2
			//
			this.PanelControl2.Controls.AddRange(new System.Windows.Forms.Control[]{this.lblCond2, this.lblMax2, this.lblMin2, this.lblDay2});
			this.PanelControl2.Location = new System.Drawing.Point(72, 80);
			this.PanelControl2.Name = "PanelControl2";
			this.PanelControl2.Size = new System.Drawing.Size(72, 80);
			this.PanelControl2.TabIndex = 6;
			this.PanelControl2.Text = "PanelControl2";
			//
			// lblCond2
			//
			this.lblCond2.Appearance.Options.UseTextOptions = true;
			this.lblCond2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblCond2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.lblCond2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblCond2.Location = new System.Drawing.Point(2, 46);
			this.lblCond2.Name = "lblCond2";
			this.lblCond2.Size = new System.Drawing.Size(68, 32);
			this.lblCond2.TabIndex = 3;
			this.lblCond2.Text = "Cond";
			//
			// lblMax2
			//
			this.lblMax2.Appearance.Options.UseTextOptions = true;
			this.lblMax2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblMax2.Location = new System.Drawing.Point(32, 24);
			this.lblMax2.Name = "lblMax2";
			this.lblMax2.Size = new System.Drawing.Size(32, 14);
			this.lblMax2.TabIndex = 2;
			this.lblMax2.Text = "Max.";
			//
			// lblMin2
			//
			this.lblMin2.Appearance.Options.UseTextOptions = true;
			this.lblMin2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblMin2.Location = new System.Drawing.Point(0, 24);
			this.lblMin2.Name = "lblMin2";
			this.lblMin2.Size = new System.Drawing.Size(32, 14);
			this.lblMin2.TabIndex = 1;
			this.lblMin2.Text = "Min.";
			//
			// lblDay2
			//
			this.lblDay2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular|System.Drawing.FontStyle.Bold);
			this.lblDay2.Appearance.Options.UseFont = true;
			this.lblDay2.Appearance.Options.UseTextOptions = true;
			this.lblDay2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblDay2.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDay2.Location = new System.Drawing.Point(2, 2);
			this.lblDay2.Name = "lblDay2";
			this.lblDay2.Size = new System.Drawing.Size(68, 14);
			this.lblDay2.TabIndex = 0;
			this.lblDay2.Text = "Tag";
			//
			// PanelControl1
			//
			this.PanelControl1.Controls.AddRange(new System.Windows.Forms.Control[]{this.lblCond1, this.lblMax1, this.lblMin1, this.lblDay1});
			this.PanelControl1.Location = new System.Drawing.Point(0, 80);
			this.PanelControl1.Name = "PanelControl1";
			this.PanelControl1.Size = new System.Drawing.Size(72, 80);
			this.PanelControl1.TabIndex = 5;
			this.PanelControl1.Text = "PanelControl1";
			//
			// lblCond1
			//
			this.lblCond1.Appearance.Options.UseTextOptions = true;
			this.lblCond1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblCond1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.lblCond1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblCond1.Location = new System.Drawing.Point(2, 46);
			this.lblCond1.Name = "lblCond1";
			this.lblCond1.Size = new System.Drawing.Size(68, 32);
			this.lblCond1.TabIndex = 3;
			this.lblCond1.Text = "Cond";
			//
			// lblMax1
			//
			this.lblMax1.Appearance.Options.UseTextOptions = true;
			this.lblMax1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblMax1.Location = new System.Drawing.Point(32, 24);
			this.lblMax1.Name = "lblMax1";
			this.lblMax1.Size = new System.Drawing.Size(32, 14);
			this.lblMax1.TabIndex = 2;
			this.lblMax1.Text = "Max.";
			//
			// lblMin1
			//
			this.lblMin1.Appearance.Options.UseTextOptions = true;
			this.lblMin1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblMin1.Location = new System.Drawing.Point(0, 24);
			this.lblMin1.Name = "lblMin1";
			this.lblMin1.Size = new System.Drawing.Size(32, 14);
			this.lblMin1.TabIndex = 1;
			this.lblMin1.Text = "Min.";
			//
			// lblDay1
			//
			this.lblDay1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular|System.Drawing.FontStyle.Bold);
			this.lblDay1.Appearance.Options.UseFont = true;
			this.lblDay1.Appearance.Options.UseTextOptions = true;
			this.lblDay1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblDay1.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDay1.Location = new System.Drawing.Point(2, 2);
			this.lblDay1.Name = "lblDay1";
			this.lblDay1.Size = new System.Drawing.Size(68, 14);
			this.lblDay1.TabIndex = 0;
			this.lblDay1.Text = "Tag";
			//
			// lblWeatherWind
			//
			this.lblWeatherWind.Location = new System.Drawing.Point(64, 56);
			this.lblWeatherWind.Name = "lblWeatherWind";
			this.lblWeatherWind.Size = new System.Drawing.Size(216, 14);
			this.lblWeatherWind.TabIndex = 4;
			this.lblWeatherWind.Text = "Wind";
			//
			// lblWeatherHumidity
			//
			this.lblWeatherHumidity.Location = new System.Drawing.Point(64, 40);
			this.lblWeatherHumidity.Name = "lblWeatherHumidity";
			this.lblWeatherHumidity.Size = new System.Drawing.Size(216, 14);
			this.lblWeatherHumidity.TabIndex = 3;
			this.lblWeatherHumidity.Text = "Feuchtigkeit";
			//
			// lblWeatherTemperature
			//
			this.lblWeatherTemperature.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular|System.Drawing.FontStyle.Bold);
			this.lblWeatherTemperature.Appearance.Options.UseFont = true;
			this.lblWeatherTemperature.Appearance.Options.UseTextOptions = true;
			this.lblWeatherTemperature.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblWeatherTemperature.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblWeatherTemperature.Location = new System.Drawing.Point(8, 24);
			this.lblWeatherTemperature.Name = "lblWeatherTemperature";
			this.lblWeatherTemperature.Size = new System.Drawing.Size(48, 48);
			this.lblWeatherTemperature.TabIndex = 2;
			this.lblWeatherTemperature.Text = "Temperatur";
			//
			// lblWeatherTitle
			//
			this.lblWeatherTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular|System.Drawing.FontStyle.Bold);
			this.lblWeatherTitle.Appearance.Options.UseFont = true;
			this.lblWeatherTitle.Appearance.Options.UseTextOptions = true;
			this.lblWeatherTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblWeatherTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblWeatherTitle.Location = new System.Drawing.Point(2, 2);
			this.lblWeatherTitle.Name = "lblWeatherTitle";
			this.lblWeatherTitle.Size = new System.Drawing.Size(284, 14);
			this.lblWeatherTitle.TabIndex = 1;
			//
			// lblWeatherCurrentCondition
			//
			this.lblWeatherCurrentCondition.Location = new System.Drawing.Point(64, 24);
			this.lblWeatherCurrentCondition.Name = "lblWeatherCurrentCondition";
			this.lblWeatherCurrentCondition.Size = new System.Drawing.Size(216, 14);
			this.lblWeatherCurrentCondition.TabIndex = 0;
			this.lblWeatherCurrentCondition.Text = "Condition";
			//
			// TFormMain
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(864, 636);
			this.Controls.AddRange(new System.Windows.Forms.Control[]{this.pnlWeather, this.pnlSprechblase, this.picPSB, this.pnlLabels, this.spltNavBar, this.nbMain, this.pnlTop, this.stbMain, this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(780, 0);
			this.Name = "TFormMain";
			this.Text = "!";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			//
			// this.KeyDown
			//
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
			//
			// this.Resize
			//
			this.Resize += new System.EventHandler(this.FormMain_Resize);
			//
			//this.Load
			//
			base.Load += new System.EventHandler(this.FormMain_Load);
			//
			// this.Closed
			//
			base.Closed += new System.EventHandler(this.FormMain_Closed);
			//
			// this.Paint
			//
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormMain_Paint);
			((System.ComponentModel.ISupportInitialize)(this.pnlDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbBenutzer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tmrDatum)).EndInit();
			this.pnlTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nbMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
			this.pnlLabels.ResumeLayout(false);
			this.pnlSprechblase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlWeather)).EndInit();
			this.pnlWeather.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PanelControl4)).EndInit();
			this.PanelControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PanelControl3)).EndInit();
			this.PanelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PanelControl2)).EndInit();
			this.PanelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).EndInit();
			this.PanelControl1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
