/*
 * Declares the fields of a form derived from UnitFormStandard.TFormStandard for picking a booking
 * record, with no logic of its own. The fields fall into filter editors, command buttons,
 * in-memory tables in one DataSet, Firebird data adapters, a DevExpress grid with a tabbed result
 * area, and a few integer settings plus the database connection. The grid, lookup editors and
 * tables are separate objects here, so binding them to each other and filling the tables has to
 * happen before any of them show data. Every field starts at its default value: null for objects
 * and 0 for integers.
 */
using Borland.Delphi;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using	System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace UnitFormBuchungenSelect
{
	[TUnitName("UnitFormBuchungenSelect")]
	public partial class TFormBuchungenSelect
		: UnitFormStandard.TFormStandard
	{
		/// <summary>
		/// Starts out null, so it holds a System.ComponentModel.Container only after one is
		/// assigned, and any use of it needs a null check first.
		/// </summary>
		private System.ComponentModel.Container Components = null;

		#region Designer-generated Code
		/// <summary>
		/// Buttons and panels that sit in the form's layout; OK and cancel are DevExpress
		/// SimpleButtons rather than standard WinForms buttons.
		/// </summary>
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private System.Windows.Forms.Panel pnlKriterien;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.Label Label6;
		private System.Windows.Forms.Label Label7;
		private System.Windows.Forms.Label Label8;
		private System.Windows.Forms.Label Label9;
		private System.Windows.Forms.Label Label10;
		private System.Windows.Forms.Label Label11;
		private System.Windows.Forms.Label Label12;
		private System.Windows.Forms.Label Label13;
		/// <summary>
		/// Free-text filter plus a date range made of two separate DateEdit controls. Nothing here
		/// stops the From date coming after the To date.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtErfassungsnummer;
		private DevExpress.XtraEditors.DateEdit deDatumVon;
		private DevExpress.XtraEditors.DateEdit deDatumBis;
		/// <summary>
		/// Single DataSet that owns the in-memory DataTables declared below (dtBuchungen,
		/// DataTable1 and the seven reference tables), so they can be related and cleared together.
		/// </summary>
		private System.Data.DataSet ds;
		private System.Data.DataTable dtBuchungen;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private System.Data.DataColumn DataColumn4;
		private System.Data.DataColumn DataColumn5;
		private System.Data.DataColumn DataColumn6;
		private System.Data.DataColumn DataColumn7;
		private System.Data.DataColumn DataColumn8;
		/// <summary>
		/// Each FbDataAdapter is declared next to four FbCommand fields, matching the select,
		/// insert, update and delete slots an ADO.NET data adapter can hold. Only the select
		/// command is needed to fill a table.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daBuchungen;
		private FirebirdSql.Data.FirebirdClient.FbCommand comBuchungen;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		/// <summary>
		/// Grid control and its GridView; the GridColumn fields that follow give the view its
		/// columns.
		/// </summary>
		private DevExpress.XtraGrid.GridControl grdBuchungen;
		private DevExpress.XtraGrid.Views.Grid.GridView gvBuchungen;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colDatum;
		private DevExpress.XtraGrid.Columns.GridColumn colTaetigkeit;
		/// <summary>
		/// Further columns for the booking table, declared apart from DataColumn1 to DataColumn8.
		/// Their position in the table depends on the order they are added to it, not on the order
		/// they are declared here.
		/// </summary>
		private System.Data.DataColumn DataColumn9;
		private System.Data.DataColumn DataColumn10;
		private System.Data.DataColumn DataColumn11;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand7;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
		/// <summary>
		/// Extra table with a single declared column, DataColumn12.
		/// </summary>
		private System.Data.DataTable DataTable1;
		private System.Data.DataColumn DataColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn colMittel;
		private System.Data.DataColumn DataColumn13;
		private DevExpress.XtraGrid.Columns.GridColumn colBemerkungen;
		private System.Data.DataColumn DataColumn14;
		private DevExpress.XtraGrid.Columns.GridColumn colErntejahr;
		private DevExpress.XtraEditors.SimpleButton btnAnzeigen;
		private System.Windows.Forms.Label Label14;
		/// <summary>
		/// Numeric spin editor for the harvest-year filter. The chkJahrAlle checkbox declared
		/// further down is a separate control, so the year value and that checkbox must be read
		/// together.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spnErntejahr;
		/// <summary>
		/// Seven reference tables with three columns each, except dtPersonen with four. Each gets
		/// its own adapter and command set further down.
		/// </summary>
		private System.Data.DataTable dtPersonen;
		private System.Data.DataColumn DataColumn15;
		private System.Data.DataColumn DataColumn16;
		private System.Data.DataColumn DataColumn17;
		private System.Data.DataColumn DataColumn18;
		private System.Data.DataTable dtMaschinen;
		private System.Data.DataColumn DataColumn19;
		private System.Data.DataColumn DataColumn20;
		private System.Data.DataColumn DataColumn21;
		private System.Data.DataTable dtPSM;
		private System.Data.DataColumn DataColumn22;
		private System.Data.DataColumn DataColumn23;
		private System.Data.DataColumn DataColumn24;
		private System.Data.DataTable dtParzellen;
		private System.Data.DataColumn DataColumn25;
		private System.Data.DataColumn DataColumn26;
		private System.Data.DataColumn DataColumn27;
		private System.Data.DataTable dtKulturarten;
		private System.Data.DataColumn DataColumn28;
		private System.Data.DataColumn DataColumn29;
		private System.Data.DataColumn DataColumn30;
		private System.Data.DataTable dtSorten;
		private System.Data.DataColumn DataColumn31;
		private System.Data.DataColumn DataColumn32;
		private System.Data.DataColumn DataColumn33;
		private System.Data.DataTable dtArbeitsverfahren;
		private System.Data.DataColumn DataColumn34;
		private System.Data.DataColumn DataColumn35;
		private System.Data.DataColumn DataColumn36;
		/// <summary>
		/// Seven lookup editors. A DevExpress LookUpEdit shows values from a list data source, so
		/// each one needs a filled table before it offers any choices.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lePerson;
		private DevExpress.XtraEditors.LookUpEdit leMaschine;
		private DevExpress.XtraEditors.LookUpEdit lePSM;
		private DevExpress.XtraEditors.LookUpEdit leParzelle;
		private DevExpress.XtraEditors.LookUpEdit leKulturart;
		private DevExpress.XtraEditors.LookUpEdit leSorte;
		private DevExpress.XtraEditors.LookUpEdit leArbeitsverfahren;
		/// <summary>
		/// Plain text editor, unlike the seven lookup editors above.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtSatz;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daPersonen;
		private FirebirdSql.Data.FirebirdClient.FbCommand comPersonen;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand8;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand9;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand10;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daMaschinen;
		private FirebirdSql.Data.FirebirdClient.FbCommand comMaschinen;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand11;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand12;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand13;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daPSM;
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSM;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand14;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand15;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand16;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daParzellen;
		private FirebirdSql.Data.FirebirdClient.FbCommand comParzellen;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand17;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand18;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand19;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daKulturarten;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturarten;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand20;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand21;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand22;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daSorten;
		private FirebirdSql.Data.FirebirdClient.FbCommand comSorten;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand23;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand24;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand25;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daArbeitsverfahren;
		private FirebirdSql.Data.FirebirdClient.FbCommand comArbeitsverfahren;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand26;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand27;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand28;
		/// <summary>
		/// Seven buttons, one per lookup editor by name, declared in a different order from the
		/// editors.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnStammdatenKulturarten;
		private DevExpress.XtraEditors.SimpleButton btnStammdatenSorten;
		private DevExpress.XtraEditors.SimpleButton btnStammdatenPersonen;
		private DevExpress.XtraEditors.SimpleButton btnStammdatenMaschinen;
		private DevExpress.XtraEditors.SimpleButton btnStammdatenPSM;
		private DevExpress.XtraEditors.SimpleButton btnStammdatenParzellen;
		private DevExpress.XtraEditors.SimpleButton btnStammdatenArbeitsverfahren;
		/// <summary>
		/// Buttons to clear the criteria and to edit a record.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnLeeren;
		private DevExpress.XtraEditors.SimpleButton btnBearbeiten;
		/// <summary>
		/// Tab control for the result area with two declared pages.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl tcResult;
		private DevExpress.XtraTab.XtraTabPage tpListe;
		private DevExpress.XtraTab.XtraTabPage tpZeit;
		private DevExpress.XtraEditors.PanelControl pnlTop;
		private System.Windows.Forms.Panel pnlDetail;
		private DevExpress.XtraEditors.SimpleButton btnOptionen;
		private UnitUCLegende.TucLegende ucLegende;
		private DevExpress.XtraEditors.SimpleButton btnGoogleMaps;
		/// <summary>
		/// Six DevExpress CheckEdit filters. Each has its own checked state, so any combination,
		/// including none, can be set.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkBodenbearbeitung;
		private DevExpress.XtraEditors.CheckEdit chkPflanzung;
		private DevExpress.XtraEditors.CheckEdit chkDuengung;
		private DevExpress.XtraEditors.CheckEdit chkPSM;
		private DevExpress.XtraEditors.CheckEdit chkErnte;
		/// <summary>
		/// Radio group: exactly one of its items can be selected at a time.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup rgAnsicht;
		/// <summary>
		/// Standard WinForms CheckBox, not a DevExpress CheckEdit like the other checkboxes, so its
		/// state is read through Checked and CheckedChanged rather than the DevExpress editor API.
		/// </summary>
		private System.Windows.Forms.CheckBox chkJahrAlle;
		private DevExpress.XtraEditors.TextEdit txtQSID;
		private System.Windows.Forms.Label Label4;
		/// <summary>
		/// Columns added late to the booking table, with the grid columns colQSID, colParzellen,
		/// colKulturart and colSorte declared between them.
		/// </summary>
		private System.Data.DataColumn DataColumn37;
		private DevExpress.XtraGrid.Columns.GridColumn colQSID;
		private System.Data.DataColumn DataColumn38;
		private DevExpress.XtraGrid.Columns.GridColumn colParzellen;
		private System.Data.DataColumn DataColumn39;
		private System.Data.DataColumn DataColumn40;
		private DevExpress.XtraGrid.Columns.GridColumn colKulturart;
		private DevExpress.XtraGrid.Columns.GridColumn colSorte;
		private DevExpress.XtraEditors.CheckEdit chkKronenhoehe;

		//Variables
		internal int FSelectedBuchungID;
		/// <summary>
		/// Pixel sizes for day, week, month and booking cells. They are all 0 until set, and
		/// drawing with them before that gives zero-width or zero-height shapes.
		/// </summary>
		internal int iDayWidth;
		internal int iWeekWidth;
		internal int iMonthWidth;
		internal int iBuchungHeight;
		/// <summary>
		/// A label control declared among the variables rather than with the other controls.
		/// </summary>
		internal DevExpress.XtraEditors.LabelControl lblSelectedBuchung;
		/// <summary>
		/// Public Firebird connection, null until assigned. Every FbCommand and adapter above needs
		/// a connection set, and opened, before it can run a query.
		/// </summary>
		public FbConnection fbCon;

		#endregion
	}
}
