/*
 * Builds the calendar form's layout: the scheduler with its appointment labels, the toolbar menus
 * and the side panels, and connects their event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;

namespace UnitFormMeinPaul
{
	public partial class TFormMeinPaul : UnitFormStandard.TFormStandard
	{
		/// <summary>
		/// Pairs BeginInit/SuspendLayout with EndInit/ResumeLayout so all the property settings in
		/// between are applied as one batch.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormMeinPaul));
			DevExpress.XtraScheduler.TimeRuler dayTimeRuler = new DevExpress.XtraScheduler.TimeRuler();
			DevExpress.XtraScheduler.TimeRuler workWeekTimeRuler = new DevExpress.XtraScheduler.TimeRuler();
			this.stor = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
			this.pnlSched = new System.Windows.Forms.Panel();
			this.btnCalRss = new DevExpress.XtraEditors.SimpleButton();
			this.btnCalNeuFormular = new DevExpress.XtraEditors.SimpleButton();
			this.btnCalNeuBuchung = new DevExpress.XtraEditors.SimpleButton();
			this.btnCalNeuDatei = new DevExpress.XtraEditors.SimpleButton();
			this.ilBar = new System.Windows.Forms.ImageList(this.components);
			this.btnCalNeuNotiz = new DevExpress.XtraEditors.SimpleButton();
			this.btnCalNeuTermin = new DevExpress.XtraEditors.SimpleButton();
			this.picRSS = new System.Windows.Forms.PictureBox();
			this.sched = new DevExpress.XtraScheduler.SchedulerControl();
			this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
			this.bMain = new DevExpress.XtraBars.Bar();
			this.btnNeu = new DevExpress.XtraBars.BarSubItem();
			this.btnNeuTermin = new DevExpress.XtraBars.BarButtonItem();
			this.btnNeueNotiz = new DevExpress.XtraBars.BarButtonItem();
			this.btnDatei = new DevExpress.XtraBars.BarButtonItem();
			this.btnBuchung = new DevExpress.XtraBars.BarButtonItem();
			this.btnFormular = new DevExpress.XtraBars.BarButtonItem();
			this.btnBearbeiten = new DevExpress.XtraBars.BarSubItem();
			this.btnBearbeitenTermin = new DevExpress.XtraBars.BarButtonItem();
			this.btnBearbeitenNotiz = new DevExpress.XtraBars.BarButtonItem();
			this.btnBearbeitenDatei = new DevExpress.XtraBars.BarButtonItem();
			this.btnBearbeitenBuchung = new DevExpress.XtraBars.BarButtonItem();
			this.btnBearbeitenFormular = new DevExpress.XtraBars.BarButtonItem();
			this.btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
			this.btnSuchen = new DevExpress.XtraBars.BarSubItem();
			this.btnSuchenTermin = new DevExpress.XtraBars.BarButtonItem();
			this.btnSuchenNotiz = new DevExpress.XtraBars.BarButtonItem();
			this.btnSuchenDokument = new DevExpress.XtraBars.BarButtonItem();
			this.btnSuchen_Buchung = new DevExpress.XtraBars.BarButtonItem();
			this.btnGSS = new DevExpress.XtraBars.BarButtonItem();
			this.btnEinstellungen = new DevExpress.XtraBars.BarButtonItem();
			this.btnFilter = new DevExpress.XtraBars.BarButtonItem();
			this.btnBeenden = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.BarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
			this.ttcSched = new DevExpress.Utils.ToolTipController(this.components);
			this.Splitter1 = new System.Windows.Forms.Splitter();
			this.dnSched = new DevExpress.XtraScheduler.DateNavigator();
			this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
			this.nbMappen = new DevExpress.XtraNavBar.NavBarControl();
			this.nbgMappen = new DevExpress.XtraNavBar.NavBarGroup();
			this.ilMappen = new System.Windows.Forms.ImageList(this.components);
			this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnMappeLoeschen = new DevExpress.XtraEditors.SimpleButton();
			this.btnMappeBearbeiten = new DevExpress.XtraEditors.SimpleButton();
			this.btnMappeNeu = new DevExpress.XtraEditors.SimpleButton();
			this.SplitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			this.nbRSS = new DevExpress.XtraNavBar.NavBarControl();
			this.fbConRSS = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			((System.ComponentModel.ISupportInitialize)(this.stor)).BeginInit();
			this.pnlSched.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sched)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dnSched)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
			this.pnlLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nbMappen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).BeginInit();
			this.PanelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nbRSS)).BeginInit();
			this.SuspendLayout();
			// 
			// stor
			// 
			this.stor.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.SystemColors.Window, "Keine", "&Keine"));
			this.stor.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(194)), ((System.Byte)(190))), "Wichtig", "&Wichtig"));
			this.stor.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.FromArgb(((System.Byte)(168)), ((System.Byte)(213)), ((System.Byte)(255))), "Business", "&Business"));
			this.stor.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(244)), ((System.Byte)(156))), "Personal", "&Personal"));
			this.stor.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.FromArgb(((System.Byte)(243)), ((System.Byte)(228)), ((System.Byte)(199))), "Vacation", "&Vacation"));
			this.stor.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(206)), ((System.Byte)(147))), "Must Attend", "Must &Attend"));
			this.stor.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.FromArgb(((System.Byte)(199)), ((System.Byte)(244)), ((System.Byte)(255))), "Travel Required", "&Travel Required"));
			this.stor.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.FromArgb(((System.Byte)(207)), ((System.Byte)(219)), ((System.Byte)(152))), "Needs Preparation", "&Needs Preparation"));
			this.stor.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(207)), ((System.Byte)(233))), "Birthday", "&Birthday"));
			this.stor.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(233)), ((System.Byte)(223))), "Anniversary", "&Anniversary"));
			this.stor.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(165))), "Telefonanruf"));
			this.pnlSched.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnCalRss, this.btnCalNeuFormular, this.btnCalNeuBuchung, this.btnCalNeuDatei, this.btnCalNeuNotiz, this.btnCalNeuTermin, this.picRSS, this.sched, this.Splitter1, this.dnSched, this.pnlLeft});
			this.pnlSched.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlSched.Location = new System.Drawing.Point(0, 34);
			this.pnlSched.Name = "pnlSched";
			this.pnlSched.Size = new System.Drawing.Size(848, 547);
			this.ttcSched.SetSuperTip(this.pnlSched, null);
			this.pnlSched.TabIndex = 1;
			// 
			// btnCalRss
			// 
			this.btnCalRss.AllowFocus = false;
			this.btnCalRss.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
			this.btnCalRss.Appearance.Options.UseFont = true;
			this.btnCalRss.Location = new System.Drawing.Point(304, 24);
			this.btnCalRss.Name = "btnCalRss";
			this.btnCalRss.Size = new System.Drawing.Size(32, 18);
			this.btnCalRss.TabIndex = 17;
			this.btnCalRss.Text = "RSS";
			this.btnCalRss.ToolTip = "RSS News des Tages";
			this.btnCalRss.Click += new System.EventHandler(this.btnCalRss_Click);
			// 
			// btnCalNeuFormular
			// 
			this.btnCalNeuFormular.AllowFocus = false;
			this.btnCalNeuFormular.Image = ((System.Drawing.Image)(resources.GetObject("btnCalNeuFormular.Image")));
			this.btnCalNeuFormular.Location = new System.Drawing.Point(272, 24);
			this.btnCalNeuFormular.Name = "btnCalNeuFormular";
			this.btnCalNeuFormular.Size = new System.Drawing.Size(32, 18);
			this.btnCalNeuFormular.TabIndex = 16;
			this.btnCalNeuFormular.ToolTip = "Formular";
			this.btnCalNeuFormular.Click += new System.EventHandler(this.btnCalNeuFormular_Click);
			// 
			// btnCalNeuBuchung
			// 
			this.btnCalNeuBuchung.AllowFocus = false;
			this.btnCalNeuBuchung.Image = ((System.Drawing.Image)(resources.GetObject("btnCalNeuBuchung.Image")));
			this.btnCalNeuBuchung.Location = new System.Drawing.Point(240, 24);
			this.btnCalNeuBuchung.Name = "btnCalNeuBuchung";
			this.btnCalNeuBuchung.Size = new System.Drawing.Size(32, 18);
			this.btnCalNeuBuchung.TabIndex = 15;
			this.btnCalNeuBuchung.ToolTip = "Buchung";
			this.btnCalNeuBuchung.Click += new System.EventHandler(this.btnCalNeuBuchung_Click);
			// 
			// btnCalNeuDatei
			// 
			this.btnCalNeuDatei.AllowFocus = false;
			this.btnCalNeuDatei.Image = ((System.Drawing.Image)(resources.GetObject("btnCalNeuDatei.Image")));
			this.btnCalNeuDatei.ImageList = this.ilBar;
			this.btnCalNeuDatei.Location = new System.Drawing.Point(208, 24);
			this.btnCalNeuDatei.Name = "btnCalNeuDatei";
			this.btnCalNeuDatei.Size = new System.Drawing.Size(32, 18);
			this.btnCalNeuDatei.TabIndex = 14;
			this.btnCalNeuDatei.ToolTip = "Dokument";
			this.btnCalNeuDatei.Click += new System.EventHandler(this.btnCalNeuDatei_Click);
			// 
			// ilBar
			// 
			this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
			this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
			this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// btnCalNeuNotiz
			// 
			this.btnCalNeuNotiz.AllowFocus = false;
			this.btnCalNeuNotiz.Image = ((System.Drawing.Image)(resources.GetObject("btnCalNeuNotiz.Image")));
			this.btnCalNeuNotiz.ImageList = this.ilBar;
			this.btnCalNeuNotiz.Location = new System.Drawing.Point(176, 24);
			this.btnCalNeuNotiz.Name = "btnCalNeuNotiz";
			this.btnCalNeuNotiz.Size = new System.Drawing.Size(32, 18);
			this.btnCalNeuNotiz.TabIndex = 13;
			this.btnCalNeuNotiz.ToolTip = "Notiz";
			this.btnCalNeuNotiz.Click += new System.EventHandler(this.btnCalNeuNotiz_Click);
			// 
			// btnCalNeuTermin
			// 
			this.btnCalNeuTermin.AllowFocus = false;
			this.btnCalNeuTermin.Image = ((System.Drawing.Image)(resources.GetObject("btnCalNeuTermin.Image")));
			this.btnCalNeuTermin.ImageList = this.ilBar;
			this.btnCalNeuTermin.Location = new System.Drawing.Point(152, 24);
			this.btnCalNeuTermin.Name = "btnCalNeuTermin";
			this.btnCalNeuTermin.Size = new System.Drawing.Size(24, 18);
			this.btnCalNeuTermin.TabIndex = 12;
			this.btnCalNeuTermin.ToolTip = "Termin";
			this.btnCalNeuTermin.Click += new System.EventHandler(this.btnCalNeu_Click);
			// 
			// picRSS
			// 
			this.picRSS.Image = ((System.Drawing.Image)(resources.GetObject("picRSS.Image")));
			this.picRSS.Location = new System.Drawing.Point(168, 264);
			this.picRSS.Name = "picRSS";
			this.picRSS.Size = new System.Drawing.Size(24, 24);
			this.ttcSched.SetSuperTip(this.picRSS, null);
			this.picRSS.TabIndex = 11;
			this.picRSS.TabStop = false;
			this.picRSS.Visible = false;
			// 
			// sched
			// 
			this.sched.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Week;
			this.sched.Appearance.Appointment.Options.UseBackColor = true;
			this.sched.Appearance.Appointment.Options.UseBorderColor = true;
			this.sched.Controls.AddRange(new System.Windows.Forms.Control[] {this.sched.ResourceNavigator});
			this.sched.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sched.Location = new System.Drawing.Point(147, 0);
			this.sched.MenuManager = this.bmMain;
			this.sched.Name = "sched";
			this.sched.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
			this.sched.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
			this.sched.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;
			this.sched.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
			this.sched.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
			this.sched.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.None;
			this.sched.OptionsCustomization.AllowAppointmentMultiSelect = false;
			this.sched.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
			this.sched.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
			this.sched.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Always;
			this.sched.ResourceNavigator.Name = "";
			this.sched.ResourceNavigator.Visibility = DevExpress.XtraScheduler.ResourceNavigatorVisibility.Never;
			this.sched.Size = new System.Drawing.Size(522, 547);
			this.sched.Start = new System.DateTime(2008, 6, 30, 0, 0, 0, 0);
			this.sched.Storage = this.stor;
			this.sched.TabIndex = 1;
			this.sched.Text = "SchedulerControl1";
			this.sched.ToolTipController = this.ttcSched;
			this.sched.Views.DayView.DisplayName = "Tageskalender";
			this.sched.Views.DayView.MenuCaption = "&Tageskalender";
			this.sched.Views.DayView.TimeRulers.AddRange(new DevExpress.XtraScheduler.TimeRuler[] {dayTimeRuler});
			this.sched.Views.DayView.TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("01:00:00"), "60 Minutes", "6&0 Minutes"));
			this.sched.Views.DayView.TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("00:30:00"), "30 Minutes", "&30 Minutes"));
			this.sched.Views.DayView.TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("00:20:00"), "20 Minuten", "&20 Minuten"));
			this.sched.Views.DayView.TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("00:15:00"), "15 Minuten", "15 &Minuten"));
			this.sched.Views.DayView.TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("00:10:00"), "10 Minuten", "&10 Minuten"));
			this.sched.Views.DayView.TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("00:05:00"), "5 Minuten", "&5 Minuten"));
			this.sched.Views.DayView.VisibleTime.Duration = System.TimeSpan.Parse("1.00:00:00");
			this.sched.Views.DayView.WorkTime.Duration = System.TimeSpan.Parse("09:00:00");
			this.sched.Views.MonthView.DisplayName = "Monatskalender";
			this.sched.Views.MonthView.MenuCaption = "&Monatskalender";
			this.sched.Views.WeekView.DisplayName = "Wochenkalender";
			this.sched.Views.WeekView.MenuCaption = "&Wochenkalender";
			this.sched.Views.WorkWeekView.DisplayName = "Arbeitswochenkalender";
			this.sched.Views.WorkWeekView.MenuCaption = "&Arbeitswochenkalender";
			((DevExpress.XtraScheduler.DayView)this.sched.Views.WorkWeekView).TimeRulers.AddRange(new DevExpress.XtraScheduler.TimeRuler[] {workWeekTimeRuler});
			((DevExpress.XtraScheduler.DayView)this.sched.Views.WorkWeekView).TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("01:00:00"), "60 Minutes", "6&0 Minutes"));
			((DevExpress.XtraScheduler.DayView)this.sched.Views.WorkWeekView).TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("00:30:00"), "30 Minutes", "&30 Minutes"));
			((DevExpress.XtraScheduler.DayView)this.sched.Views.WorkWeekView).TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("00:20:00"), "20 Minutes", "&20 Minutes"));
			((DevExpress.XtraScheduler.DayView)this.sched.Views.WorkWeekView).TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("00:15:00"), "15 Minutes", "15 &Minutes"));
			((DevExpress.XtraScheduler.DayView)this.sched.Views.WorkWeekView).TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("00:10:00"), "10 Minutes", "&10 Minutes"));
			((DevExpress.XtraScheduler.DayView)this.sched.Views.WorkWeekView).TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("00:05:00"), "5 Minutes", "&5 Minutes"));
			((DevExpress.XtraScheduler.DayView)this.sched.Views.WorkWeekView).VisibleTime.Duration = System.TimeSpan.Parse("1.00:00:00");
			((DevExpress.XtraScheduler.DayView)this.sched.Views.WorkWeekView).WorkTime.Duration = System.TimeSpan.Parse("09:00:00");
			this.sched.DragOver += new System.Windows.Forms.DragEventHandler(this.sched_DragOver);
			this.sched.SelectionChanged += new System.EventHandler(this.sched_SelectionChanged);
			this.sched.VisibleIntervalChanged += new System.EventHandler(this.sched_VisibleIntervalChanged);
			this.sched.Resize += new System.EventHandler(this.sched_Resize);
			this.sched.CustomDrawAppointmentBackground += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.sched_CustomDrawAppointmentBackground);
			this.sched.PrepareContextMenu += new DevExpress.XtraScheduler.PrepareContextMenuEventHandler(this.sched_PrepareContextMenu);
			this.sched.DoubleClick += new System.EventHandler(this.sched_DoubleClick);
			this.sched.DragDrop += new System.Windows.Forms.DragEventHandler(this.sched_DragDrop);
			this.sched.CustomDrawDayHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.sched_CustomDrawDayHeader);
			// 
			// bmMain
			// 
			this.bmMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {this.bMain});
			this.bmMain.DockControls.Add(this.barDockControlTop);
			this.bmMain.DockControls.Add(this.barDockControlBottom);
			this.bmMain.DockControls.Add(this.barDockControlLeft);
			this.bmMain.DockControls.Add(this.barDockControlRight);
			this.bmMain.Form = this;
			this.bmMain.Images = this.ilBar;
			this.bmMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {this.btnNeuTermin, this.btnBearbeitenBuchung, this.btnLoeschen, this.btnEinstellungen, this.btnBeenden, this.btnNeueNotiz, this.btnBuchung, this.btnDatei, this.btnFormular, this.btnBearbeitenFormular, this.btnNeu, this.BarButtonItem1, this.BarButtonItem2, this.BarButtonItem3, this.BarButtonItem4, this.btnBearbeiten, this.BarButtonItem5, this.BarButtonItem6, this.BarButtonItem7, this.btnBearbeitenTermin, this.btnBearbeitenNotiz, this.btnBearbeitenDatei, this.btnSuchen, this.btnSuchen_Buchung, this.btnSuchenTermin, this.btnSuchenNotiz, this.btnSuchenDokument, this.btnGSS, this.btnFilter});
			this.bmMain.MainMenu = this.bMain;
			this.bmMain.MaxItemId = 29;
			// 
			// bMain
			// 
			this.bMain.BarName = "Custom 3";
			this.bMain.DockCol = 0;
			this.bMain.DockRow = 0;
			this.bMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btnNeu, "Neu", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnBearbeiten, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnLoeschen, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(this.btnSuchen), new DevExpress.XtraBars.LinkPersistInfo(this.btnGSS), new DevExpress.XtraBars.LinkPersistInfo(this.btnEinstellungen, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnFilter), new DevExpress.XtraBars.LinkPersistInfo(this.btnBeenden)});
			this.bMain.OptionsBar.AllowQuickCustomization = false;
			this.bMain.OptionsBar.DrawDragBorder = false;
			this.bMain.OptionsBar.MultiLine = true;
			this.bMain.OptionsBar.UseWholeRow = true;
			this.bMain.Text = "Custom 3";
			// 
			// btnNeu
			// 
			this.btnNeu.Caption = "Neu";
			this.btnNeu.Id = 10;
			this.btnNeu.ImageIndex = 0;
			((DevExpress.XtraBars.BarLinkContainerItem)this.btnNeu).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {new DevExpress.XtraBars.LinkPersistInfo(this.btnNeuTermin), new DevExpress.XtraBars.LinkPersistInfo(this.btnNeueNotiz), new DevExpress.XtraBars.LinkPersistInfo(this.btnDatei), new DevExpress.XtraBars.LinkPersistInfo(this.btnBuchung, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnFormular)});
			this.btnNeu.Name = "btnNeu";
			// 
			// btnNeuTermin
			// 
			this.btnNeuTermin.Caption = "Termin";
			this.btnNeuTermin.Id = 0;
			this.btnNeuTermin.ImageIndex = 0;
			this.btnNeuTermin.Name = "btnNeuTermin";
			this.btnNeuTermin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNeu_ItemClick);
			// 
			// btnNeueNotiz
			// 
			this.btnNeueNotiz.Caption = "Notiz";
			this.btnNeueNotiz.Id = 5;
			this.btnNeueNotiz.ImageIndex = 5;
			this.btnNeueNotiz.Name = "btnNeueNotiz";
			this.btnNeueNotiz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNeueNotiz_ItemClick);
			// 
			// btnDatei
			// 
			this.btnDatei.Caption = "Dokument";
			this.btnDatei.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDatei.Glyph")));
			this.btnDatei.Id = 7;
			this.btnDatei.Name = "btnDatei";
			this.btnDatei.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatei_ItemClick);
			// 
			// btnBuchung
			// 
			this.btnBuchung.Caption = "P.A.u.L. Buchungen";
			this.btnBuchung.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBuchung.Glyph")));
			this.btnBuchung.Id = 6;
			this.btnBuchung.Name = "btnBuchung";
			this.btnBuchung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBuchung_ItemClick);
			// 
			// btnFormular
			// 
			this.btnFormular.Caption = "P.A.u.L. direkt! (Formular)";
			this.btnFormular.Glyph = ((System.Drawing.Image)(resources.GetObject("btnFormular.Glyph")));
			this.btnFormular.Id = 8;
			this.btnFormular.Name = "btnFormular";
			this.btnFormular.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFormular_ItemClick);
			// 
			// btnBearbeiten
			// 
			this.btnBearbeiten.Caption = "Bearbeiten";
			this.btnBearbeiten.Id = 15;
			this.btnBearbeiten.ImageIndex = 1;
			((DevExpress.XtraBars.BarLinkContainerItem)this.btnBearbeiten).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeitenTermin), new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeitenNotiz), new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeitenDatei), new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeitenBuchung, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeitenFormular)});
			this.btnBearbeiten.Name = "btnBearbeiten";
			this.btnBearbeiten.Popup += new System.EventHandler(this.btnBearbeiten_Popup);
			// 
			// btnBearbeitenTermin
			// 
			this.btnBearbeitenTermin.Caption = "Termin";
			this.btnBearbeitenTermin.Enabled = false;
			this.btnBearbeitenTermin.Id = 19;
			this.btnBearbeitenTermin.ImageIndex = 0;
			this.btnBearbeitenTermin.Name = "btnBearbeitenTermin";
			this.btnBearbeitenTermin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeitenTermin_ItemClick);
			// 
			// btnBearbeitenNotiz
			// 
			this.btnBearbeitenNotiz.Caption = "Notiz";
			this.btnBearbeitenNotiz.Enabled = false;
			this.btnBearbeitenNotiz.Id = 20;
			this.btnBearbeitenNotiz.ImageIndex = 5;
			this.btnBearbeitenNotiz.Name = "btnBearbeitenNotiz";
			this.btnBearbeitenNotiz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeitenNotiz_ItemClick);
			// 
			// btnBearbeitenDatei
			// 
			this.btnBearbeitenDatei.Caption = "Dokument";
			this.btnBearbeitenDatei.Enabled = false;
			this.btnBearbeitenDatei.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBearbeitenDatei.Glyph")));
			this.btnBearbeitenDatei.Id = 21;
			this.btnBearbeitenDatei.Name = "btnBearbeitenDatei";
			this.btnBearbeitenDatei.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeitenDatei_ItemClick);
			// 
			// btnBearbeitenBuchung
			// 
			this.btnBearbeitenBuchung.Caption = "P.A.u.L. Buchungen";
			this.btnBearbeitenBuchung.Enabled = false;
			this.btnBearbeitenBuchung.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBearbeitenBuchung.Glyph")));
			this.btnBearbeitenBuchung.Id = 1;
			this.btnBearbeitenBuchung.Name = "btnBearbeitenBuchung";
			this.btnBearbeitenBuchung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeitenBuchung_ItemClick);
			// 
			// btnBearbeitenFormular
			// 
			this.btnBearbeitenFormular.Caption = "P.A.u.L. direkt!";
			this.btnBearbeitenFormular.Enabled = false;
			this.btnBearbeitenFormular.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBearbeitenFormular.Glyph")));
			this.btnBearbeitenFormular.Id = 9;
			this.btnBearbeitenFormular.Name = "btnBearbeitenFormular";
			this.btnBearbeitenFormular.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeitenFormular_ItemClick);
			// 
			// btnLoeschen
			// 
			this.btnLoeschen.Caption = "Löschen";
			this.btnLoeschen.Id = 2;
			this.btnLoeschen.ImageIndex = 2;
			this.btnLoeschen.Name = "btnLoeschen";
			this.btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);
			// 
			// btnSuchen
			// 
			this.btnSuchen.Caption = "Suchen";
			this.btnSuchen.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSuchen.Glyph")));
			this.btnSuchen.Id = 22;
			((DevExpress.XtraBars.BarLinkContainerItem)this.btnSuchen).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {new DevExpress.XtraBars.LinkPersistInfo(this.btnSuchenTermin), new DevExpress.XtraBars.LinkPersistInfo(this.btnSuchenNotiz), new DevExpress.XtraBars.LinkPersistInfo(this.btnSuchenDokument), new DevExpress.XtraBars.LinkPersistInfo(this.btnSuchen_Buchung, true)});
			this.btnSuchen.Name = "btnSuchen";
			this.btnSuchen.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// btnSuchenTermin
			// 
			this.btnSuchenTermin.Caption = "Termin";
			this.btnSuchenTermin.Id = 24;
			this.btnSuchenTermin.ImageIndex = 0;
			this.btnSuchenTermin.Name = "btnSuchenTermin";
			this.btnSuchenTermin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSuchenTermin_ItemClick);
			// 
			// btnSuchenNotiz
			// 
			this.btnSuchenNotiz.Caption = "Notiz";
			this.btnSuchenNotiz.Id = 25;
			this.btnSuchenNotiz.ImageIndex = 5;
			this.btnSuchenNotiz.Name = "btnSuchenNotiz";
			this.btnSuchenNotiz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSuchenNotiz_ItemClick);
			// 
			// btnSuchenDokument
			// 
			this.btnSuchenDokument.Caption = "Dokument";
			this.btnSuchenDokument.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSuchenDokument.Glyph")));
			this.btnSuchenDokument.Id = 26;
			this.btnSuchenDokument.Name = "btnSuchenDokument";
			this.btnSuchenDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSuchenDokument_ItemClick);
			// 
			// btnSuchen_Buchung
			// 
			this.btnSuchen_Buchung.Caption = "Buchung";
			this.btnSuchen_Buchung.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSuchen_Buchung.Glyph")));
			this.btnSuchen_Buchung.Id = 23;
			this.btnSuchen_Buchung.Name = "btnSuchen_Buchung";
			this.btnSuchen_Buchung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSuchen_Buchung_ItemClick);
			// 
			// btnGSS
			// 
			this.btnGSS.Caption = "GSS";
			this.btnGSS.Glyph = ((System.Drawing.Image)(resources.GetObject("btnGSS.Glyph")));
			this.btnGSS.Id = 27;
			this.btnGSS.Name = "btnGSS";
			this.btnGSS.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnGSS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGSS_ItemClick);
			// 
			// btnEinstellungen
			// 
			this.btnEinstellungen.Caption = "Einstellungen";
			this.btnEinstellungen.Id = 3;
			this.btnEinstellungen.ImageIndex = 3;
			this.btnEinstellungen.Name = "btnEinstellungen";
			this.btnEinstellungen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEinstellungen_ItemClick);
			// 
			// btnFilter
			// 
			this.btnFilter.Caption = "Filter";
			this.btnFilter.Glyph = ((System.Drawing.Image)(resources.GetObject("btnFilter.Glyph")));
			this.btnFilter.Id = 28;
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter_ItemClick);
			// 
			// btnBeenden
			// 
			this.btnBeenden.Caption = "Beenden";
			this.btnBeenden.Id = 4;
			this.btnBeenden.ImageIndex = 4;
			this.btnBeenden.Name = "btnBeenden";
			this.btnBeenden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeenden_ItemClick);
			// 
			// barDockControlTop
			// 
			this.ttcSched.SetSuperTip(this.barDockControlTop, null);
			// 
			// barDockControlBottom
			// 
			this.ttcSched.SetSuperTip(this.barDockControlBottom, null);
			// 
			// barDockControlLeft
			// 
			this.ttcSched.SetSuperTip(this.barDockControlLeft, null);
			// 
			// barDockControlRight
			// 
			this.ttcSched.SetSuperTip(this.barDockControlRight, null);
			// 
			// BarButtonItem1
			// 
			this.BarButtonItem1.Caption = "Termin";
			this.BarButtonItem1.Id = 11;
			this.BarButtonItem1.Name = "BarButtonItem1";
			// 
			// BarButtonItem2
			// 
			this.BarButtonItem2.Caption = "Dokument";
			this.BarButtonItem2.Id = 12;
			this.BarButtonItem2.Name = "BarButtonItem2";
			// 
			// BarButtonItem3
			// 
			this.BarButtonItem3.Caption = "P.A.u.L. Buchungen";
			this.BarButtonItem3.Id = 13;
			this.BarButtonItem3.Name = "BarButtonItem3";
			// 
			// BarButtonItem4
			// 
			this.BarButtonItem4.Caption = "P.A.u.L. direkt! (Formular)";
			this.BarButtonItem4.Id = 14;
			this.BarButtonItem4.Name = "BarButtonItem4";
			// 
			// BarButtonItem5
			// 
			this.BarButtonItem5.Caption = "Normale Buchungsmaske";
			this.BarButtonItem5.Id = 16;
			this.BarButtonItem5.Name = "BarButtonItem5";
			// 
			// BarButtonItem6
			// 
			this.BarButtonItem6.Caption = "P.A.u.L. direkt!";
			this.BarButtonItem6.Id = 17;
			this.BarButtonItem6.Name = "BarButtonItem6";
			// 
			// BarButtonItem7
			// 
			this.BarButtonItem7.Caption = "Notiz";
			this.BarButtonItem7.Id = 18;
			this.BarButtonItem7.Name = "BarButtonItem7";
			// 
			// ttcSched
			// 
			this.ttcSched.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.ttcSched_BeforeShow);
			// 
			// Splitter1
			// 
			this.Splitter1.Location = new System.Drawing.Point(144, 0);
			this.Splitter1.Name = "Splitter1";
			this.Splitter1.Size = new System.Drawing.Size(3, 547);
			this.ttcSched.SetSuperTip(this.Splitter1, null);
			this.Splitter1.TabIndex = 7;
			this.Splitter1.TabStop = false;
			// 
			// dnSched
			// 
			this.dnSched.Dock = System.Windows.Forms.DockStyle.Right;
			this.dnSched.Location = new System.Drawing.Point(669, 0);
			this.dnSched.Name = "dnSched";
			this.dnSched.SchedulerControl = this.sched;
			this.dnSched.Size = new System.Drawing.Size(179, 547);
			this.ttcSched.SetSuperTip(this.dnSched, null);
			this.dnSched.TabIndex = 3;
			this.dnSched.DragDrop += new System.Windows.Forms.DragEventHandler(this.sched_DragDrop);
			this.dnSched.DragOver += new System.Windows.Forms.DragEventHandler(this.sched_DragOver);
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.AddRange(new System.Windows.Forms.Control[] {this.nbMappen, this.PanelControl1, this.SplitterControl1, this.nbRSS});
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(0, 0);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(144, 547);
			this.ttcSched.SetSuperTip(this.pnlLeft, null);
			this.pnlLeft.TabIndex = 18;
			this.pnlLeft.Text = "PanelControl1";
			// 
			// nbMappen
			// 
			this.nbMappen.ActiveGroup = this.nbgMappen;
			this.nbMappen.AllowSelectedLink = true;
			this.nbMappen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nbMappen.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {this.nbgMappen});
			this.nbMappen.Location = new System.Drawing.Point(2, 358);
			this.nbMappen.Name = "nbMappen";
			this.nbMappen.Size = new System.Drawing.Size(140, 187);
			this.nbMappen.SmallImages = this.ilMappen;
			this.nbMappen.TabIndex = 7;
			this.nbMappen.Text = "NavBarControl1";
			this.nbMappen.DoubleClick += new System.EventHandler(this.nbMappen_DoubleClick);
			this.nbMappen.DragOver += new System.Windows.Forms.DragEventHandler(this.nbMappen_DragOver);
			this.nbMappen.DragDrop += new System.Windows.Forms.DragEventHandler(this.nbMappen_DragDrop);
			this.nbMappen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.nbMappen_MouseMove);
			this.nbMappen.MouseLeave += new System.EventHandler(this.nbMappen_MouseLeave);
			// 
			// nbgMappen
			// 
			this.nbgMappen.Caption = "Mappen";
			this.nbgMappen.Expanded = true;
			this.nbgMappen.Name = "nbgMappen";
			// 
			// ilMappen
			// 
			this.ilMappen.ImageSize = new System.Drawing.Size(24, 24);
			this.ilMappen.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMappen.ImageStream")));
			this.ilMappen.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// PanelControl1
			// 
			this.PanelControl1.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnMappeLoeschen, this.btnMappeBearbeiten, this.btnMappeNeu});
			this.PanelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelControl1.Location = new System.Drawing.Point(2, 326);
			this.PanelControl1.Name = "PanelControl1";
			this.PanelControl1.Size = new System.Drawing.Size(140, 32);
			this.ttcSched.SetSuperTip(this.PanelControl1, null);
			this.PanelControl1.TabIndex = 8;
			this.PanelControl1.Text = "PanelControl1";
			// 
			// btnMappeLoeschen
			// 
			this.btnMappeLoeschen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.btnMappeLoeschen.ImageIndex = 2;
			this.btnMappeLoeschen.ImageList = this.ilBar;
			this.btnMappeLoeschen.Location = new System.Drawing.Point(88, 0);
			this.btnMappeLoeschen.Name = "btnMappeLoeschen";
			this.btnMappeLoeschen.Size = new System.Drawing.Size(40, 32);
			this.btnMappeLoeschen.TabIndex = 2;
			this.btnMappeLoeschen.Click += new System.EventHandler(this.btnMappeLoeschen_Click);
			// 
			// btnMappeBearbeiten
			// 
			this.btnMappeBearbeiten.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.btnMappeBearbeiten.ImageIndex = 1;
			this.btnMappeBearbeiten.ImageList = this.ilBar;
			this.btnMappeBearbeiten.Location = new System.Drawing.Point(48, 0);
			this.btnMappeBearbeiten.Name = "btnMappeBearbeiten";
			this.btnMappeBearbeiten.Size = new System.Drawing.Size(40, 32);
			this.btnMappeBearbeiten.TabIndex = 1;
			this.btnMappeBearbeiten.Click += new System.EventHandler(this.btnMappeBearbeiten_Click);
			// 
			// btnMappeNeu
			// 
			this.btnMappeNeu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.btnMappeNeu.ImageIndex = 0;
			this.btnMappeNeu.ImageList = this.ilBar;
			this.btnMappeNeu.Location = new System.Drawing.Point(8, 0);
			this.btnMappeNeu.Name = "btnMappeNeu";
			this.btnMappeNeu.Size = new System.Drawing.Size(40, 32);
			this.btnMappeNeu.TabIndex = 0;
			this.btnMappeNeu.Click += new System.EventHandler(this.btnMappeNeu_Click);
			// 
			// SplitterControl1
			// 
			this.SplitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.SplitterControl1.Location = new System.Drawing.Point(2, 320);
			this.SplitterControl1.Name = "SplitterControl1";
			this.SplitterControl1.Size = new System.Drawing.Size(140, 6);
			this.ttcSched.SetSuperTip(this.SplitterControl1, null);
			this.SplitterControl1.TabIndex = 6;
			this.SplitterControl1.TabStop = false;
			// 
			// nbRSS
			// 
			this.nbRSS.ActiveGroup = null;
			this.nbRSS.Dock = System.Windows.Forms.DockStyle.Top;
			this.nbRSS.Location = new System.Drawing.Point(2, 2);
			this.nbRSS.Name = "nbRSS";
			this.nbRSS.Size = new System.Drawing.Size(140, 318);
			this.nbRSS.TabIndex = 5;
			this.nbRSS.Text = "NavBarControl1";
			// 
			// TFormMeinPaul
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(848, 581);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.pnlSched, this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop});
			this.Name = "TFormMeinPaul";
			this.ttcSched.SetSuperTip(this, null);
			this.Text = "Mein P.A.u.L.";
			this.Load += new System.EventHandler(this.FormMeinPaul_Load);
			this.Closed += new System.EventHandler(this.FormMeinPaul_Closed);
			((System.ComponentModel.ISupportInitialize)(this.stor)).EndInit();
			this.pnlSched.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sched)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dnSched)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
			this.pnlLeft.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nbMappen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).EndInit();
			this.PanelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nbRSS)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
