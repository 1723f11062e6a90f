/*
 * Edits one business partner row in a Firebird database and lists its contact persons on a second
 * tab. Before the dialog is shown, the caller sets fbCon and iID. Load points the designer
 * commands at that connection, fills the country lookup and the contact table, then either blanks
 * the fields (iID 0) or reads the partner row. The Save button runs CheckEingaben and then Save,
 * which inserts or updates and leaves the record key in iID. iID is also the parent key for every
 * contact query, so a new partner is saved before the contact tab can be used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraEditors;

namespace UnitFormGeschaeftspartnerEdit
{
    [Borland.Delphi.TUnitName("UnitFormGeschaeftspartnerEdit")]
    public class TFormGeschaeftspartnerEdit: UnitFormStandard.TFormStandard
    {
        //Required by the Component Designer
        private System.ComponentModel.Container Components = null;
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSpeichern;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.Label Label4;
        private DevExpress.XtraEditors.TextEdit txtNummer;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.CheckEdit cbKunde;
        private DevExpress.XtraEditors.CheckEdit cbLieferant;
        private System.Windows.Forms.Label Label5;
        private DevExpress.XtraEditors.TextEdit txtStrasse;
        private DevExpress.XtraEditors.TextEdit txtPLZ;
        private System.Windows.Forms.Label Label6;
        private DevExpress.XtraEditors.TextEdit txtOrt;
        private System.Windows.Forms.Label Label7;
        /// <summary>
        /// Holds the two in-memory tables: the country lookup (dtLaender) and the contact rows
        /// (dtGESCHAEFTSPARTNER_AP). Its locale is de-DE.
        /// </summary>
        private DataSet ds;
        private DataTable dtLaender;
        private DataColumn DataColumn1;
        private DataColumn DataColumn2;
        private DataColumn DataColumn3;
        private DevExpress.XtraEditors.LookUpEdit leLand;
        /// <summary>
        /// Only its SelectCommand is set. RefreshLaender uses it to fill dtLaender for the leLand
        /// lookup.
        /// </summary>
        private FbDataAdapter daLaender;
        private FbCommand comLaender;
        private FbCommand FbCommand2;
        private FbCommand FbCommand3;
        private FbCommand FbCommand4;
        private System.Windows.Forms.Label Label8;
        private System.Windows.Forms.Label Label9;
        private System.Windows.Forms.Label Label10;
        private System.Windows.Forms.Label Label11;
        private System.Windows.Forms.Label Label12;
        private System.Windows.Forms.Label Label13;
        private DevExpress.XtraEditors.TextEdit txtTelefon1;
        private DevExpress.XtraEditors.TextEdit txtTelefon2;
        private DevExpress.XtraEditors.TextEdit txtMobil;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtInternet;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private System.Windows.Forms.TabControl tcGeschaeftspartner;
        private System.Windows.Forms.TabPage tpAllgemein;
        private System.Windows.Forms.TabPage tpAnsprechpartner;
        private DevExpress.XtraGrid.GridControl grdAnsprechpartner;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAnsprechpartner;
        private UnitucToolbar.TucToolbar tbAP;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colNR;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colMobil;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colInternet;
        /// <summary>
        /// In this form it is only used to Fill the contact grid in RefreshAP. The grid itself is
        /// read-only, so contacts change through the child edit dialog or the direct DELETE in
        /// tbAP_LoeschenClicked.
        /// </summary>
        private FbDataAdapter daGeschaeftspartner_AP;
        private FbCommand comGeschaeftspartner_AP;
        private DataTable dtGESCHAEFTSPARTNER_AP;
        private DataColumn DataColumn4;
        private DataColumn DataColumn5;
        private DataColumn DataColumn6;
        private DataColumn DataColumn7;
        private DataColumn DataColumn8;
        private DataColumn DataColumn9;
        private DataColumn DataColumn10;
        private DataColumn DataColumn11;
        private DataColumn DataColumn12;
        private DataColumn DataColumn13;
        private FbCommand FbCommand5;
        private FbCommand FbCommand6;
        private FbCommand FbCommand7;

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout and event wiring for the buttons, tab change, toolbar and Load.
        /// txtNummer takes a numeric mask of up to six digits and no null input. The checkboxes map
        /// checked to byte 1 and unchecked to byte 0. leLand shows Bezeichnung, stores ID and
        /// displays "-" for null. The contact grid is not editable and is sorted by NR descending.
        /// </summary>
        private void InitializeComponent( )
        {
	        this.pnlButtons = new System.Windows.Forms.Panel( );
	        this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton( );
	        this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton( );
	        this.Label1 = new System.Windows.Forms.Label( );
	        this.Label2 = new System.Windows.Forms.Label( );
	        this.Label3 = new System.Windows.Forms.Label( );
	        this.Label4 = new System.Windows.Forms.Label( );
	        this.txtNummer = new DevExpress.XtraEditors.TextEdit( );
	        this.txtName = new DevExpress.XtraEditors.TextEdit( );
	        this.cbKunde = new DevExpress.XtraEditors.CheckEdit( );
	        this.cbLieferant = new DevExpress.XtraEditors.CheckEdit( );
	        this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection( );
	        this.Label5 = new System.Windows.Forms.Label( );
	        this.txtStrasse = new DevExpress.XtraEditors.TextEdit( );
	        this.txtPLZ = new DevExpress.XtraEditors.TextEdit( );
	        this.Label6 = new System.Windows.Forms.Label( );
	        this.txtOrt = new DevExpress.XtraEditors.TextEdit( );
	        this.Label7 = new System.Windows.Forms.Label( );
	        this.ds = new System.Data.DataSet( );
	        this.dtLaender = new System.Data.DataTable( );
	        this.DataColumn1 = new System.Data.DataColumn( );
	        this.DataColumn2 = new System.Data.DataColumn( );
	        this.DataColumn3 = new System.Data.DataColumn( );
	        this.dtGESCHAEFTSPARTNER_AP = new System.Data.DataTable( );
	        this.DataColumn4 = new System.Data.DataColumn( );
	        this.DataColumn5 = new System.Data.DataColumn( );
	        this.DataColumn6 = new System.Data.DataColumn( );
	        this.DataColumn7 = new System.Data.DataColumn( );
	        this.DataColumn8 = new System.Data.DataColumn( );
	        this.DataColumn9 = new System.Data.DataColumn( );
	        this.DataColumn10 = new System.Data.DataColumn( );
	        this.DataColumn11 = new System.Data.DataColumn( );
	        this.DataColumn12 = new System.Data.DataColumn( );
	        this.DataColumn13 = new System.Data.DataColumn( );
	        this.daLaender = new FirebirdSql.Data.FirebirdClient.FbDataAdapter( );
	        this.comLaender = new FirebirdSql.Data.FirebirdClient.FbCommand( );
	        this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand( );
	        this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand( );
	        this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand( );
	        this.leLand = new DevExpress.XtraEditors.LookUpEdit( );
	        this.Label8 = new System.Windows.Forms.Label( );
	        this.Label9 = new System.Windows.Forms.Label( );
	        this.Label10 = new System.Windows.Forms.Label( );
	        this.Label11 = new System.Windows.Forms.Label( );
	        this.Label12 = new System.Windows.Forms.Label( );
	        this.Label13 = new System.Windows.Forms.Label( );
	        this.txtTelefon1 = new DevExpress.XtraEditors.TextEdit( );
	        this.txtTelefon2 = new DevExpress.XtraEditors.TextEdit( );
	        this.txtMobil = new DevExpress.XtraEditors.TextEdit( );
	        this.txtFax = new DevExpress.XtraEditors.TextEdit( );
	        this.txtInternet = new DevExpress.XtraEditors.TextEdit( );
	        this.txtEmail = new DevExpress.XtraEditors.TextEdit( );
	        this.tcGeschaeftspartner = new System.Windows.Forms.TabControl( );
	        this.tpAllgemein = new System.Windows.Forms.TabPage( );
	        this.tpAnsprechpartner = new System.Windows.Forms.TabPage( );
	        this.grdAnsprechpartner = new DevExpress.XtraGrid.GridControl( );
	        this.gvAnsprechpartner = new DevExpress.XtraGrid.Views.Grid.GridView( );
	        this.colID = new DevExpress.XtraGrid.Columns.GridColumn( );
	        this.colNR = new DevExpress.XtraGrid.Columns.GridColumn( );
	        this.colName = new DevExpress.XtraGrid.Columns.GridColumn( );
	        this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn( );
	        this.colPosition = new DevExpress.XtraGrid.Columns.GridColumn( );
	        this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn( );
	        this.colMobil = new DevExpress.XtraGrid.Columns.GridColumn( );
	        this.colFax = new DevExpress.XtraGrid.Columns.GridColumn( );
	        this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn( );
	        this.colInternet = new DevExpress.XtraGrid.Columns.GridColumn( );
	        this.tbAP = new UnitucToolbar.TucToolbar( );
	        this.daGeschaeftspartner_AP = new FirebirdSql.Data.FirebirdClient.FbDataAdapter( );
	        this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand( );
	        this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand( );
	        this.comGeschaeftspartner_AP = new FirebirdSql.Data.FirebirdClient.FbCommand( );
	        this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand( );

	        this.pnlButtons.SuspendLayout( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtNummer.Properties ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtName.Properties ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.cbKunde.Properties ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.cbLieferant.Properties ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtStrasse.Properties ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtPLZ.Properties ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtOrt.Properties ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.ds ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.dtLaender ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.dtGESCHAEFTSPARTNER_AP ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.leLand.Properties ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtTelefon1.Properties ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtTelefon2.Properties ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtMobil.Properties ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtFax.Properties ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtInternet.Properties ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtEmail.Properties ) ).BeginInit( );
	        this.tcGeschaeftspartner.SuspendLayout( );
	        this.tpAllgemein.SuspendLayout( );
	        this.tpAnsprechpartner.SuspendLayout( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.grdAnsprechpartner ) ).BeginInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.gvAnsprechpartner ) ).BeginInit( );
	        this.SuspendLayout( );
	        this.pnlButtons.Controls.Add( this.btnSpeichern );
	        this.pnlButtons.Controls.Add( this.btnAbbrechen );
	        this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
	        this.pnlButtons.Location = new System.Drawing.Point(0, 334);
	        this.pnlButtons.Name = "pnlButtons";
	        this.pnlButtons.Size = new System.Drawing.Size(554, 40);
	        this.pnlButtons.TabIndex = 14;

	        this.btnSpeichern.Anchor = (System.Windows.Forms.AnchorStyles)( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right );
	        this.btnSpeichern.Image = ( ( System.Drawing.Image )( ( new System.Resources.ResourceManager(typeof(TFormGeschaeftspartnerEdit)) ).GetObject( "btnSpeichern.Image" ) ) );
	        this.btnSpeichern.Location = new System.Drawing.Point(354, 3);
	        this.btnSpeichern.Name = "btnSpeichern";
	        this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
	        this.btnSpeichern.TabIndex = 0;
	        this.btnSpeichern.Text = "&Speichern";
	        this.btnSpeichern.Click += new System.EventHandler( this.btnSpeichern_Click );

	        this.btnAbbrechen.Anchor = (System.Windows.Forms.AnchorStyles)( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right );
	        this.btnAbbrechen.Image = ( ( System.Drawing.Image )( ( new System.Resources.ResourceManager(typeof(TFormGeschaeftspartnerEdit)) ).GetObject( "btnAbbrechen.Image" ) ) );
	        this.btnAbbrechen.Location = new System.Drawing.Point(458, 3);
	        this.btnAbbrechen.Name = "btnAbbrechen";
	        this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
	        this.btnAbbrechen.TabIndex = 1;
	        this.btnAbbrechen.Text = "&Abbrechen";
	        this.btnAbbrechen.Click += new System.EventHandler( this.btnAbbrechen_Click );

	        this.Label1.Location = new System.Drawing.Point(8, 8);
	        this.Label1.Name = "Label1";
	        this.Label1.Size = new System.Drawing.Size(100, 16);
	        this.Label1.TabIndex = 15;
	        this.Label1.Text = "Nummer:";

	        this.Label2.Location = new System.Drawing.Point(8, 32);
	        this.Label2.Name = "Label2";
	        this.Label2.Size = new System.Drawing.Size(100, 16);
	        this.Label2.TabIndex = 16;
	        this.Label2.Text = "Name:";

	        this.Label3.Location = new System.Drawing.Point(8, 272);
	        this.Label3.Name = "Label3";
	        this.Label3.Size = new System.Drawing.Size(100, 16);
	        this.Label3.TabIndex = 26;
	        this.Label3.Text = "Kunde:";

	        this.Label4.Location = new System.Drawing.Point(136, 272);
	        this.Label4.Name = "Label4";
	        this.Label4.Size = new System.Drawing.Size(100, 16);
	        this.Label4.TabIndex = 27;
	        this.Label4.Text = "Lieferant:";

	        this.txtNummer.Location = new System.Drawing.Point(112, 8);
	        this.txtNummer.Name = "txtNummer";
	        this.txtNummer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
	        this.txtNummer.Properties.Mask.EditMask = "######";
	        this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
	        this.txtNummer.TabIndex = 0;

	        this.txtName.Location = new System.Drawing.Point(112, 32);
	        this.txtName.Name = "txtName";
	        this.txtName.Properties.MaxLength = 35;
	        this.txtName.Size = new System.Drawing.Size(320, 20);
	        this.txtName.TabIndex = 1;

	        this.cbKunde.EditValue = ( ( object )( ( byte )( 1 ) ) );
	        this.cbKunde.Location = new System.Drawing.Point(112, 272);
	        this.cbKunde.Name = "cbKunde";
	        this.cbKunde.Properties.Caption = "";
	        this.cbKunde.Properties.ValueChecked = ( ( object )( ( byte )( 1 ) ) );
	        this.cbKunde.Properties.ValueUnchecked = ( ( object )( ( byte )( 0 ) ) );
	        this.cbKunde.Size = new System.Drawing.Size(24, 19);
	        this.cbKunde.TabIndex = 12;

	        this.cbLieferant.EditValue = ( ( object )( ( byte )( 1 ) ) );
	        this.cbLieferant.Location = new System.Drawing.Point(240, 272);
	        this.cbLieferant.Name = "cbLieferant";
	        this.cbLieferant.Properties.Caption = "";
	        this.cbLieferant.Properties.ValueChecked = ( ( object )( ( byte )( 1 ) ) );
	        this.cbLieferant.Properties.ValueUnchecked = ( ( object )( ( byte )( 0 ) ) );
	        this.cbLieferant.Size = new System.Drawing.Size(24, 19);
	        this.cbLieferant.TabIndex = 13;

	        this.Label5.Location = new System.Drawing.Point(8, 56);
	        this.Label5.Name = "Label5";
	        this.Label5.Size = new System.Drawing.Size(100, 16);
	        this.Label5.TabIndex = 17;
	        this.Label5.Text = "Straße:";

	        this.txtStrasse.Location = new System.Drawing.Point(112, 56);
	        this.txtStrasse.Name = "txtStrasse";
	        this.txtStrasse.Properties.MaxLength = 35;
	        this.txtStrasse.Size = new System.Drawing.Size(320, 20);
	        this.txtStrasse.TabIndex = 2;

	        this.txtPLZ.Location = new System.Drawing.Point(112, 80);
	        this.txtPLZ.Name = "txtPLZ";
	        this.txtPLZ.Properties.MaxLength = 35;
	        this.txtPLZ.Size = new System.Drawing.Size(96, 20);
	        this.txtPLZ.TabIndex = 3;

	        this.Label6.Location = new System.Drawing.Point(8, 80);
	        this.Label6.Name = "Label6";
	        this.Label6.Size = new System.Drawing.Size(100, 16);
	        this.Label6.TabIndex = 18;
	        this.Label6.Text = "PLZ/Ort:";

	        this.txtOrt.Location = new System.Drawing.Point(216, 80);
	        this.txtOrt.Name = "txtOrt";
	        this.txtOrt.Properties.MaxLength = 35;
	        this.txtOrt.Size = new System.Drawing.Size(216, 20);
	        this.txtOrt.TabIndex = 4;

	        this.Label7.Location = new System.Drawing.Point(8, 104);
	        this.Label7.Name = "Label7";
	        this.Label7.Size = new System.Drawing.Size(100, 16);
	        this.Label7.TabIndex = 19;
	        this.Label7.Text = "Land:";
	        // 
	        // ds
	        // 
	        this.ds.DataSetName = "NewDataSet";
	        this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
	        this.ds.Tables.AddRange( new System.Data.DataTable[]
			        {
				        this.dtLaender,
				        this.dtGESCHAEFTSPARTNER_AP} );
	        // 
	        // dtLaender
	        // 
	        this.dtLaender.Columns.AddRange( new System.Data.DataColumn[]
			        {
				        this.DataColumn1,
				        this.DataColumn2,
				        this.DataColumn3} );
	        this.dtLaender.TableName = "LAENDER";
	        // 
	        // DataColumn1
	        // 
	        this.DataColumn1.ColumnName = "ID";
	        this.DataColumn1.DataType = typeof( int );
	        // 
	        // DataColumn2
	        // 
	        this.DataColumn2.ColumnName = "Bezeichnung";
	        // 
	        // DataColumn3
	        // 
	        this.DataColumn3.ColumnName = "SCHLUESSEL";
	        // 
	        // dtGESCHAEFTSPARTNER_AP
	        // 
	        this.dtGESCHAEFTSPARTNER_AP.Columns.AddRange( new System.Data.DataColumn[]
			        {
				        this.DataColumn4,
				        this.DataColumn5,
				        this.DataColumn6,
				        this.DataColumn7,
				        this.DataColumn8,
				        this.DataColumn9,
				        this.DataColumn10,
				        this.DataColumn11,
				        this.DataColumn12,
				        this.DataColumn13} );
	        this.dtGESCHAEFTSPARTNER_AP.TableName = "GESCHAEFTSPARTNER_AP";
	        // 
	        // DataColumn4
	        // 
	        this.DataColumn4.ColumnName = "ID";
	        this.DataColumn4.DataType = typeof( int );
	        // 
	        // DataColumn5
	        // 
	        this.DataColumn5.ColumnName = "NR";
	        this.DataColumn5.DataType = typeof( int );
	        // 
	        // DataColumn6
	        // 
	        this.DataColumn6.ColumnName = "Name";
	        // 
	        // DataColumn7
	        // 
	        this.DataColumn7.ColumnName = "Vorname";
	        // 
	        // DataColumn8
	        // 
	        this.DataColumn8.ColumnName = "Stellung";
	        // 
	        // DataColumn9
	        // 
	        this.DataColumn9.ColumnName = "Telefon";
	        // 
	        // DataColumn10
	        // 
	        this.DataColumn10.ColumnName = "Mobil";
	        // 
	        // DataColumn11
	        // 
	        this.DataColumn11.ColumnName = "Fax";
	        // 
	        // DataColumn12
	        // 
	        this.DataColumn12.ColumnName = "Email";
	        // 
	        // DataColumn13
	        // 
	        this.DataColumn13.ColumnName = "Internet";

	        this.daLaender.SelectCommand = this.comLaender;
	        this.comLaender.CommandText = "select ID, Bezeichnung, Schluessel FROM LAENDER";

	        this.leLand.Location = new System.Drawing.Point(112, 104);
	        this.leLand.Name = "leLand";
	        this.leLand.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[]
			        {
				        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
	        this.leLand.Properties.Columns.AddRange( new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
			        {
				        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
				        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
				        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SCHLUESSEL", "SCHLUESSEL", 67, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)} );
	        this.leLand.Properties.DataSource = this.dtLaender;
	        this.leLand.Properties.DisplayMember = "Bezeichnung";
	        this.leLand.Properties.NullText = "-";
	        this.leLand.Properties.ValueMember = "ID";
	        this.leLand.Size = new System.Drawing.Size(320, 20);
	        this.leLand.TabIndex = 5;

	        this.Label8.Location = new System.Drawing.Point(8, 128);
	        this.Label8.Name = "Label8";
	        this.Label8.Size = new System.Drawing.Size(100, 16);
	        this.Label8.TabIndex = 20;
	        this.Label8.Text = "Telefon 1:";

	        this.Label9.Location = new System.Drawing.Point(8, 152);
	        this.Label9.Name = "Label9";
	        this.Label9.Size = new System.Drawing.Size(100, 16);
	        this.Label9.TabIndex = 21;
	        this.Label9.Text = "Telefon 2:";

	        this.Label10.Location = new System.Drawing.Point(8, 176);
	        this.Label10.Name = "Label10";
	        this.Label10.Size = new System.Drawing.Size(100, 16);
	        this.Label10.TabIndex = 22;
	        this.Label10.Text = "Mobiltelefon:";

	        this.Label11.Location = new System.Drawing.Point(8, 200);
	        this.Label11.Name = "Label11";
	        this.Label11.Size = new System.Drawing.Size(100, 16);
	        this.Label11.TabIndex = 23;
	        this.Label11.Text = "Fax:";

	        this.Label12.Location = new System.Drawing.Point(8, 224);
	        this.Label12.Name = "Label12";
	        this.Label12.Size = new System.Drawing.Size(100, 16);
	        this.Label12.TabIndex = 24;
	        this.Label12.Text = "Internet:";

	        this.Label13.Location = new System.Drawing.Point(8, 248);
	        this.Label13.Name = "Label13";
	        this.Label13.Size = new System.Drawing.Size(100, 16);
	        this.Label13.TabIndex = 25;
	        this.Label13.Text = "Email:";

	        this.txtTelefon1.Location = new System.Drawing.Point(112, 128);
	        this.txtTelefon1.Name = "txtTelefon1";
	        this.txtTelefon1.Properties.MaxLength = 35;
	        this.txtTelefon1.Size = new System.Drawing.Size(320, 20);
	        this.txtTelefon1.TabIndex = 6;

	        this.txtTelefon2.Location = new System.Drawing.Point(112, 152);
	        this.txtTelefon2.Name = "txtTelefon2";
	        this.txtTelefon2.Properties.MaxLength = 35;
	        this.txtTelefon2.Size = new System.Drawing.Size(320, 20);
	        this.txtTelefon2.TabIndex = 7;

	        this.txtMobil.Location = new System.Drawing.Point(112, 176);
	        this.txtMobil.Name = "txtMobil";
	        this.txtMobil.Properties.MaxLength = 35;
	        this.txtMobil.Size = new System.Drawing.Size(320, 20);
	        this.txtMobil.TabIndex = 8;

	        this.txtFax.Location = new System.Drawing.Point(112, 200);
	        this.txtFax.Name = "txtFax";
	        this.txtFax.Properties.MaxLength = 35;
	        this.txtFax.Size = new System.Drawing.Size(320, 20);
	        this.txtFax.TabIndex = 9;

	        this.txtInternet.Location = new System.Drawing.Point(112, 224);
	        this.txtInternet.Name = "txtInternet";
	        this.txtInternet.Properties.MaxLength = 255;
	        this.txtInternet.Size = new System.Drawing.Size(320, 20);
	        this.txtInternet.TabIndex = 10;

	        this.txtEmail.Location = new System.Drawing.Point(112, 248);
	        this.txtEmail.Name = "txtEmail";
	        this.txtEmail.Properties.MaxLength = 255;
	        this.txtEmail.Size = new System.Drawing.Size(320, 20);
	        this.txtEmail.TabIndex = 11;

	        this.tcGeschaeftspartner.Controls.Add( this.tpAllgemein );
	        this.tcGeschaeftspartner.Controls.Add( this.tpAnsprechpartner );
	        this.tcGeschaeftspartner.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.tcGeschaeftspartner.Location = new System.Drawing.Point(0, 0);
	        this.tcGeschaeftspartner.Name = "tcGeschaeftspartner";
	        this.tcGeschaeftspartner.SelectedIndex = 0;
	        this.tcGeschaeftspartner.Size = new System.Drawing.Size(554, 334);
	        this.tcGeschaeftspartner.TabIndex = 28;
	        this.tcGeschaeftspartner.SelectedIndexChanged += new System.EventHandler( this.tcGeschaeftspartner_SelectedIndexChanged );

	        this.tpAllgemein.Controls.Add( this.Label13 );
	        this.tpAllgemein.Controls.Add( this.txtTelefon1 );
	        this.tpAllgemein.Controls.Add( this.txtNummer );
	        this.tpAllgemein.Controls.Add( this.txtName );
	        this.tpAllgemein.Controls.Add( this.cbLieferant );
	        this.tpAllgemein.Controls.Add( this.Label2 );
	        this.tpAllgemein.Controls.Add( this.txtStrasse );
	        this.tpAllgemein.Controls.Add( this.txtPLZ );
	        this.tpAllgemein.Controls.Add( this.Label6 );
	        this.tpAllgemein.Controls.Add( this.txtOrt );
	        this.tpAllgemein.Controls.Add( this.Label7 );
	        this.tpAllgemein.Controls.Add( this.txtEmail );
	        this.tpAllgemein.Controls.Add( this.Label1 );
	        this.tpAllgemein.Controls.Add( this.txtInternet );
	        this.tpAllgemein.Controls.Add( this.Label3 );
	        this.tpAllgemein.Controls.Add( this.Label4 );
	        this.tpAllgemein.Controls.Add( this.txtFax );
	        this.tpAllgemein.Controls.Add( this.Label5 );
	        this.tpAllgemein.Controls.Add( this.cbKunde );
	        this.tpAllgemein.Controls.Add( this.txtMobil );
	        this.tpAllgemein.Controls.Add( this.txtTelefon2 );
	        this.tpAllgemein.Controls.Add( this.leLand );
	        this.tpAllgemein.Controls.Add( this.Label8 );
	        this.tpAllgemein.Controls.Add( this.Label9 );
	        this.tpAllgemein.Controls.Add( this.Label10 );
	        this.tpAllgemein.Controls.Add( this.Label11 );
	        this.tpAllgemein.Controls.Add( this.Label12 );
	        this.tpAllgemein.Location = new System.Drawing.Point(4, 22);
	        this.tpAllgemein.Name = "tpAllgemein";
	        this.tpAllgemein.Size = new System.Drawing.Size(546, 308);
	        this.tpAllgemein.TabIndex = 0;
	        this.tpAllgemein.Text = "Allgemein";

	        this.tpAnsprechpartner.Controls.Add( this.grdAnsprechpartner );
	        this.tpAnsprechpartner.Controls.Add( this.tbAP );
	        this.tpAnsprechpartner.Location = new System.Drawing.Point(4, 22);
	        this.tpAnsprechpartner.Name = "tpAnsprechpartner";
	        this.tpAnsprechpartner.Size = new System.Drawing.Size(546, 308);
	        this.tpAnsprechpartner.TabIndex = 1;
	        this.tpAnsprechpartner.Text = "Ansprechpartner";

	        this.grdAnsprechpartner.DataSource = this.dtGESCHAEFTSPARTNER_AP;
	        this.grdAnsprechpartner.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.grdAnsprechpartner.EmbeddedNavigator.Name = "";
	        this.grdAnsprechpartner.Location = new System.Drawing.Point(0, 35);
	        this.grdAnsprechpartner.MainView = this.gvAnsprechpartner;
	        this.grdAnsprechpartner.Name = "grdAnsprechpartner";
	        this.grdAnsprechpartner.Size = new System.Drawing.Size(546, 273);
	        this.grdAnsprechpartner.TabIndex = 0;
	        this.grdAnsprechpartner.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[]
			        {
				        this.gvAnsprechpartner} );
	        this.grdAnsprechpartner.Click += new System.EventHandler( this.GridControl1_Click );
	        // 
	        // gvAnsprechpartner
	        // 
	        this.gvAnsprechpartner.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[]
			        {
				        this.colID,
				        this.colNR,
				        this.colName,
				        this.colVorname,
				        this.colPosition,
				        this.colTelefon,
				        this.colMobil,
				        this.colFax,
				        this.colEmail,
				        this.colInternet} );
	        this.gvAnsprechpartner.GridControl = this.grdAnsprechpartner;
	        this.gvAnsprechpartner.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
	        this.gvAnsprechpartner.Name = "gvAnsprechpartner";
	        this.gvAnsprechpartner.OptionsBehavior.Editable = false;
	        this.gvAnsprechpartner.OptionsView.ColumnAutoWidth = false;
	        this.gvAnsprechpartner.OptionsView.ShowGroupPanel = false;
	        this.gvAnsprechpartner.SortInfo.AddRange( new DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
			        {
				        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNR, DevExpress.Data.ColumnSortOrder.Descending)} );
	        // 
	        // colID
	        // 
	        this.colID.Caption = "ID";
	        this.colID.FieldName = "ID";
	        this.colID.Name = "colID";
	        // 
	        // colNR
	        // 
	        this.colNR.Caption = "Nr.";
	        this.colNR.FieldName = "NR";
	        this.colNR.Name = "colNR";
	        this.colNR.Visible = true;
	        this.colNR.VisibleIndex = 0;
	        this.colNR.Width = 51;
	        // 
	        // colName
	        // 
	        this.colName.Caption = "Name";
	        this.colName.FieldName = "Name";
	        this.colName.Name = "colName";
	        this.colName.Visible = true;
	        this.colName.VisibleIndex = 1;
	        this.colName.Width = 71;
	        // 
	        // colVorname
	        // 
	        this.colVorname.Caption = "Vorname";
	        this.colVorname.FieldName = "Vorname";
	        this.colVorname.Name = "colVorname";
	        this.colVorname.Visible = true;
	        this.colVorname.VisibleIndex = 2;
	        this.colVorname.Width = 92;
	        // 
	        // colPosition
	        // 
	        this.colPosition.Caption = "Position";
	        this.colPosition.FieldName = "Stellung";
	        this.colPosition.Name = "colPosition";
	        this.colPosition.Visible = true;
	        this.colPosition.VisibleIndex = 3;
	        this.colPosition.Width = 78;
	        // 
	        // colTelefon
	        // 
	        this.colTelefon.Caption = "Telefon";
	        this.colTelefon.FieldName = "Telefon";
	        this.colTelefon.Name = "colTelefon";
	        this.colTelefon.Visible = true;
	        this.colTelefon.VisibleIndex = 4;
	        this.colTelefon.Width = 77;
	        // 
	        // colMobil
	        // 
	        this.colMobil.Caption = "Mobil";
	        this.colMobil.FieldName = "Mobil";
	        this.colMobil.Name = "colMobil";
	        this.colMobil.Visible = true;
	        this.colMobil.VisibleIndex = 5;
	        this.colMobil.Width = 69;
	        // 
	        // colFax
	        // 
	        this.colFax.Caption = "Fax";
	        this.colFax.FieldName = "Fax";
	        this.colFax.Name = "colFax";
	        this.colFax.Visible = true;
	        this.colFax.VisibleIndex = 6;
	        this.colFax.Width = 67;
	        // 
	        // colEmail
	        // 
	        this.colEmail.Caption = "Email";
	        this.colEmail.FieldName = "Email";
	        this.colEmail.Name = "colEmail";
	        this.colEmail.Visible = true;
	        this.colEmail.VisibleIndex = 7;
	        this.colEmail.Width = 79;
	        // 
	        // colInternet
	        // 
	        this.colInternet.Caption = "Internet";
	        this.colInternet.FieldName = "Internet";
	        this.colInternet.Name = "colInternet";
	        this.colInternet.Visible = true;
	        this.colInternet.VisibleIndex = 8;
	        this.colInternet.Width = 105;

	        this.tbAP.Dock = System.Windows.Forms.DockStyle.Top;
	        this.tbAP.Location = new System.Drawing.Point(0, 0);
	        this.tbAP.Name = "tbAP";
	        this.tbAP.ShowBearbeiten = true;
	        this.tbAP.ShowBeenden = false;
	        this.tbAP.ShowDrucken = false;
	        this.tbAP.ShowErster = true;
	        this.tbAP.ShowLetzter = true;
	        this.tbAP.ShowLoeschen = true;
	        this.tbAP.ShowNaechster = true;
	        this.tbAP.ShowNeu = true;
	        this.tbAP.ShowVorheriger = true;
	        this.tbAP.Size = new System.Drawing.Size(546, 35);
	        this.tbAP.TabIndex = 1;
	        this.tbAP.ErsterClicked += new UnitucToolbar.TClickEvent( this.tbAP_ErsterClicked );
	        this.tbAP.VorherigerClicked += new UnitucToolbar.TClickEvent( this.tbAP_VorherigerClicked );
	        this.tbAP.LetzterClicked += new UnitucToolbar.TClickEvent( this.tbAP_LetzterClicked );
	        this.tbAP.LoeschenClicked += new UnitucToolbar.TClickEvent( this.tbAP_LoeschenClicked );
	        this.tbAP.BearbeitenClicked += new UnitucToolbar.TClickEvent( this.tbAP_BearbeitenClicked );
	        this.tbAP.NeuClicked += new UnitucToolbar.TClickEvent( this.tbAP_NeuClicked );
	        this.tbAP.NaechsterClicked += new UnitucToolbar.TClickEvent( this.tbAP_NaechsterClicked );
	        // 
	        // daGeschaeftspartner_AP
	        // 
	        this.daGeschaeftspartner_AP.DeleteCommand = this.FbCommand7;
	        this.daGeschaeftspartner_AP.InsertCommand = this.FbCommand5;
	        this.daGeschaeftspartner_AP.SelectCommand = this.comGeschaeftspartner_AP;
	        this.daGeschaeftspartner_AP.UpdateCommand = this.FbCommand6;
	        // 
	        // comGeschaeftspartner_AP
	        // 
	        this.comGeschaeftspartner_AP.CommandText = "SELECT ID, NR, NAME, VORNAME, STELLUNG, TELEFON, MOBIL, FAX, EMAIL, INTERNET FROM " +
		        "GESCHAEFTSPARTNER_AP WHERE GESCHAEFTSPARTNERID = @GPID";
	        this.comGeschaeftspartner_AP.Parameters.Add( new FirebirdSql.Data.FirebirdClient.FbParameter("@GPID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer) );

	        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
	        this.ClientSize = new System.Drawing.Size(554, 374);
	        this.Controls.Add( this.tcGeschaeftspartner );
	        this.Controls.Add( this.pnlButtons );
	        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
	        this.MaximizeBox = false;
	        this.MinimizeBox = false;
	        this.Name = "TFormGeschaeftspartnerEdit";
	        this.Text = "Geschäftspartner";
	        this.Load += new System.EventHandler( this.FormGeschaeftspartnerEdit_Load );

	        this.pnlButtons.ResumeLayout( false );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtNummer.Properties ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtName.Properties ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.cbKunde.Properties ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.cbLieferant.Properties ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtStrasse.Properties ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtPLZ.Properties ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtOrt.Properties ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.ds ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.dtLaender ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.dtGESCHAEFTSPARTNER_AP ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.leLand.Properties ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtTelefon1.Properties ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtTelefon2.Properties ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtMobil.Properties ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtFax.Properties ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtInternet.Properties ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.txtEmail.Properties ) ).EndInit( );
	        this.tcGeschaeftspartner.ResumeLayout( false );
	        this.tpAllgemein.ResumeLayout( false );
	        this.tpAnsprechpartner.ResumeLayout( false );
	        ( ( System.ComponentModel.ISupportInitialize )( this.grdAnsprechpartner ) ).EndInit( );
	        ( ( System.ComponentModel.ISupportInitialize )( this.gvAnsprechpartner ) ).EndInit( );
	        this.ResumeLayout( false );

        }
        #endregion

        /// <summary>
        /// Validation runs first. DialogResult is set only after Save returns, so if Save throws,
        /// the dialog stays open and the exception propagates.
        /// </summary>
        private void btnSpeichern_Click( object sender, System.EventArgs e )
        {
            if ( CheckEingaben() )
            {
                this.Save();
                DialogResult = DialogResult.OK;
            }
        }

        private void btnAbbrechen_Click( object sender, System.EventArgs e )
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Set by the caller after construction. This replaces the instance InitializeComponent
        /// creates, and every command in the form uses this connection.
        /// </summary>
        public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
        /// <summary>
        /// Key of the edited partner, where 0 means a new record. Save replaces 0 with the
        /// generated key, and RefreshAP and the contact dialogs use it as the parent ID.
        /// </summary>
        public int iID;

        private void FormGeschaeftspartnerEdit_Load( object sender, System.EventArgs e )
        {
            // The designer commands have no connection, so these assignments must come before
            // RefreshLaender and RefreshAP fill their tables.
            comLaender.Connection = fbCon;
            comGeschaeftspartner_AP.Connection = fbCon;
            RefreshLaender();
            // With iID 0 this loads contacts whose GESCHAEFTSPARTNERID is 0.
            RefreshAP();
            // A new record starts with number "0", which CheckEingaben rejects, so the user must
            // enter one. Both flags are cleared, overriding the designer's checked default.
            if ( iID == 0 )
            {
                this.txtNummer.Text = "0";
                this.txtName.Text = "";
                this.txtStrasse.Text = "";
                this.txtPLZ.Text = "";
                this.txtOrt.Text = "";
                this.leLand.EditValue = null;
                this.cbKunde.Checked = false;
                this.cbLieferant.Checked = false;
            }
            else
            {
                FirebirdSql.Data.FirebirdClient.FbCommand aqquery = new FirebirdSql.Data.FirebirdClient.FbCommand();
                FirebirdSql.Data.FirebirdClient.FbDataReader query = null;
                try
                {
                    aqquery.Connection = fbCon;
                    aqquery.CommandText = "SELECT NR, NAME, Strasse, PLZ, ORT, LANDID, KUNDE, LIEFERANT, TELEFON1, TELEFON2, MOBIL, FAX, EMAIL, INTERNET FROM Geschaeftspartner WHERE ID = @ID";
                    aqquery.Prepare();
                    aqquery.Parameters.Add( "@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer ).Value = iID;
                    query = aqquery.ExecuteReader();
                    // If no row matches the ID, the controls keep their designer state, with both
                    // checkboxes checked.
                    while ( query.Read() )
                    {
                        this.txtNummer.Text = query.GetString( 0 );
                        this.txtName.Text = query.GetString( 1 );
                        this.txtStrasse.Text = query.GetString( 2 );
                        this.txtPLZ.Text = query.GetString( 3 );
                        this.txtOrt.Text = query.GetString( 4 );
                        // The raw LANDID is matched against the ID column of dtLaender, and leLand
                        // displays that row's Bezeichnung.
                        this.leLand.EditValue = query.GetValue( 5 );
                        // Only the value 1 counts as checked. This is the same 1/0 encoding Save
                        // writes.
                        this.cbKunde.Checked = query.GetInt32( 6 ) == 1;
                        this.cbLieferant.Checked = query.GetInt32( 7 ) == 1;
                        // GetValue passes database NULLs through as DBNull instead of converting
                        // them to strings.
                        this.txtTelefon1.EditValue = query.GetValue( 8 );
                        this.txtTelefon2.EditValue = query.GetValue( 9 );
                        this.txtMobil.EditValue = query.GetValue( 10 );
                        this.txtFax.EditValue = query.GetValue( 11 );
                        this.txtEmail.EditValue = query.GetValue( 12 );
                        this.txtInternet.EditValue = query.GetValue( 13 );
                    }

                    query.Close();
                }
                finally
                {
                    // Runs whether or not the query threw, releasing both the reader and the
                    // command.
                    Borland.Delphi.TObjectHelper.Free( query );
                    Borland.Delphi.TObjectHelper.Free( aqquery );
                }
            }
        }

        private void GridControl1_Click( object sender, System.EventArgs e )
        {
        }

        private void tcGeschaeftspartner_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            // Applies only to an unsaved partner leaving the Allgemein tab. Contacts need a parent
            // ID, so the partner must pass validation and be stored before the contact tab stays
            // selected.
            if ( iID == 0 && ! object.Equals( tcGeschaeftspartner.SelectedTab, tpAllgemein ) )
            {
                if ( ! CheckEingaben() )
                {
                    // Selecting Allgemein raises this event again, but the condition is then
                    // false, so it does not recurse.
                    tcGeschaeftspartner.SelectedTab = tpAllgemein;
                }
                else
                {
                    // Save sets iID to the generated key, so later tab switches skip this block.
                    this.Save();
                }
            }
        }

        /// <summary>
        /// Opens the contact dialog with ID 0 for a new contact under the current partner. On OK,
        /// the table is reloaded and the grid is positioned on the row whose ID equals aForm.ID as
        /// read after the dialog closed.
        /// </summary>
        private void tbAP_NeuClicked( object sender )
        {
            UnitFormGeschaeftspartner_APEdit.TFormGeschaeftspartner_APEdit aForm = new UnitFormGeschaeftspartner_APEdit.TFormGeschaeftspartner_APEdit();
            try
            {
                aForm.GeschaeftspartnerID = iID;
                aForm.ID = 0;
                aForm.fbCon = fbCon;
                if ( aForm.ShowDialog( this ) == DialogResult.OK )
                {
                    RefreshAP();
                    UnitCommon.Units.UnitCommon.ReposGrid( gvAnsprechpartner, "ID", aForm.ID );
                }
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free( aForm );
            }
        }

        private void tbAP_BearbeitenClicked( object sender )
        {
            // Acts only when the grid has a selected row; a null result from GetSelectedRows
            // counts as zero.
            if ( ( gvAnsprechpartner.GetSelectedRows() != null ? gvAnsprechpartner.GetSelectedRows().Length : 0 ) > 0 )
            {
                UnitFormGeschaeftspartner_APEdit.TFormGeschaeftspartner_APEdit aForm = new UnitFormGeschaeftspartner_APEdit.TFormGeschaeftspartner_APEdit();
                try
                {
                    aForm.GeschaeftspartnerID = iID;
                    // The child dialog receives the ID column of the grid's current row.
                    aForm.ID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT( gvAnsprechpartner, "ID" );
                    aForm.fbCon = fbCon;
                    if ( aForm.ShowDialog( this ) == DialogResult.OK )
                    {
                        RefreshAP();
                        UnitCommon.Units.UnitCommon.ReposGrid( gvAnsprechpartner, "ID", aForm.ID );
                    }
                }
                finally
                {
                    Borland.Delphi.TObjectHelper.Free( aForm );
                }
            }
        }

        private void tbAP_LoeschenClicked( object sender )
        {
            // The && short-circuits, so the confirmation box appears only when a row is selected.
            if ( ( gvAnsprechpartner.GetSelectedRows() != null ? gvAnsprechpartner.GetSelectedRows().Length : 0 ) > 0 && MessageBox.Show( this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
            {
                FirebirdSql.Data.FirebirdClient.FbCommand query = new FirebirdSql.Data.FirebirdClient.FbCommand();
                try
                {
                    query.Connection = fbCon;
                    query.CommandText = "DELETE FROM GESCHAEFTSPARTNER_AP WHERE ID = @ID";
                    query.Prepare();
                    // The row is deleted by the ID of the grid's current row, and the statement
                    // does not also filter by partner.
                    query.Parameters.Add( "@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer ).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT( gvAnsprechpartner, "ID" );
                    query.ExecuteNonQuery();
                    // Reloading the table removes the deleted row from the grid.
                    RefreshAP();
                }
                finally
                {
                    Borland.Delphi.TObjectHelper.Free( query );
                }
            }
        }

        /// <summary>
        /// The four navigation handlers each delegate to MoveGridPosition with a different target
        /// position on the contact grid.
        /// </summary>
        private void tbAP_ErsterClicked( object sender )
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition( gvAnsprechpartner, UnitCommon.TGridPosition.gpFirst );
        }

        private void tbAP_VorherigerClicked( object sender )
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition( gvAnsprechpartner, UnitCommon.TGridPosition.gpPrev );
        }

        private void tbAP_NaechsterClicked( object sender )
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition( gvAnsprechpartner, UnitCommon.TGridPosition.gpNext );
        }

        private void tbAP_LetzterClicked( object sender )
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition( gvAnsprechpartner, UnitCommon.TGridPosition.gpLast );
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose( bool Disposing )
        {
            if ( Disposing && Components != null )
            {
                Components.Dispose();
            }
            base.Dispose( Disposing );
        }

        #region Standard-Methoden

        /// <summary>
        /// Three checks run in order: the number is nonzero, no other partner has the same number,
        /// and the name is not empty. On the first failure it shows a message, focuses the
        /// offending control if possible and returns false.
        /// </summary>
        protected bool CheckEingaben()
        {
            FirebirdSql.Data.FirebirdClient.FbCommand query;
            FirebirdSql.Data.FirebirdClient.FbDataReader qquery = null;
            UnitCommon.Units.UnitCommon.SetNull( ref this.txtNummer );
            // int.Parse throws FormatException if Text is not an integer. For example, the "0"
            // that Load puts in a new record reaches the message here.
            if ( int.Parse( this.txtNummer.Text ) == 0 )
            {
                MessageBox.Show( this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand );
                if ( this.txtNummer.CanFocus )
                {
                    this.txtNummer.Focus();
                }

                return false;
            }

            query = new FirebirdSql.Data.FirebirdClient.FbCommand();
            query.Connection = fbCon;
            // Excluding the record's own ID lets an unchanged number pass on re-save. For example,
            // editing ID 7 with NR 100 only counts other rows having NR 100, and a new record
            // compares against ID 0.
            query.CommandText = "SELECT COUNT(*) as CNT FROM Geschaeftspartner WHERE ID <> @ID AND NR = @NR";
            query.Prepare();
            query.Parameters.Add( "@NR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer ).Value = int.Parse( this.txtNummer.Text );
            query.Parameters.Add( "@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer ).Value = iID;
            qquery = query.ExecuteReader();
            while ( qquery.Read() )
            {
                // COUNT(*) returns exactly one row, so this loop body runs once.
                if ( qquery.GetInt32( 0 ) > 0 )
                {
                    MessageBox.Show( this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand );
                    qquery.Close();
                    Borland.Delphi.TObjectHelper.Free( qquery );
                    Borland.Delphi.TObjectHelper.Free( query );
                    if ( this.txtNummer.CanFocus )
                    {
                        this.txtNummer.Focus();
                    }

                    return false;
                }
            }

            qquery.Close();
            Borland.Delphi.TObjectHelper.Free( qquery );
            Borland.Delphi.TObjectHelper.Free( query );
            // Only an exactly empty string fails here; a name of spaces passes.
            if ( this.txtName.Text.CompareTo( "" ) == 0 )
            {
                MessageBox.Show( this, "Bitte geben Sie einen Namen ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand );
                if ( this.txtName.CanFocus )
                {
                    this.txtName.Focus();
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the form's fields to Geschaeftspartner. For a new record it first obtains a key
        /// from the generator, then inserts; otherwise it updates by iID. Both statements share the
        /// same parameter set.
        /// </summary>
        protected void Save()
        {

            FirebirdSql.Data.FirebirdClient.FbCommand query = new FirebirdSql.Data.FirebirdClient.FbCommand();
            FirebirdSql.Data.FirebirdClient.FbDataReader qquery = null;
            // bNeu captures whether this call inserts, so the catch block can restore iID to 0
            // after a failed insert.
            bool bNeu = iID == 0;
            try
            {
                query.Connection = fbCon;
                if ( bNeu )
                {
                    iID = 0;
                    // GEN_ID advances the generator ID_Geschaeftspartner by 1 and returns the new
                    // value. RDB$DATABASE has a single row, so exactly one value comes back.
                    query.CommandText = "SELECT GEN_ID(ID_Geschaeftspartner, 1) FROM RDB$DATABASE";
                    qquery = query.ExecuteReader();
                    // If no row is read, iID stays 0 and the insert uses key 0.
                    if ( qquery.Read() )
                    {
                        iID = qquery.GetInt32( 0 );
                    }

                    qquery.Close();
                    // From here on iID is non-zero, so a second Save on this form runs the UPDATE
                    // branch instead of inserting again; a failed insert sets it back to 0 below.
                    query.CommandText = "INSERT INTO Geschaeftspartner (ID, NR, NAME, STRASSE, PLZ, ORT, LANDID, KUNDE, LIEFERANT,                                TELEFON1, TELEFON2, MOBIL, FAX, EMAIL, INTERNET)VALUES (@ID, @NR, @NAME, @STRASSE, @PLZ, @ORT, @LANDID, @KUNDE, @LIEFERANT,         @TELEFON1, @TELEFON2, @MOBIL, @FAX, @EMAIL, @INTERNET)";
                    query.Prepare();
                }
                else
                {
                    query.CommandText = "UPDATE Geschaeftspartner SET NR = @NR, NAME = @NAME, STRASSE = @STRASSE, PLZ = @PLZ, ORT = @ORT, LANDID = @LANDID, KUNDE = @KUNDE, LIEFERANT = @LIEFERANT, TELEFON1 = @TELEFON1, TELEFON2 = @TELEFON2, MOBIL = @MOBIL, FAX = @FAX, EMAIL = @EMAIL, INTERNET = @INTERNET WHERE ID = @ID";
                    query.Prepare();
                }

                // These parameters are added after Prepare, and the same set serves both
                // statements. @ID is the new key for INSERT and the WHERE key for UPDATE.
                query.Parameters.Add( "@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer ).Value = iID;
                // The number is taken through ConvertInt from the editor value, while
                // CheckEingaben parsed the Text.
                query.Parameters.Add( "@NR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer ).Value = UnitCommon.Units.UnitCommon.ConvertInt( this.txtNummer.EditValue );
                query.Parameters.Add( "@NAME", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar ).Value = this.txtName.Text;
                query.Parameters.Add( "@STRASSE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar ).Value = this.txtStrasse.Text;
                query.Parameters.Add( "@PLZ", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar ).Value = this.txtPLZ.Text;
                query.Parameters.Add( "@Ort", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar ).Value = this.txtOrt.Text;
                // A null lookup value is passed as-is, so no country selected stores no LANDID.
                query.Parameters.Add( "@LANDID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer ).Value = this.leLand.EditValue;
                // A checked box becomes 1 and an unchecked one 0, which Load reads back with == 1.
                query.Parameters.Add( "@KUNDE", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt ).Value = UnitCommon.Units.UnitCommon.IIF( this.cbKunde.Checked, ( byte )( 1 ), ( byte )( 0 ) );
                query.Parameters.Add( "@LIEFERANT", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt ).Value = UnitCommon.Units.UnitCommon.IIF( this.cbLieferant.Checked, ( byte )( 1 ), ( byte )( 0 ) );
                query.Parameters.Add( "@TELEFON1", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar ).Value = this.txtTelefon1.Text;
                query.Parameters.Add( "@TELEFON2", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar ).Value = this.txtTelefon2.Text;
                query.Parameters.Add( "@MOBIL", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar ).Value = this.txtMobil.Text;
                query.Parameters.Add( "@FAX", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar ).Value = this.txtFax.Text;
                query.Parameters.Add( "@EMAIL", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar ).Value = this.txtEmail.Text;
                query.Parameters.Add( "@INTERNET", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar ).Value = this.txtInternet.Text;
                query.ExecuteNonQuery();
            }
            catch
            {
                // Resets iID so a failed insert leaves the form in new-record state. The rethrow
                // keeps btnSpeichern_Click from setting DialogResult OK.
                if ( bNeu )
                {
                    iID = 0;
                }
                throw;
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free( query );
                Borland.Delphi.TObjectHelper.Free( qquery );
            }
        }

        #endregion

        /// <summary>
        /// Clear comes first because dtLaender has no primary key, so Fill alone would append
        /// duplicate countries on every call.
        /// </summary>
        protected void RefreshLaender()
        {
            dtLaender.Clear();
            daLaender.Fill( dtLaender );
        }

        protected void RefreshAP()
        {
            dtGESCHAEFTSPARTNER_AP.Clear();
            // The current iID is copied into @GPID on each refresh, so after a new partner is
            // saved the grid queries contacts under the generated key.
            comGeschaeftspartner_AP.Parameters[ "@GPID" ].Value = iID;
            daGeschaeftspartner_AP.Fill( dtGESCHAEFTSPARTNER_AP );
        }

        /// <summary>
        /// Builds the controls and data objects; fbCon and iID still have to be set before the form
        /// is shown.
        /// </summary>
        public TFormGeschaeftspartnerEdit()
        {
            //
            // Erforderlich bei der Verwendung von Windows Form Designer
            //
            InitializeComponent();
        }
    }
}
