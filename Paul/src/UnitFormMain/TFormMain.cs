/*
 * Declares the fields of the main window, a partial Windows Forms class. The fields cover a
 * Firebird connection with two commands, a status bar with two panels, three timers of two
 * different kinds, and a DevExpress navigation bar beside a splitter. They also cover a DevExpress
 * bar manager carrying a nested menu of sub-items and buttons, header labels and pictures, and a
 * weather panel with four identically shaped groups of labels. Internal state is kept for an RSS
 * reader and the weather display. Only declarations appear and none has an initializer, so each
 * field holds null, or false for the bool, until something assigns it.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

using UnitRSSReader;
using UnitWeather;
using FirebirdSql.Data.FirebirdClient;
using Borland.Delphi;
using DevExpress.XtraBars;

namespace UnitFormMain
{
    [TUnitNameAttribute("UnitFormMain")]
    public partial class TFormMain : Form
    {
        /// <summary>
        /// Internal rather than private, so any type in this assembly can read or replace the
        /// reader instance held here.
        /// </summary>
        internal TRSSReader RssThread;
        /// <summary>
        /// An IContainer lets the components added to it be disposed together through a single
        /// Dispose call on the container.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// An FbCommand executes against whatever FbConnection is set as its Connection, and that
        /// connection must be open at execution time; fbCon below is the only connection field
        /// declared.
        /// </summary>
        private FbCommand FbCommand4;
        private FbConnection fbCon;
        private StatusBar stbMain;
        private StatusBarPanel pnlDatum;
        private StatusBarPanel stbBenutzer;
        /// <summary>
        /// Unlike the other two timers, this is a System.Timers.Timer. It raises Elapsed on a
        /// thread-pool thread unless SynchronizingObject is set, so a handler that updates pnlDatum
        /// or other controls must marshal to the UI thread.
        /// </summary>
        private System.Timers.Timer tmrDatum;
        private Panel pnlTop;
        private Label lApplicationName;
        private Label lVersionName;
        private Label lApplicationVersion;
        private PictureBox picPaul;
        private Label lSlogan;
        private NavBarControl nbMain;
        private NavBarGroup nbgMeinMenu;
        private NavBarGroup nbgMenukarte;
        private Splitter spltNavBar;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the thread running the form's message loop,
        /// so its handler may touch controls directly but blocks the UI while it runs.
        /// </summary>
        private System.Windows.Forms.Timer tmrErinnerungen;
        /// <summary>
        /// Declared beside tmrErinnerungen and, like FbCommand4, only usable once given a
        /// connection and command text.
        /// </summary>
        private FbCommand comErinnerungen;
        /// <summary>
        /// A BarManager hosts its bars inside BarDockControls; the four declared below cover the
        /// top, bottom, left and right edges of the form.
        /// </summary>
        private BarManager bmMain;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Bar bMain;
        /// <summary>
        /// Each BarSubItem is a drop-down whose entries are links to BarButtonItems or further
        /// BarSubItems, which is how the nested menu levels declared below are formed.
        /// </summary>
        private BarSubItem btnDatei;
        private BarSubItem btnStammdaten;
        private BarSubItem btnAnbau;
        private BarSubItem btnImExport;
        private BarSubItem btnExtras;
        private BarSubItem btnHilfe;
        private BarButtonItem btnDatei_Datensicherung;
        private BarButtonItem btnDatei_Datenruecksicherung;
        private BarButtonItem btnDatei_Beenden;
        private BarButtonItem btnStammdaten_Betriebe;
        private BarSubItem btnStammdaten_Anbau;
        private BarButtonItem btnStammdaten_Liegenschaften;
        private BarButtonItem btnStammdaten_Anbau_Parzellennamen;
        private BarButtonItem BarButtonItem8;
        private BarButtonItem btnStammdaten_Anbau_Kulturen;
        private BarButtonItem btnStammdaten_Anbau_Kulturarten;
        private BarButtonItem BarButtonItem11;
        private BarButtonItem btnStammdaten_Anbau_Personen;
        private BarButtonItem btnStammdaten_Anbau_Arbeitsverfahren;
        private BarButtonItem btnStammdaten_Anbau_Maschinen;
        private BarButtonItem btnStammdaten_Anbau_Duengemittel;
        private BarButtonItem Pflanzenschutzmittel;
        private BarButtonItem btnStammdaten_Anbau_Global_Kommentare;
        private BarButtonItem btnStammdaten_Anbau_Global_Einsatzgruende;
        private BarButtonItem btnStammdaten_Anbau_Global_Einheiten;
        private BarButtonItem btnStammdaten_Anbau_Global_Anbauarten;
        private BarButtonItem btnAnbau_MeinPaul;
        private BarButtonItem btnImExport_Aktualisierung;
        private BarButtonItem BarButtonItem23;
        private BarButtonItem btnExtras_Datenbank;
        private BarButtonItem btnExtras_Einstellungen;
        private BarButtonItem btnExtras_EinstellungenMeinPaul;
        private BarButtonItem btnExtras_RSSFeeds;
        private BarButtonItem btnHilfe_Hilfe;
        private BarButtonItem btnHilfe_Fernwartung;
        private BarButtonItem btnHilfe_Info;
        private BarButtonItem btnHilfe_Homepage;
        private BarButtonItem btnAnbau_Anbaustruktur;
        private Label Label3;
        private Label Label4;
        private Panel pnlLabels;
        private PictureBox picPSB;
        private LabelControl lSprechblase;
        private Panel pnlSprechblase;
        private LabelControl LabelControl1;
        private SimpleButton btnTippSchliessen;
        private BarButtonItem btnHilfe_Schulungsvideos;
        private BarSubItem btnQualitaetssicherung;
        private BarButtonItem btnQS_ChecklisteBetriebsmittel;
        private BarButtonItem btnQS_ChecklisteHygiene;
        private BarButtonItem btnQS_Gefahrenstoffverzeichniss;
        private BarButtonItem btnQS_BLV;
        private BarButtonItem btnQS_Betriebsheft;
        private BarButtonItem btnQS_GlobalGAP;
        private BarButtonItem btnQS_Pflanzenschutzmonitoring;
        private BarButtonItem btnQS_Ernteterminmonitoring;
        private BarButtonItem btnQS_Duengeverordnung;
        private BarSubItem btnBerichte;
        private BarButtonItem BarButtonItem12;
        private BarSubItem btnBerichte_AP;
        private BarButtonItem BarButtonItem13;
        private BarSubItem btnBerichte_FM;
        private BarButtonItem btnBerichte_AP_Anbaustruktur;
        private BarButtonItem btnBerichte_AP_Chronologie;
        private BarButtonItem btnBerichte_AP_Personeneinsatz;
        private BarButtonItem btnBerichte_AP_Maschineneinsatz;
        private BarButtonItem btnBerichte_AP_Betriebsmitteleinsatz;
        private BarButtonItem btnBerichte_AP_IPTagebuch;
        private BarButtonItem btnBerichte_AP_Ernte;
        private BarButtonItem btnBerichte_AP_InfoKarte;
        private BarButtonItem btnBerichte_AP_ToDoListen;
        private BarButtonItem btnBerichte_AP_Kostenrechnung;
        private BarButtonItem btnBerichte_AP_ListenDesigner;
        private BarButtonItem btnBerichte_FM_Lieferscheine;
        private BarButtonItem btnBerichte_FM_Erloese;
        private BarButtonItem btnBerichte_FM_Leergut;
        private BarButtonItem btnBerichte_FM_Lager;
        private BarButtonItem btnBerichte_FM_Listendesigner;
        private BarSubItem btnStammdaten_Preise;
        private BarButtonItem btnStammdaten_Preise_Duengemittel;
        private BarButtonItem btnStammdaten_Preise_PSM;
        private BarButtonItem btnStammdaten_Preise_Personen;
        private BarButtonItem btnFakturaMarkt;
        private BarButtonItem btnImExport_Pfalzmarkt;
        private BarSubItem btnImExport_Fensalia;
        private BarButtonItem BarButtonItem2;
        private BarButtonItem BarButtonItem3;
        private BarButtonItem BarButtonItem4;
        private BarButtonItem BarButtonItem5;
        private BarButtonItem btnStammdaten_Preise_Maschinen;
        private BarButtonItem btnStammdaten_Preise_Sorten;
        private BarSubItem btnStammdaten_Faktura;
        private BarButtonItem btnStammdaten_Faktura_Geschaeftspartner;
        private BarSubItem btnStammdaten_Anbau_Global;
        private BarButtonItem btnStammdaten_Anbau_Global_Unterlagen;
        private BarButtonItem btnStammdaten_Anbau_Global_Gewaesserarten;
        private BarButtonItem btnExtras_Standardeinstellungen;
        private BarButtonItem btnImExport_Fensalia_Schlagkartei;
        private BarButtonItem btnStammdaten_Anbau_Lager;
        private BarButtonItem btnImExportPSMDLR;
        /// <summary>
        /// Zeitsteuerung zum Abrufen des Wetters
        /// </summary>
        private System.Windows.Forms.Timer tmrWeather;
        /// <summary>
        /// Holds the current-condition labels and the four groups below; hiding this one panel
        /// hides the whole weather display.
        /// </summary>
        private PanelControl pnlWeather;
        private LabelControl lblWeatherCurrentCondition;
        private LabelControl lblWeatherTitle;
        private LabelControl lblWeatherTemperature;
        private LabelControl lblWeatherHumidity;
        private LabelControl lblWeatherWind;
        private PanelControl PanelControl1;
        /// <summary>
        /// The first of four groups, each a PanelControl with matching Day, Min, Max and Cond
        /// labels numbered 1 to 4. Code filling them by index has to keep those four names in step
        /// for every number.
        /// </summary>
        private LabelControl lblDay1;
        private LabelControl lblMin1;
        private LabelControl lblMax1;
        private LabelControl lblCond1;
        private PanelControl PanelControl2;
        private LabelControl lblCond2;
        private LabelControl lblMax2;
        private LabelControl lblMin2;
        private LabelControl lblDay2;
        private PanelControl PanelControl3;
        private LabelControl lblCond3;
        private LabelControl lblMax3;
        private LabelControl lblMin3;
        private LabelControl lblDay3;
        private PanelControl PanelControl4;
        private LabelControl lblCond4;
        private LabelControl lblMax4;
        private LabelControl lblMin4;
        private LabelControl lblDay4;
        private BarButtonItem btnBerichte_Listendesigner;
        private PictureBox picAckerPlus;
        private PictureBox picAckerPlus3;
        private BarButtonItem btnHilfe_Handbuch;
        /// <summary>
        /// Internal and defaulting to false until assigned.
        /// </summary>
        internal bool F_WeatherShow;
        /// <summary>
        /// Starts as null, not an empty string, so code reading it before assignment has to allow
        /// for null.
        /// </summary>
        internal string F_WeatherLocation;
        /// <summary>
        /// Typed TWeather and, like F_WeatherShow and F_WeatherLocation, internal, so code
        /// elsewhere in the assembly can set or read the weather state without going through the
        /// form.
        /// </summary>
        internal TWeather F_Weather;
    }
}
