/*
 * Declares the fields of a Windows Forms dialog derived from UnitFormStandard.TFormStandard. The
 * fields include a Firebird connection, FbDataAdapter fields alongside FbCommand fields (some
 * named for insert, update or delete), DataTable and DataColumn fields next to a DataSet, and
 * DevExpress grids, tab pages, lookups and text editors. In ADO.NET terms, an adapter fills a
 * DataTable from its select command and writes changed rows back through its insert, update and
 * delete commands. Four internal bool flags and a few internal references hold form-wide state.
 * The public fbCon, dDate and iID fields can be read or assigned by code outside the class.
 */
using Borland.Delphi;
using System.Windows.Forms;
using System.ComponentModel;
using FirebirdSql.Data.FirebirdClient;
using UnitPaulCommon;
using UnitCommon;

namespace UnitformBuchungenEdit
{
	[TUnitName("UnitformBuchungenEdit")]
	public partial class TFormBuchungenEdit :
		UnitFormStandard.TFormStandard
	{
		/// <summary>
		/// Explicitly initialized to false, as are the next two bool flags; a newly constructed
		/// form starts with all three cleared. Being internal, these fields can be read and changed
		/// by any code in the same assembly, not only by this form.
		/// </summary>
		internal bool F_SuspendUpdates = false;
		internal TWiederholung F_Wiederholung;
		internal bool F_StundenBerechnen = false;
		internal bool F_RecalcPSMMengeHA = false;
		/// <summary>
		/// Internal FbCommand kept apart from the adapter commands below. Like any ADO.NET command,
		/// it needs a Connection assigned, and that connection must be open before Execute calls
		/// run, or they throw InvalidOperationException.
		/// </summary>
		internal global::FirebirdSql.Data.FirebirdClient.FbCommand F_cParzelleFlaeche;
		internal global::FirebirdSql.Data.FirebirdClient.FbCommand F_cBuchungFlaeche;
    /// <summary>
    /// Internal reference with no initializer; as a field of class type it holds null until
    /// something assigns it.
    /// </summary>
    internal TPaulCommon F_PC;

    /// <summary>
    /// A System.ComponentModel.Container disposes every component added to it when it is itself
    /// disposed. Components registered here therefore share the form's lifetime.
    /// </summary>
    private System.ComponentModel.Container Components;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
    /// <summary>
    /// A DataTable can belong to at most one DataSet at a time; adding a table that already belongs
    /// to another DataSet throws ArgumentException.
    /// </summary>
    private System.Data.DataSet dsBuchungen;
    /// <summary>
    /// Public, so code outside the form can supply or replace the connection. DbDataAdapter.Fill
    /// opens a closed connection and closes it again afterwards, but leaves an already open
    /// connection open.
    /// </summary>
    public global::FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
    /// <summary>
    /// Public Delphi TDateTime from the Borland.Delphi runtime; outside code can assign it directly
    /// because it is a field, not a property.
    /// </summary>
    public global::Borland.Delphi.TDateTime dDate;
    /// <summary>
    /// Public int with no initializer, so it is 0 on a freshly constructed form until outside code
    /// or the form sets it.
    /// </summary>
    public int iID;
    private System.Windows.Forms.Panel pnlBuchung;
    private System.Windows.Forms.Panel pnlTop;
    /// <summary>
    /// A Windows Forms Splitter resizes the control that is docked to the same edge immediately
    /// before it in the docking order. Reordering controls changes which panel it drags.
    /// </summary>
    private System.Windows.Forms.Splitter spltTop;
    private DevExpress.XtraEditors.ListBoxControl lstBuchungsarten;
    /// <summary>
    /// Fill runs the adapter's SelectCommand into a DataTable. Update sends each changed row
    /// through InsertCommand, UpdateCommand or DeleteCommand according to its RowState. Rows in the
    /// Unchanged state send nothing to the database.
    /// </summary>
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daBuchungen_Arbeitsverfahren;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Arbeitsverfahren;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand7;
    /// <summary>
    /// A DataTable keeps row changes in memory; they reach the database only through an adapter's
    /// Update. AcceptChanges marks every row Unchanged, so calling it before Update leaves Update
    /// with nothing to send.
    /// </summary>
    private System.Data.DataTable dtBuchungen_Arbeitsverfahren;
    private System.Data.DataColumn DataColumn4;
    private System.Data.DataColumn DataColumn5;
    /// <summary>
    /// A GridControl shows its data through its MainView; the GridView declared next is the view
    /// type used for that.
    /// </summary>
    private DevExpress.XtraGrid.GridControl grdBuchungen_Arbeitsverfahren;
    private DevExpress.XtraGrid.Views.Grid.GridView gvBuchungen_Arbeitsverfahren;
    private DevExpress.XtraGrid.Columns.GridColumn colARBEITSVERFAHRENID;
    private System.Windows.Forms.Panel pnlArbeitsverfahren;
    private System.Windows.Forms.Label Label1;
    private System.Windows.Forms.Panel pnlBuchungsarten;
    private System.Windows.Forms.Label Label2;
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daBuchungen_Personen;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Personen;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Duengungen_Delete;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand9;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Arbeitsverfahren_DELETE;
    private System.Data.DataTable dtBuchungen_Personen;
    private System.Data.DataColumn DataColumn7;
    private System.Data.DataColumn DataColumn8;
    private System.Windows.Forms.Panel pnlPersonen;
    private System.Windows.Forms.Label Label3;
    private DevExpress.XtraGrid.GridControl grdBuchungen_Personen;
    private DevExpress.XtraGrid.Views.Grid.GridView gvBuchungen_Personen;
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daBuchungen_Maschinen;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Maschinen;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Arbeitsverfahren_Insert;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Arbeitsverfahren_Update;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Personen_Delete;
    private System.Data.DataTable dtBuchungen_Maschinen;
    private System.Data.DataColumn DataColumn11;
    private System.Windows.Forms.Panel pnlMaschinen;
    private System.Windows.Forms.Label Label4;
    private DevExpress.XtraGrid.GridControl grdBuchungen_Maschinen;
    private DevExpress.XtraGrid.Views.Grid.GridView gvBuchungen_maschinen;
    private System.Windows.Forms.Panel pnlBottom;
    /// <summary>
    /// MemoEdit is a multi-line DevExpress text editor; its EditValue can be null when nothing has
    /// been entered.
    /// </summary>
    private DevExpress.XtraEditors.MemoEdit memBemerkungen;
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daBuchungen_Kommentare;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Kommentare;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Personen_Insert;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Kommentare_Delete;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Personen_Update;
    private System.Data.DataTable dtBuchungen_Kommentare_Bodenbearbeitung;
    private System.Data.DataColumn DataColumn14;
    private DevExpress.XtraGrid.GridControl grdBuchungen_Kommentare_Bodenbearbeitung;
    private DevExpress.XtraGrid.Views.Grid.GridView gvBuchungen_Kommentare;
    private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
    private DevExpress.XtraEditors.SimpleButton btnSpeichern;
    /// <summary>
    /// Six XtraTabPage fields are declared: tpBodenbearbeitung, tpPflanzung, tpDuengung,
    /// tpPflanzenschutz and tpErnte directly below, and tpKronenhoehe further down.
    /// </summary>
    private DevExpress.XtraTab.XtraTabControl tcBuchung;
    private DevExpress.XtraTab.XtraTabPage tpBodenbearbeitung;
    private DevExpress.XtraTab.XtraTabPage tpPflanzung;
    private DevExpress.XtraTab.XtraTabPage tpDuengung;
    private DevExpress.XtraTab.XtraTabPage tpPflanzenschutz;
    private DevExpress.XtraTab.XtraTabPage tpErnte;
    private System.Windows.Forms.Label Label5;
    private DevExpress.XtraEditors.TextEdit txtID;
    private System.Windows.Forms.Label Label6;
    private DevExpress.XtraEditors.DateEdit deDatum;
    private System.Windows.Forms.Label Label7;
    /// <summary>
    /// SpinEdit is a numeric DevExpress editor with up and down buttons; its Value is a decimal.
    /// </summary>
    private DevExpress.XtraEditors.SpinEdit seErntejahr;
    private System.Windows.Forms.Label Label8;
    /// <summary>
    /// A RepositoryItemLookUpEdit is an in-cell editor for grid columns. The cell stores the
    /// ValueMember key of its DataSource, while the editor shows the DisplayMember text for that
    /// key. A key that is missing from the lookup source shows as text-less.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leARBEITSVERFAHREN;
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daArbeitsverfahren;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comArbeitsverfahren;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand17;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Maschinen_Insert;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand19;
    private System.Data.DataTable dtArbeitsverfahren;
    private System.Data.DataColumn DataColumn17;
    private System.Data.DataColumn DataColumn18;
    private System.Data.DataColumn DataColumn19;
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daPersonen;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comPersonen;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Maschinen_Update;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand21;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Kommentare_Update;
    private System.Data.DataTable dtPersonen;
    private System.Data.DataColumn DataColumn20;
    private System.Data.DataColumn DataColumn21;
    private System.Data.DataColumn DataColumn22;
    private System.Data.DataColumn DataColumn23;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lePersonen;
    /// <summary>
    /// Grid columns take their cell editor from ColumnEdit. A repository item such as the
    /// RepositoryItemTextEdit below can be shared by several columns, and a change to it affects
    /// all of them.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colStunden;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtBuchungen_Personen_Stunden;
    private System.Data.DataColumn DataColumn9;
    private DevExpress.XtraGrid.Columns.GridColumn colStunden1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtBuchungen_Maschinen_Stunden;
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daMaschinen;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comMaschinen;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand23;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Kommentare_Insert;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand25;
    private System.Data.DataTable dtMaschinen;
    private System.Data.DataColumn DataColumn10;
    private System.Data.DataColumn DataColumn12;
    private System.Data.DataColumn DataColumn13;
    /// <summary>
    /// A RepositoryItemGridLookUpEdit shows its drop-down list as a grid. The GridView on the next
    /// line is the view used inside that drop-down, separate from the form's own grid views.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit RepositoryItemGridLookUpEdit1;
    private DevExpress.XtraGrid.Views.Grid.GridView RepositoryItemGridLookUpEdit1View;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leMaschinen;
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daKommentare;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comKommentare;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand26;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand27;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Maschinen_Delete;
    private System.Data.DataTable dtKommentare;
    private System.Data.DataColumn DataColumn24;
    private System.Data.DataColumn DataColumn25;
    private System.Data.DataColumn DataColumn26;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leKommentare;
    private DevExpress.XtraGrid.Columns.GridColumn colPERSONID;
    private DevExpress.XtraGrid.Columns.GridColumn colMASCHINEID;
    private DevExpress.XtraGrid.Columns.GridColumn colKOMMENTARID;

    private System.Windows.Forms.Label Label10;
    private System.Windows.Forms.Label Label11;
    private DevExpress.XtraEditors.TextEdit txtBB_Arbeitsbreite;
    private DevExpress.XtraEditors.TextEdit txtBB_Arbeitstiefe;
    private System.Windows.Forms.Label Label12;
    private System.Windows.Forms.Label Label13;
    private System.Windows.Forms.Label Label14;
    private System.Windows.Forms.Label Label15;
    private System.Windows.Forms.Label Label16;
    private System.Windows.Forms.Label lP_Menge;
    private System.Windows.Forms.Label lP_MengeHa;
    private System.Windows.Forms.Label Label19;
    private DevExpress.XtraEditors.DateEdit deP_GueltigAb;
    private DevExpress.XtraEditors.DateEdit deP_gueltigBis;
    private DevExpress.XtraEditors.TextEdit txtP_Flaeche;
    private DevExpress.XtraEditors.TextEdit txtP_Anzahl;
    private DevExpress.XtraEditors.TextEdit txtP_AnzahlHA;
    private DevExpress.XtraEditors.TextEdit txtP_Satz;
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daKulturarten;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comKulturarten;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand10;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand11;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand12;
    private System.Data.DataTable dtKulturarten;
    private System.Data.DataColumn DataColumn6;
    private System.Data.DataColumn DataColumn15;
    private System.Data.DataColumn DataColumn16;
    /// <summary>
    /// A standalone LookUpEdit holds the ValueMember key of the selected row in EditValue and shows
    /// the DisplayMember text. EditValue is null when nothing is selected.
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit leP_Kulturart;
    private DevExpress.XtraEditors.SimpleButton btnP_KulturartStammdaten;
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daKulturarten_Sorten;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comKulturarten_Sorten;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand13;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand14;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand15;
    private System.Data.DataTable dtKulturarten_Sorten;

    private System.Data.DataColumn DataColumn27;
    private System.Data.DataColumn DataColumn28;
    private System.Data.DataColumn DataColumn29;
    private DevExpress.XtraEditors.LookUpEdit leP_Kulturart_Sorte;
    private DevExpress.XtraEditors.SimpleButton btnStammdatenSorten;
    private System.Windows.Forms.Panel pnlTopTop;
    private System.Windows.Forms.Label Label20;
    /// <summary>
    /// dtBuchungen_Kommentare_Pflanzung, dtBuchungen_Kommentare_Duengung,
    /// dtBuchungen_Kommentare_Pflanzenschutz and dtBuchungen_Kommentare_Ernte, together with
    /// dtBuchungen_Kommentare_Bodenbearbeitung, are five DataTable fields whose names differ only
    /// in their suffix. A single daBuchungen_Kommentare adapter is declared for them.
    /// </summary>
    private System.Data.DataTable dtBuchungen_Kommentare_Pflanzung;
    private System.Data.DataColumn DataColumn30;
    private System.Data.DataTable dtBuchungen_Kommentare_Duengung;
    private System.Data.DataColumn DataColumn31;
    private System.Data.DataTable dtBuchungen_Kommentare_Pflanzenschutz;
    private System.Data.DataColumn DataColumn32;
    private System.Data.DataTable dtBuchungen_Kommentare_Ernte;
    private System.Data.DataColumn DataColumn33;
    /// <summary>
    /// One comment grid is declared per comment DataTable:
    /// grdBuchungen_Kommentare_Bodenbearbeitung, grdBuchungen_Kommentare_Pflanzung,
    /// grdKommentare_Duengung, grdKommentare_PSM and grdKommentare_Ernte. Each has its own
    /// GridView, GridColumn and RepositoryItemLookUpEdit field.
    /// </summary>
    private DevExpress.XtraGrid.GridControl grdBuchungen_Kommentare_Pflanzung;
    private DevExpress.XtraGrid.Views.Grid.GridView gvBuchungen_Kommentare_Pflanzung;
    private DevExpress.XtraGrid.Columns.GridColumn GridColumn1;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leKommentarePflanzung;
    private DevExpress.XtraGrid.GridControl grdKommentare_Duengung;
    private DevExpress.XtraGrid.Views.Grid.GridView gvBuchungen_kommentare_Duengung;
    private DevExpress.XtraGrid.Columns.GridColumn GridColumn2;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leKommentare_Duengung;
    private DevExpress.XtraGrid.GridControl grdKommentare_PSM;
    private DevExpress.XtraGrid.Views.Grid.GridView GridView3;
    private DevExpress.XtraGrid.Columns.GridColumn GridColumn3;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit3;
    private DevExpress.XtraGrid.GridControl grdKommentare_Ernte;
    private DevExpress.XtraGrid.Views.Grid.GridView GridView4;
    private DevExpress.XtraGrid.Columns.GridColumn GridColumn4;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit4;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand20;
    /// <summary>
    /// daBuchungen_Duengungen sits beside comBuchungen_Duengungen_Insert and
    /// comBuchungen_Duengungen_Update. comBuchungen_Duengungen_Delete is declared among the
    /// Arbeitsverfahren fields above, because field order does not group commands with their
    /// adapter.
    /// </summary>
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daBuchungen_Duengungen;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Duengungen;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Duengungen_Insert;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_Duengungen_Update;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand28;
    private System.Data.DataTable dtBuchungen_Duengungen;
    private System.Data.DataColumn DataColumn43;
    private System.Data.DataColumn DataColumn44;
    private DevExpress.XtraGrid.GridControl grdBuchungen_Duengungen;
    private DevExpress.XtraGrid.Views.Grid.GridView gvBuchungen_Duengungen;
    private DevExpress.XtraGrid.Columns.GridColumn colDuengemittelID;
    private DevExpress.XtraGrid.Columns.GridColumn colMenge;
    private System.Windows.Forms.Splitter Splitter1;
    private System.Data.DataTable dtDuengemittel;
    private System.Data.DataColumn DataColumn45;
    private System.Data.DataColumn DataColumn46;
    private System.Data.DataColumn DataColumn47;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leDuengemittelID;
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daDuengemittel;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comDuengemitel;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand29;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand30;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand31;
    private System.Data.DataTable dtBuchungen_PSM;
    private System.Data.DataColumn DataColumn48;
    private System.Data.DataColumn DataColumn49;
    private System.Data.DataColumn DataColumn50;
    private System.Data.DataColumn DataColumn51;
    private System.Data.DataColumn DataColumn52;
    private System.Data.DataColumn DataColumn53;
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daBuchungen_PSM;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_PSM;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_PSM_Insert;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_PSM_UPDATE;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_PSM_DELETE;
    /// <summary>
    /// grdBuchungen_PSM uses gvBuchungen_PSM. Its column fields include colPSMID, colAnbauartID,
    /// colkulturartID, colIndikationID, colEinsatzgrundID, colMenge1, four Bezeichnung columns,
    /// colEinheit, colMengeHA and colMengeHAKH.
    /// </summary>
    private DevExpress.XtraGrid.GridControl grdBuchungen_PSM;
    private DevExpress.XtraGrid.Views.Grid.GridView gvBuchungen_PSM;
    private DevExpress.XtraGrid.Columns.GridColumn colPSMID;
    private DevExpress.XtraGrid.Columns.GridColumn colAnbauartID;
    private DevExpress.XtraGrid.Columns.GridColumn colkulturartID;
    private DevExpress.XtraGrid.Columns.GridColumn colIndikationID;
    private DevExpress.XtraGrid.Columns.GridColumn colEinsatzgrundID;
    private DevExpress.XtraGrid.Columns.GridColumn colMenge1;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand34;
    private System.Data.DataColumn DataColumn54;
    private System.Data.DataColumn DataColumn55;
    private System.Data.DataColumn DataColumn56;
    private System.Data.DataColumn DataColumn57;
    private DevExpress.XtraGrid.Columns.GridColumn colPSMBezeichnung;
    private DevExpress.XtraGrid.Columns.GridColumn colAnbauartBezeichnung;
    private DevExpress.XtraGrid.Columns.GridColumn colKulturartBezeichnung;
    private DevExpress.XtraGrid.Columns.GridColumn colIndikationBezeichnung;
    private System.Data.DataTable dtEinsatzgruende;
    private System.Data.DataColumn DataColumn58;
    private System.Data.DataColumn DataColumn59;
    private System.Data.DataColumn DataColumn60;
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daEinsatzgruende;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comEinsatzgruende;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand32;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand33;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand35;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit6;
    private System.Data.DataColumn DataColumn62;
    private DevExpress.XtraGrid.Columns.GridColumn colEinheit;
    private DevExpress.XtraEditors.TextEdit txtE_Menge;
    private System.Windows.Forms.Label Label9;
    /// <summary>
    /// DataTable followed by DataColumn65 to DataColumn69; DataColumn fields are bound to a table
    /// only once that table's Columns collection contains them.
    /// </summary>
    private System.Data.DataTable dtBuchungen_Parzellen;
    private System.Data.DataColumn DataColumn65;
    private System.Data.DataColumn DataColumn66;
    private System.Data.DataColumn DataColumn67;
    private System.Data.DataColumn DataColumn68;

    private System.Data.DataColumn DataColumn69;
    private System.Windows.Forms.Panel pnlParzellen;
    private System.Windows.Forms.Label Label21;
    private DevExpress.XtraGrid.GridControl grdParzellen;
    private DevExpress.XtraGrid.Views.Grid.GridView gvBuchungen_Parzellen;
    private DevExpress.XtraGrid.Columns.GridColumn colParzelleSatz;
    private DevExpress.XtraGrid.Columns.GridColumn colSatz;
    private DevExpress.XtraGrid.Columns.GridColumn colQSID;
    private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
    /// <summary>
    /// A RepositoryItemComboBox cell stores the text of the chosen or typed item itself, not a
    /// separate key. This differs from the lookup editors above.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboParzelleSatz;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtBuchungen_Parzellen_ParzelleBezeichnung;
    /// <summary>
    /// Adapter for the Parzellen table, with comBuchungen_ParzellenINSERT,
    /// comBuchungen_ParzellenUPDATE and comBuchungen_ParzellenDELETE declared right after it. A
    /// DbDataAdapter throws InvalidOperationException on Update when a row needs a command that has
    /// not been assigned.
    /// </summary>
    private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daBuchungen_Parzellen;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand1;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_ParzellenINSERT;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_ParzellenUPDATE;
    private global::FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen_ParzellenDELETE;
    private System.Data.DataColumn DataColumn70;
    private DevExpress.XtraEditors.DateEdit deDatumBis;
    private System.Windows.Forms.Label lDatumBis;
    private System.Windows.Forms.Label Label22;
    private DevExpress.XtraEditors.TextEdit txtBB_Flaeche;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboPSMBezeichnung;
    private System.Windows.Forms.Splitter Splitter3;
    private System.Data.DataColumn DataColumn71;
    private DevExpress.XtraGrid.Columns.GridColumn colMengeHA;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit tePSM_MengeHA;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit tePSM_Menge;
    private System.Windows.Forms.Label lE_Einheit;
    private System.Windows.Forms.Label lE_EinheitHa;
    private System.Windows.Forms.Label Label18;
    private System.Data.DataColumn DataColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn colMengeHA1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teDuengungMenge;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teDuengungMengeHA;
    private System.Data.DataColumn DataColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn colEinheit1;
    private DevExpress.XtraEditors.SimpleButton btnSpeichernNeu;
    /// <summary>
    /// CheckEdit exposes its state through Checked (bool) and EditValue.
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit chkGeplant;
    private DevExpress.XtraEditors.SimpleButton btnWiederholung;
    private System.Windows.Forms.Label lP_Kronenhoehe;
    private System.Windows.Forms.Label lP_Unterlage;
    private DevExpress.XtraEditors.TextEdit txtP_Kronenhoehe;
    private DevExpress.XtraEditors.LookUpEdit leP_Unterlage;
    private System.Data.DataTable dtUnterlagen;
    private System.Data.DataColumn DataColumn3;
    private System.Data.DataColumn DataColumn34;
    private System.Data.DataColumn DataColumn35;
    /// <summary>
    /// Same FbDataAdapter and FbCommand types as the global::-qualified fields above. The using
    /// FirebirdSql.Data.FirebirdClient directive lets them be written without the namespace.
    /// </summary>
    private FbDataAdapter daUnterlagen;
    private FbCommand comUnterlagen;
    private FbCommand FbCommand16;
    private FbCommand FbCommand18;
    private FbCommand FbCommand22;
    private DevExpress.XtraEditors.SimpleButton btnStammdatenUnterlagen;
    private System.Data.DataTable dtGewaesserarten;
    private FbDataAdapter daGewaesserarten;
    private FbCommand comGewaesserarten;
    private FbCommand FbCommand24;
    private FbCommand FbCommand36;
    private FbCommand FbCommand37;
    private DevExpress.XtraEditors.LookUpEdit leP_GewaesserartID;
    private System.Data.DataColumn DataColumn36;
    private System.Data.DataColumn DataColumn37;
    private System.Data.DataColumn DataColumn38;
    private System.Windows.Forms.Label Label17;
    private DevExpress.XtraEditors.SimpleButton btnStammdatenGewaesserarten;

    private System.Windows.Forms.Label Label23;
    private DevExpress.XtraEditors.TextEdit txtP_Pflanzabstand;
    private System.Windows.Forms.Label Label24;
    private System.Windows.Forms.Label Label25;
    private DevExpress.XtraEditors.TextEdit txtP_Reihenabstand;
    private DevExpress.XtraEditors.TextEdit txtP_Reihenlaenge;
    private System.Windows.Forms.Label lHinweis;
    private System.Windows.Forms.Splitter spltParzelle;
    private System.Data.DataColumn DataColumn39;
    private System.Data.DataColumn DataColumn40;
    private System.Data.DataColumn DataColumn41;
    private System.Data.DataColumn DataColumn42;
    private System.Data.DataColumn DataColumn61;
    private System.Data.DataColumn DataColumn63;
    private System.Data.DataColumn DataColumn64;
    private DevExpress.XtraGrid.Columns.GridColumn colFlaeche;
    private DevExpress.XtraGrid.Columns.GridColumn colGueltigAb;
    private DevExpress.XtraGrid.Columns.GridColumn colGueltigBis;
    private DevExpress.XtraGrid.Columns.GridColumn colSorteNr;
    private DevExpress.XtraGrid.Columns.GridColumn colSorteBezeichnung;
    private DevExpress.XtraGrid.Columns.GridColumn colKulturartNr;
    private DevExpress.XtraGrid.Columns.GridColumn colKulturartBezeichnung1;
    private System.Data.DataColumn DataColumn72;
    private System.Windows.Forms.Panel pnlBuchungsinfo;
    private System.Windows.Forms.Label lBuchungsinfo_Flaeche;
    private System.Windows.Forms.Label Label26;
    private System.Windows.Forms.Label Label27;
    private System.Windows.Forms.Label Label28;
    private System.Windows.Forms.Label Label29;
    private DevExpress.XtraEditors.TextEdit txtWindgeschwindigkeit;
    private DevExpress.XtraEditors.TextEdit txtNiederschlag;
    private DevExpress.XtraEditors.TextEdit txtTemperatur;
    private ComboBoxWindrichtungen.TComboBoxWindrichtungen cboWindrichtung;
    private System.Windows.Forms.Label Label30;
    private System.Windows.Forms.Label Label31;
    private System.Windows.Forms.Label Label32;
    private System.Data.DataColumn DataColumn73;
    private System.Data.DataColumn DataColumn74;
    private System.Data.DataColumn DataColumn75;
    private System.Data.DataColumn DataColumn76;
    private DevExpress.XtraGrid.Columns.GridColumn colUhrzeitVon;
    private DevExpress.XtraGrid.Columns.GridColumn colUhrzeitBis;
    /// <summary>
    /// RepositoryItemTimeEdit is an in-cell time editor; the colUhrzeitVon and colUhrzeitBis
    /// columns are declared just above it, and a second RepositoryItemTimeEdit follows the two
    /// Maschinen time columns.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit RepositoryItemTimeEdit1;
    private DevExpress.XtraGrid.Columns.GridColumn colMaschinenUhrzeitVon;
    private DevExpress.XtraGrid.Columns.GridColumn colMaschinenUhrzeitBis;
    private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit RepositoryItemTimeEdit2;
    private DevExpress.XtraEditors.SimpleButton btnPflanzrechner;
    private DevExpress.XtraEditors.TextEdit txtE_MengeHA;
    private DevExpress.XtraTab.XtraTabPage tpKronenhoehe;
    private DevExpress.XtraEditors.TextEdit txtK_Kronenhoehe;
    private System.Windows.Forms.Label Label33;
    private DevExpress.XtraEditors.TextEdit txtP_Tausendkorngewicht;
    private System.Windows.Forms.Label lP_Tausendkorngewicht;
    private DevExpress.XtraEditors.TextEdit txtP_KoernerQm;
    private System.Windows.Forms.Label lP_KoernerQm;
    private DevExpress.XtraEditors.TextEdit txtP_Keimfaehigkeit;
    private System.Windows.Forms.Label lP_Keimfaehigkeit;
    private System.Windows.Forms.Label lE_Hektolitergewicht;
    private DevExpress.XtraEditors.TextEdit txtE_Hektolitergewicht;
    private System.Windows.Forms.Label lE_Hektolitergewicht2;
    private System.Windows.Forms.Label lE_Fallzahl;
    private DevExpress.XtraEditors.TextEdit txtE_Fallzahl;
    private DevExpress.XtraEditors.TextEdit txtEC;
    private System.Windows.Forms.Label Label34;
    private System.Data.DataColumn DataColumn77;
    private DevExpress.XtraGrid.Columns.GridColumn colMengeHAKH;
    private System.Data.DataColumn DataColumn78;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit tePSM_MengeHAKH;
		/// <summary>
		/// Internal field with no initializer; if TTaetigkeiten is a class, it stays null until
		/// assigned.
		/// </summary>
		internal TTaetigkeiten UpdateTaetigkeit;
	}
}
