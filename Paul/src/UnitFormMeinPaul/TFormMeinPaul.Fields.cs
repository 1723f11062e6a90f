/*
 * The handlers in TFormMeinPaul.Handlers.cs work through these fields. The caller sets fbCon
 * before showing the form. FormMeinPaul_Load creates F_pc from fbCon. Until then,
 * sched_VisibleIntervalChanged loads nothing. After closing, F_pc is null again. Every entry shown
 * in sched lives in stor and is rebuilt whenever the visible interval changes or a dialog returns
 * OK.
 */
namespace UnitFormMeinPaul
{
	/// <summary>
	/// Felder des Formulars: die Steuerelemente, die InitializeComponent anlegt, und der Zustand
	/// des Kalenders (Verbindung, Filter, Ansichtseinstellungen).
	/// </summary>
	public partial class TFormMeinPaul : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.Container components;
		/// <summary>
		/// sched_VisibleIntervalChanged empties Appointments from the last index down to 0 and then
		/// refills them with LoadAppointments. The handlers check that an appointment's Tag is a
		/// TAppointmentInfo before casting it.
		/// </summary>
		private DevExpress.XtraScheduler.SchedulerStorage stor;
		private System.Windows.Forms.Panel pnlSched;
		private DevExpress.XtraEditors.SimpleButton btnCalRss;
		private DevExpress.XtraEditors.SimpleButton btnCalNeuFormular;
		private DevExpress.XtraEditors.SimpleButton btnCalNeuBuchung;
		private DevExpress.XtraEditors.SimpleButton btnCalNeuDatei;
		private System.Windows.Forms.ImageList ilBar;
		private DevExpress.XtraEditors.SimpleButton btnCalNeuNotiz;
		private DevExpress.XtraEditors.SimpleButton btnCalNeuTermin;
		private System.Windows.Forms.PictureBox picRSS;
		/// <summary>
		/// Only the first of SelectedAppointments is edited, deleted or double-clicked.
		/// SelectedInterval supplies the start and end for new entries and the target day when an
		/// entry is dropped on the calendar.
		/// </summary>
		private DevExpress.XtraScheduler.SchedulerControl sched;
		private DevExpress.XtraBars.BarManager bmMain;
		private DevExpress.XtraBars.Bar bMain;
		private DevExpress.XtraBars.BarSubItem btnNeu;
		private DevExpress.XtraBars.BarButtonItem btnNeuTermin;
		private DevExpress.XtraBars.BarButtonItem btnNeueNotiz;
		private DevExpress.XtraBars.BarButtonItem btnDatei;
		private DevExpress.XtraBars.BarButtonItem btnBuchung;
		private DevExpress.XtraBars.BarButtonItem btnFormular;
		private DevExpress.XtraBars.BarSubItem btnBearbeiten;
		private DevExpress.XtraBars.BarButtonItem btnBearbeitenTermin;
		private DevExpress.XtraBars.BarButtonItem btnBearbeitenNotiz;
		private DevExpress.XtraBars.BarButtonItem btnBearbeitenDatei;
		private DevExpress.XtraBars.BarButtonItem btnBearbeitenBuchung;
		private DevExpress.XtraBars.BarButtonItem btnBearbeitenFormular;
		private DevExpress.XtraBars.BarButtonItem btnLoeschen;
		private DevExpress.XtraBars.BarSubItem btnSuchen;
		private DevExpress.XtraBars.BarButtonItem btnSuchenTermin;
		private DevExpress.XtraBars.BarButtonItem btnSuchenNotiz;
		private DevExpress.XtraBars.BarButtonItem btnSuchenDokument;
		private DevExpress.XtraBars.BarButtonItem btnSuchen_Buchung;
		private DevExpress.XtraBars.BarButtonItem btnGSS;
		private DevExpress.XtraBars.BarButtonItem btnEinstellungen;
		private DevExpress.XtraBars.BarButtonItem btnFilter;
		private DevExpress.XtraBars.BarButtonItem btnBeenden;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem BarButtonItem1;
		private DevExpress.XtraBars.BarButtonItem BarButtonItem2;
		private DevExpress.XtraBars.BarButtonItem BarButtonItem3;
		private DevExpress.XtraBars.BarButtonItem BarButtonItem4;
		private DevExpress.XtraBars.BarButtonItem BarButtonItem5;
		private DevExpress.XtraBars.BarButtonItem BarButtonItem6;
		private DevExpress.XtraBars.BarButtonItem BarButtonItem7;
		/// <summary>
		/// In BeforeShow, an appointment whose Tag is a TAppointmentInfo shows that object's
		/// sToolTip. Other appointments keep the default tooltip.
		/// </summary>
		private DevExpress.Utils.ToolTipController ttcSched;
		private System.Windows.Forms.Splitter Splitter1;
		/// <summary>
		/// A drop onto this navigator uses the date under the mouse. A drop that hits no day gives
		/// DateTime.MinValue and is ignored.
		/// </summary>
		private DevExpress.XtraScheduler.DateNavigator dnSched;
		private DevExpress.XtraEditors.PanelControl pnlLeft;
		private DevExpress.XtraNavBar.NavBarControl nbMappen;
		private DevExpress.XtraNavBar.NavBarGroup nbgMappen;
		private System.Windows.Forms.ImageList ilMappen;
		private DevExpress.XtraEditors.PanelControl PanelControl1;
		private DevExpress.XtraEditors.SimpleButton btnMappeLoeschen;
		private DevExpress.XtraEditors.SimpleButton btnMappeBearbeiten;
		private DevExpress.XtraEditors.SimpleButton btnMappeNeu;
		private DevExpress.XtraEditors.SplitterControl SplitterControl1;
		private DevExpress.XtraNavBar.NavBarControl nbRSS;
		/// <summary>
		/// Vom Hauptformular gesetzt, bevor das Formular gezeigt wird (siehe TFormMain).
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbConRSS;
		/// <summary>
		/// Passed to every edit dialog opened from the menu bar. It must be set before Load,
		/// because F_pc is built from it there.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		/// <summary>
		/// Welche Arten von Einträgen der Kalender zeigt; aus der Ini gelesen, vom Filterdialog
		/// geändert.
		/// </summary>
		internal UnitCommon.TMeinMibelioFilter F_Filter;
		/// <summary>
		/// Gemeinsame Datenbankfunktionen; beim Laden des Formulars auf fbCon angelegt.
		/// </summary>
		internal UnitPaulCommon.TPaulCommon F_pc;
		/// <summary>
		/// Zuletzt unter der Maus gesehene Mappe, für den Doppelklick.
		/// </summary>
		internal DevExpress.XtraNavBar.NavBarItemLink F_MappeLastLink;
		internal bool F_TagesansichtStandard;
		internal bool F_TagesansichtPersonenDetailliert;
		internal bool F_TagesansichtMaschinenDetailliert;
	}
}
