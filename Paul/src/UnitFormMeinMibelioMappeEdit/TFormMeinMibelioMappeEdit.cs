/*
 * Edits one folder row of the Firebird table MAPPEN: the first tab holds its Bezeichnung and
 * Bemerkung, and the other tabs show read-only lists of its linked appointments, notes with a URL,
 * notes without a URL, and files grouped by file extension. The connection must be set before ID,
 * because assigning a nonzero ID runs queries on it that fill the text fields and reload every
 * list. Double-clicking a grid row opens a detail dialog, and an OK result reloads the affected
 * lists. Speichern validates, inserts or updates, and closes with OK. The per-extension file pages
 * live in F_FileExtensionPages, are rebuilt on every file refresh and are freed on Dispose.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using FirebirdSql.Data.FirebirdClient;
using UnitFormMeinPaulMappeEdit;

namespace UnitFormMeinMibelioMappeEdit
{
    [Borland.Delphi.TUnitNameAttribute("UnitFormMeinMibelioMappeEdit")]
    public partial class TFormMeinMibelioMappeEdit : UnitFormStandard.TFormStandard
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.Container Components = null;
        private Panel pnlButtons;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbrechen;
        private XtraTabControl tcMain;
        private XtraTabPage tpDeckblatt;
        private XtraTabPage tpRss;
        private XtraTabPage tpNotizen;
        private XtraTabPage tpTermine;
        private TextEdit txtBezeichnung;
        private LabelControl LabelControl1;
        private LabelControl LabelControl2;
        private MemoEdit txtBemerkung;
        private DataSet ds;
        private DataTable dtTermine;
        private DataColumn DataColumn1;
        private DataColumn DataColumn2;
        private DataColumn DataColumn3;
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
        private DataColumn DataColumn14;
        private DataColumn DataColumn15;
        private DataColumn DataColumn16;
        private DataColumn DataColumn17;
        private DataColumn DataColumn18;
        private DataColumn DataColumn19;
        /// <summary>
        /// Fills dtTermine through comTermine; RefreshTermine sets the folder parameter before each
        /// fill.
        /// </summary>
        private FbDataAdapter daTermine;
        private FbCommand comTermine;
        private FbCommand FbCommand2;
        private FbCommand FbCommand3;
        private FbCommand FbCommand4;
        private GridControl grdTermine;
        private GridView gvTermine;
        private GridColumn colID;
        private GridColumn colBeginn;
        private GridColumn colEnde;
        private GridColumn colBetreff;
        private GridColumn colPersonID;
        private GridColumn colPersonNr;
        private GridColumn colPersonName;
        private GridColumn colPersonVorname;
        private GridColumn colArbeitsverfahrenID;
        private GridColumn colArbeitsverfahrenNr;
        private GridColumn colArbeitsverfahrenBezeichnung;
        private GridColumn colErinnerung;
        private GridColumn colErinnerungZeit;
        private GridColumn colGeschaeftspartnerID;
        private GridColumn colGeschaeftspartnerNr;
        private GridColumn colGeschaeftspartnerName;
        private GridColumn colAnsprechpartnerID;
        private GridColumn colAnsprechpartnerNr;
        private GridColumn colAnsprechpartnerName;
        private RepositoryItemCheckEdit RepositoryItemCheckEdit1;
        private RepositoryItemTextEdit RepositoryItemTextEdit1;
        private RepositoryItemTextEdit RepositoryItemTextEdit2;
        private RepositoryItemTextEdit RepositoryItemTextEdit3;
        private DataTable dtRss;
        private DataColumn DataColumn20;
        private DataColumn DataColumn21;
        private DataColumn DataColumn22;
        private DataColumn DataColumn23;
        /// <summary>
        /// Fills dtRss through comRss; RefreshRss supplies the folder parameter.
        /// </summary>
        private FbDataAdapter daRss;
        private FbCommand comRss;
        private FbCommand FbCommand5;
        private FbCommand FbCommand6;
        private FbCommand FbCommand7;
        private GridControl grdRss;
        private GridView gvRss;
        private GridColumn colID1;
        private GridColumn colDatum;
        private GridColumn colText;
        private GridColumn colUrl;
        private DataTable dtNotizen;
        private DataColumn DataColumn24;
        private DataColumn DataColumn25;
        private DataColumn DataColumn26;
        private DataColumn DataColumn27;
        /// <summary>
        /// Fills dtNotizen through comNotizen; RefreshNotizen supplies the folder parameter.
        /// </summary>
        private FbDataAdapter daNotizen;
        private FbCommand comNotizen;
        private FbCommand FbCommand8;
        private FbCommand FbCommand9;
        private FbCommand FbCommand10;
        private GridControl grdNotizen;
        private GridView gvNotizen;
        private GridColumn colID2;
        private GridColumn colDatum1;
        private GridColumn colText1;
        private GridColumn colURL1;
        /// <summary>
        /// Connection used by every query in this form and handed to child dialogs and file pages;
        /// assign it through Con so the designer select commands are bound too.
        /// </summary>
        internal FbConnection F_fbCon;

        /// <summary>
        /// Key of the folder in MAPPEN; 0 means the folder is not stored yet, which makes Save
        /// insert instead of update.
        /// </summary>
        internal int F_ID;

        /// <summary>
        /// Maps an extension string as returned by ExtractFileExt to its TPageData, one entry per
        /// distinct key; the Hashtable compares keys case-sensitively, so links "a.pdf" and "b.PDF"
        /// give two entries, ".pdf" and ".PDF", and a link without an extension uses the empty key.
        /// </summary>
        internal System.Collections.Hashtable F_FileExtensionPages;

        public TFormMeinMibelioMappeEdit(FbConnection c)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Must follow InitializeComponent, because setCon binds the select commands created
            // there.
            Con = c;
            // The table must exist before ID is set, since a nonzero ID leads to RefreshDateien
            // adding pages to it.
            F_FileExtensionPages = new System.Collections.Hashtable();
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool Disposing )
        {
            if( Disposing )
            {
                // Frees each page before the table that holds them is freed.
                ClearFileExtensionPages();
                Borland.Delphi.TObjectHelper.Free(F_FileExtensionPages);
                if(Components != null)
                {
                    Components.Dispose();
                }
            }
            base.Dispose( Disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormMeinMibelioMappeEdit));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.tcMain = new DevExpress.XtraTab.XtraTabControl();
            this.tpDeckblatt = new DevExpress.XtraTab.XtraTabPage();
            this.txtBemerkung = new DevExpress.XtraEditors.MemoEdit();
            this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.tpTermine = new DevExpress.XtraTab.XtraTabPage();
            this.grdTermine = new DevExpress.XtraGrid.GridControl();
            this.dtTermine = new System.Data.DataTable();
            this.DataColumn1 = new System.Data.DataColumn();
            this.DataColumn2 = new System.Data.DataColumn();
            this.DataColumn3 = new System.Data.DataColumn();
            this.DataColumn4 = new System.Data.DataColumn();
            this.DataColumn5 = new System.Data.DataColumn();
            this.DataColumn6 = new System.Data.DataColumn();
            this.DataColumn7 = new System.Data.DataColumn();
            this.DataColumn8 = new System.Data.DataColumn();
            this.DataColumn9 = new System.Data.DataColumn();
            this.DataColumn10 = new System.Data.DataColumn();
            this.DataColumn11 = new System.Data.DataColumn();
            this.DataColumn12 = new System.Data.DataColumn();
            this.DataColumn13 = new System.Data.DataColumn();
            this.DataColumn14 = new System.Data.DataColumn();
            this.DataColumn15 = new System.Data.DataColumn();
            this.DataColumn16 = new System.Data.DataColumn();
            this.DataColumn17 = new System.Data.DataColumn();
            this.DataColumn18 = new System.Data.DataColumn();
            this.DataColumn19 = new System.Data.DataColumn();
            this.gvTermine = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEnde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBetreff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbeitsverfahrenID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbeitsverfahrenNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbeitsverfahrenBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErinnerung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colErinnerungZeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colGeschaeftspartnerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeschaeftspartnerNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeschaeftspartnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnsprechpartnerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnsprechpartnerNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnsprechpartnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpRss = new DevExpress.XtraTab.XtraTabPage();
            this.grdRss = new DevExpress.XtraGrid.GridControl();
            this.dtRss = new System.Data.DataTable();
            this.DataColumn20 = new System.Data.DataColumn();
            this.DataColumn21 = new System.Data.DataColumn();
            this.DataColumn22 = new System.Data.DataColumn();
            this.DataColumn23 = new System.Data.DataColumn();
            this.gvRss = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpNotizen = new DevExpress.XtraTab.XtraTabPage();
            this.grdNotizen = new DevExpress.XtraGrid.GridControl();
            this.dtNotizen = new System.Data.DataTable();
            this.DataColumn24 = new System.Data.DataColumn();
            this.DataColumn25 = new System.Data.DataColumn();
            this.DataColumn26 = new System.Data.DataColumn();
            this.DataColumn27 = new System.Data.DataColumn();
            this.gvNotizen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colText1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colURL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ds = new System.Data.DataSet();
            this.daTermine = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comTermine = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.daRss = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comRss = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.daNotizen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comNotizen = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand8 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand9 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand10 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).BeginInit();
            this.tcMain.SuspendLayout();
            this.tpDeckblatt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBemerkung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).BeginInit();
            this.tpTermine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTermine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTermine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTermine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit3)).BeginInit();
            this.tpRss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRss)).BeginInit();
            this.tpNotizen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotizen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNotizen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotizen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.SuspendLayout();
            //
            // pnlButtons
            //
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 340);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(576, 40);
            this.pnlButtons.TabIndex = 7;
            //
            // btnSpeichern
            //
            this.btnSpeichern.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as System.Drawing.Image;
            this.btnSpeichern.Location = new System.Drawing.Point(376, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            //
            // btnAbbrechen
            //
            this.btnAbbrechen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as System.Drawing.Image;
            this.btnAbbrechen.Location = new System.Drawing.Point(480, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            //
            // tcMain
            //
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedTabPage = this.tpDeckblatt;
            this.tcMain.Size = new System.Drawing.Size(576, 340);
            this.tcMain.TabIndex = 8;
            this.tcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.tpDeckblatt, this.tpTermine, this.tpRss, this.tpNotizen});
            //
            // tpDeckblatt
            //
            this.tpDeckblatt.Controls.Add(this.txtBemerkung);
            this.tpDeckblatt.Controls.Add(this.LabelControl2);
            this.tpDeckblatt.Controls.Add(this.LabelControl1);
            this.tpDeckblatt.Controls.Add(this.txtBezeichnung);
            this.tpDeckblatt.Name = "tpDeckblatt";
            this.tpDeckblatt.Size = new System.Drawing.Size(545, 331);
            this.tpDeckblatt.Text = "Deckblatt";
            //
            // txtBemerkung
            //
            this.txtBemerkung.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtBemerkung.Location = new System.Drawing.Point(128, 48);
            this.txtBemerkung.Name = "txtBemerkung";
            this.txtBemerkung.Properties.MaxLength = 1024;
            this.txtBemerkung.Size = new System.Drawing.Size(408, 272);
            this.txtBemerkung.TabIndex = 4;
            //
            // LabelControl2
            //
            this.LabelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12f);
            this.LabelControl2.Appearance.Options.UseFont = true;
            this.LabelControl2.Location = new System.Drawing.Point(8, 56);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(112, 24);
            this.LabelControl2.TabIndex = 2;
            this.LabelControl2.Text = "Bemerkungen:";
            //
            // LabelControl1
            //
            this.LabelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12f);
            this.LabelControl1.Appearance.Options.UseFont = true;
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 24);
            this.LabelControl1.TabIndex = 1;
            this.LabelControl1.Text = "Bezeichnung:";
            //
            // txtBezeichnung
            //
            this.txtBezeichnung.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtBezeichnung.Location = new System.Drawing.Point(128, 16);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.txtBezeichnung.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f);
            this.txtBezeichnung.Properties.Appearance.Options.UseFont = true;
            this.txtBezeichnung.Properties.MaxLength = 50;
            this.txtBezeichnung.Size = new System.Drawing.Size(408, 26);
            this.txtBezeichnung.TabIndex = 0;
            //
            // tpTermine
            //
            this.tpTermine.Controls.Add(this.grdTermine);
            this.tpTermine.Name = "tpTermine";
            this.tpTermine.Size = new System.Drawing.Size(545, 331);
            this.tpTermine.Text = "Termine";
            //
            // grdTermine
            //
            this.grdTermine.DataSource = this.dtTermine;
            this.grdTermine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTermine.EmbeddedNavigator.Name = "";
            this.grdTermine.Location = new System.Drawing.Point(0, 0);
            this.grdTermine.MainView = this.gvTermine;
            this.grdTermine.Name = "grdTermine";
            this.grdTermine.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.RepositoryItemCheckEdit1, this.RepositoryItemTextEdit1, this.RepositoryItemTextEdit2, this.RepositoryItemTextEdit3});
            this.grdTermine.Size = new System.Drawing.Size(545, 331);
            this.grdTermine.TabIndex = 0;
            this.grdTermine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvTermine});
            this.grdTermine.DoubleClick += new System.EventHandler(this.grdTermine_DoubleClick);
            //
            // dtTermine
            //
            this.dtTermine.Columns.AddRange(new System.Data.DataColumn[] {this.DataColumn1, this.DataColumn2, this.DataColumn3, this.DataColumn4, this.DataColumn5, this.DataColumn6, this.DataColumn7, this.DataColumn8, this.DataColumn9, this.DataColumn10, this.DataColumn11, this.DataColumn12, this.DataColumn13, this.DataColumn14, this.DataColumn15, this.DataColumn16, this.DataColumn17, this.DataColumn18, this.DataColumn19});
            this.dtTermine.TableName = "Termine";
            this.DataColumn1.ColumnName = "ID";
            this.DataColumn1.DataType = typeof(int);
            this.DataColumn2.ColumnName = "Beginn";
            this.DataColumn2.DataType = typeof(System.DateTime);
            this.DataColumn3.ColumnName = "Ende";
            this.DataColumn3.DataType = typeof(System.DateTime);
            this.DataColumn4.ColumnName = "Betreff";
            this.DataColumn5.ColumnName = "PersonID";
            this.DataColumn5.DataType = typeof(int);
            this.DataColumn6.ColumnName = "PersonNr";
            this.DataColumn6.DataType = typeof(int);
            this.DataColumn7.ColumnName = "PersonName";
            this.DataColumn8.ColumnName = "PersonVorname";
            this.DataColumn9.ColumnName = "ArbeitsverfahrenID";
            this.DataColumn9.DataType = typeof(int);
            this.DataColumn10.ColumnName = "ArbeitsverfahrenNr";
            this.DataColumn10.DataType = typeof(int);
            this.DataColumn11.ColumnName = "ArbeitsverfahrenBezeichnung";
            this.DataColumn12.ColumnName = "Erinnerung";
            this.DataColumn12.DataType = typeof(short);
            this.DataColumn13.ColumnName = "ErinnerungZeit";
            this.DataColumn13.DataType = typeof(System.DateTime);
            this.DataColumn14.ColumnName = "GeschaeftspartnerID";
            this.DataColumn14.DataType = typeof(int);
            this.DataColumn15.ColumnName = "GeschaeftspartnerNr";
            this.DataColumn15.DataType = typeof(int);
            this.DataColumn16.ColumnName = "GeschaeftspartnerName";
            this.DataColumn17.ColumnName = "AnsprechpartnerID";
            this.DataColumn18.ColumnName = "AnsprechpartnerNr";
            this.DataColumn19.ColumnName = "AnsprechpartnerName";
            //
            // gvTermine
            //
            this.gvTermine.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colID, this.colBeginn, this.colEnde, this.colBetreff, this.colPersonID, this.colPersonNr, this.colPersonName, this.colPersonVorname, this.colArbeitsverfahrenID, this.colArbeitsverfahrenNr, this.colArbeitsverfahrenBezeichnung, this.colErinnerung, this.colErinnerungZeit, this.colGeschaeftspartnerID, this.colGeschaeftspartnerNr, this.colGeschaeftspartnerName, this.colAnsprechpartnerID, this.colAnsprechpartnerNr, this.colAnsprechpartnerName});
            this.gvTermine.CustomizationFormBounds = new System.Drawing.Rectangle(1454, 741, 216, 199);
            this.gvTermine.GridControl = this.grdTermine;
            this.gvTermine.Name = "gvTermine";
            this.gvTermine.OptionsBehavior.Editable = false;
            this.gvTermine.OptionsView.ColumnAutoWidth = false;
            this.gvTermine.OptionsView.ShowGroupPanel = false;
            //
            // colID
            //
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            //
            // colBeginn
            //
            this.colBeginn.Caption = "Beginn";
            this.colBeginn.ColumnEdit = this.RepositoryItemTextEdit1;
            this.colBeginn.FieldName = "Beginn";
            this.colBeginn.Name = "colBeginn";
            this.colBeginn.Visible = true;
            this.colBeginn.VisibleIndex = 0;
            this.colBeginn.Width = 116;
            //
            // RepositoryItemTextEdit1
            //
            this.RepositoryItemTextEdit1.AutoHeight = false;
            this.RepositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.RepositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
            //
            // colEnde
            //
            this.colEnde.Caption = "Ende";
            this.colEnde.ColumnEdit = this.RepositoryItemTextEdit2;
            this.colEnde.FieldName = "Ende";
            this.colEnde.Name = "colEnde";
            this.colEnde.Visible = true;
            this.colEnde.VisibleIndex = 1;
            this.colEnde.Width = 119;
            //
            // RepositoryItemTextEdit2
            //
            this.RepositoryItemTextEdit2.AutoHeight = false;
            this.RepositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.RepositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.RepositoryItemTextEdit2.Name = "RepositoryItemTextEdit2";
            //
            // colBetreff
            //
            this.colBetreff.Caption = "Betreff";
            this.colBetreff.FieldName = "Betreff";
            this.colBetreff.Name = "colBetreff";
            this.colBetreff.Visible = true;
            this.colBetreff.VisibleIndex = 2;
            //
            // colPersonID
            //
            this.colPersonID.Caption = "PersonID";
            this.colPersonID.FieldName = "PersonID";
            this.colPersonID.Name = "colPersonID";
            //
            // colPersonNr
            //
            this.colPersonNr.Caption = "Person Nr.";
            this.colPersonNr.FieldName = "PersonNr";
            this.colPersonNr.Name = "colPersonNr";
            this.colPersonNr.Visible = true;
            this.colPersonNr.VisibleIndex = 3;
            //
            // colPersonName
            //
            this.colPersonName.Caption = "Person Name";
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 4;
            //
            // colPersonVorname
            //
            this.colPersonVorname.Caption = "Person Vorname";
            this.colPersonVorname.FieldName = "PersonVorname";
            this.colPersonVorname.Name = "colPersonVorname";
            this.colPersonVorname.Visible = true;
            this.colPersonVorname.VisibleIndex = 5;
            //
            // colArbeitsverfahrenID
            //
            this.colArbeitsverfahrenID.Caption = "ArbeitsverfahrenID";
            this.colArbeitsverfahrenID.FieldName = "ArbeitsverfahrenID";
            this.colArbeitsverfahrenID.Name = "colArbeitsverfahrenID";
            //
            // colArbeitsverfahrenNr
            //
            this.colArbeitsverfahrenNr.Caption = "Arbeitsverfahren Nr.";
            this.colArbeitsverfahrenNr.FieldName = "ArbeitsverfahrenNr";
            this.colArbeitsverfahrenNr.Name = "colArbeitsverfahrenNr";
            this.colArbeitsverfahrenNr.Visible = true;
            this.colArbeitsverfahrenNr.VisibleIndex = 6;
            //
            // colArbeitsverfahrenBezeichnung
            //
            this.colArbeitsverfahrenBezeichnung.Caption = "Arbeitsverfahren Bezeichnung";
            this.colArbeitsverfahrenBezeichnung.FieldName = "ArbeitsverfahrenBezeichnung";
            this.colArbeitsverfahrenBezeichnung.Name = "colArbeitsverfahrenBezeichnung";
            this.colArbeitsverfahrenBezeichnung.Visible = true;
            this.colArbeitsverfahrenBezeichnung.VisibleIndex = 7;
            //
            // colErinnerung
            //
            this.colErinnerung.Caption = "Erinnerung";
            this.colErinnerung.ColumnEdit = this.RepositoryItemCheckEdit1;
            this.colErinnerung.FieldName = "Erinnerung";
            this.colErinnerung.Name = "colErinnerung";
            this.colErinnerung.Visible = true;
            this.colErinnerung.VisibleIndex = 8;
            //
            // RepositoryItemCheckEdit1
            //
            this.RepositoryItemCheckEdit1.AutoHeight = false;
            this.RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
            this.RepositoryItemCheckEdit1.ValueChecked = (System.Int16)1;
            this.RepositoryItemCheckEdit1.ValueUnchecked = (System.Int16)0;
            //
            // colErinnerungZeit
            //
            this.colErinnerungZeit.Caption = "Erinnerung Zeit";
            this.colErinnerungZeit.ColumnEdit = this.RepositoryItemTextEdit3;
            this.colErinnerungZeit.FieldName = "ErinnerungZeit";
            this.colErinnerungZeit.Name = "colErinnerungZeit";
            this.colErinnerungZeit.Visible = true;
            this.colErinnerungZeit.VisibleIndex = 9;
            this.colErinnerungZeit.Width = 123;
            //
            // RepositoryItemTextEdit3
            //
            this.RepositoryItemTextEdit3.AutoHeight = false;
            this.RepositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.RepositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.RepositoryItemTextEdit3.Name = "RepositoryItemTextEdit3";
            //
            // colGeschaeftspartnerID
            //
            this.colGeschaeftspartnerID.Caption = "GeschaeftspartnerID";
            this.colGeschaeftspartnerID.FieldName = "GeschaeftspartnerID";
            this.colGeschaeftspartnerID.Name = "colGeschaeftspartnerID";
            //
            // colGeschaeftspartnerNr
            //
            this.colGeschaeftspartnerNr.Caption = "Gesch\u00e4ftspartner Nr.";
            this.colGeschaeftspartnerNr.FieldName = "GeschaeftspartnerNr";
            this.colGeschaeftspartnerNr.Name = "colGeschaeftspartnerNr";
            this.colGeschaeftspartnerNr.Visible = true;
            this.colGeschaeftspartnerNr.VisibleIndex = 10;
            //
            // colGeschaeftspartnerName
            //
            this.colGeschaeftspartnerName.Caption = "Gesch\u00e4ftspartner Name";
            this.colGeschaeftspartnerName.FieldName = "GeschaeftspartnerName";
            this.colGeschaeftspartnerName.Name = "colGeschaeftspartnerName";
            this.colGeschaeftspartnerName.Visible = true;
            this.colGeschaeftspartnerName.VisibleIndex = 11;
            //
            // colAnsprechpartnerID
            //
            this.colAnsprechpartnerID.Caption = "AnsprechpartnerID";
            this.colAnsprechpartnerID.FieldName = "AnsprechpartnerID";
            this.colAnsprechpartnerID.Name = "colAnsprechpartnerID";
            //
            // colAnsprechpartnerNr
            //
            this.colAnsprechpartnerNr.Caption = "Ansprechpartner Nr.";
            this.colAnsprechpartnerNr.FieldName = "AnsprechpartnerNr";
            this.colAnsprechpartnerNr.Name = "colAnsprechpartnerNr";
            this.colAnsprechpartnerNr.Visible = true;
            this.colAnsprechpartnerNr.VisibleIndex = 12;
            //
            // colAnsprechpartnerName
            //
            this.colAnsprechpartnerName.Caption = "Ansprechpartner Name";
            this.colAnsprechpartnerName.FieldName = "AnsprechpartnerName";
            this.colAnsprechpartnerName.Name = "colAnsprechpartnerName";
            this.colAnsprechpartnerName.Visible = true;
            this.colAnsprechpartnerName.VisibleIndex = 13;
            //
            // tpRss
            //
            this.tpRss.Controls.Add(this.grdRss);
            this.tpRss.Name = "tpRss";
            this.tpRss.Size = new System.Drawing.Size(545, 331);
            this.tpRss.Text = "RSS-Feeds/Links";
            //
            // grdRss
            //
            this.grdRss.DataSource = this.dtRss;
            this.grdRss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRss.EmbeddedNavigator.Name = "";
            this.grdRss.Location = new System.Drawing.Point(0, 0);
            this.grdRss.MainView = this.gvRss;
            this.grdRss.Name = "grdRss";
            this.grdRss.Size = new System.Drawing.Size(545, 331);
            this.grdRss.TabIndex = 0;
            this.grdRss.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvRss});
            this.grdRss.DoubleClick += new System.EventHandler(this.grdRss_DoubleClick);
            //
            // dtRss
            //
            this.dtRss.Columns.AddRange(new System.Data.DataColumn[] {this.DataColumn20, this.DataColumn21, this.DataColumn22, this.DataColumn23});
            this.dtRss.TableName = "RSS";
            this.DataColumn20.ColumnName = "ID";
            this.DataColumn20.DataType = typeof(int);
            this.DataColumn21.ColumnName = "Datum";
            this.DataColumn21.DataType = typeof(System.DateTime);
            this.DataColumn22.ColumnName = "Text";
            this.DataColumn23.ColumnName = "Url";
            //
            // gvRss
            //
            this.gvRss.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colID1, this.colDatum, this.colText, this.colUrl});
            this.gvRss.GridControl = this.grdRss;
            this.gvRss.Name = "gvRss";
            this.gvRss.OptionsBehavior.Editable = false;
            this.gvRss.OptionsView.ShowGroupPanel = false;
            //
            // colID1
            //
            this.colID1.Caption = "ID";
            this.colID1.FieldName = "ID";
            this.colID1.Name = "colID1";
            //
            // colDatum
            //
            this.colDatum.Caption = "Datum";
            this.colDatum.FieldName = "Datum";
            this.colDatum.Name = "colDatum";
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 0;
            this.colDatum.Width = 80;
            //
            // colText
            //
            this.colText.Caption = "Text";
            this.colText.FieldName = "Text";
            this.colText.Name = "colText";
            this.colText.Visible = true;
            this.colText.VisibleIndex = 1;
            this.colText.Width = 220;
            //
            // colUrl
            //
            this.colUrl.Caption = "Url";
            this.colUrl.FieldName = "Url";
            this.colUrl.Name = "colUrl";
            this.colUrl.Visible = true;
            this.colUrl.VisibleIndex = 2;
            this.colUrl.Width = 224;
            //
            // tpNotizen
            //
            this.tpNotizen.Controls.Add(this.grdNotizen);
            this.tpNotizen.Name = "tpNotizen";
            this.tpNotizen.Size = new System.Drawing.Size(545, 331);
            this.tpNotizen.Text = "Notizen";
            //
            // grdNotizen
            //
            this.grdNotizen.DataSource = this.dtNotizen;
            this.grdNotizen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNotizen.EmbeddedNavigator.Name = "";
            this.grdNotizen.Location = new System.Drawing.Point(0, 0);
            this.grdNotizen.MainView = this.gvNotizen;
            this.grdNotizen.Name = "grdNotizen";
            this.grdNotizen.Size = new System.Drawing.Size(545, 331);
            this.grdNotizen.TabIndex = 0;
            this.grdNotizen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvNotizen});
            this.grdNotizen.DoubleClick += new System.EventHandler(this.grdNotizen_DoubleClick);
            //
            // dtNotizen
            //
            this.dtNotizen.Columns.AddRange(new System.Data.DataColumn[] {this.DataColumn24, this.DataColumn25, this.DataColumn26, this.DataColumn27});
            this.dtNotizen.TableName = "Notizen";
            this.DataColumn24.ColumnName = "ID";
            this.DataColumn24.DataType = typeof(int);
            this.DataColumn25.ColumnName = "Datum";
            this.DataColumn25.DataType = typeof(System.DateTime);
            this.DataColumn26.ColumnName = "Text";
            this.DataColumn27.ColumnName = "URL";
            //
            // gvNotizen
            //
            this.gvNotizen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colID2, this.colDatum1, this.colText1, this.colURL1});
            this.gvNotizen.GridControl = this.grdNotizen;
            this.gvNotizen.Name = "gvNotizen";
            this.gvNotizen.OptionsBehavior.Editable = false;
            this.gvNotizen.OptionsView.ShowGroupPanel = false;
            //
            // colID2
            //
            this.colID2.Caption = "ID";
            this.colID2.FieldName = "ID";
            this.colID2.Name = "colID2";
            //
            // colDatum1
            //
            this.colDatum1.Caption = "Datum";
            this.colDatum1.FieldName = "Datum";
            this.colDatum1.Name = "colDatum1";
            this.colDatum1.Visible = true;
            this.colDatum1.VisibleIndex = 0;
            this.colDatum1.Width = 76;
            //
            // colText1
            //
            this.colText1.Caption = "Text";
            this.colText1.FieldName = "Text";
            this.colText1.Name = "colText1";
            this.colText1.Visible = true;
            this.colText1.VisibleIndex = 1;
            this.colText1.Width = 222;
            //
            // colURL1
            //
            this.colURL1.Caption = "URL";
            this.colURL1.FieldName = "URL";
            this.colURL1.Name = "colURL1";
            this.colURL1.Visible = true;
            this.colURL1.VisibleIndex = 2;
            this.colURL1.Width = 226;
            //
            // ds
            //
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {this.dtTermine, this.dtRss, this.dtNotizen});
            //
            // daTermine
            //
            this.daTermine.SelectCommand = this.comTermine;
            //
            // comTermine
            //
            this.comTermine.CommandText = "select\r\n    T.ID,\r\n    T.Beginn,\r\n    T.Ende,\r\n    T.Betreff,\r\n    T.PersonID,\r\n    P.Nr as PersonNR,\r\n    P.name as PersonName,\r\n    P.Vorname as PersonVorname,\r\n    T.ArbeitsverfahrenID,\r\n    A.Nr as ArbeitsverfahrenNr,\r\n    A.Bezeichnung as ArbeitsverfahrenBezeichnung,\r\n    T.Erinnerung,\r\n    T.ErinnerungZeit,\r\n    T.GeschaeftspartnerID,\r\n    G.Nr as GeschaeftspartnerNr,\r\n    G.Name as GeschaeftspartnerName,\r\n    T.AnsprechpartnerID,\r\n    AP.Nr as AnsprechpartnerNr,\r\n    AP.name as AnsprechpartnerName\r\nfrom termine_mappen TM\r\nleft outer join Termine T on (t.ID = tm.TerminID)\r\nleft outer join personen P on (p.ID = T.PersonID)\r\nleft outer join arbeitsverfahren A on (A.ID = T.ArbeitsverfahrenID)\r\nleft outer join Geschaeftspartner G on (g.ID = T.GeschaeftspartnerID)\r\nleft outer join geschaeftspartner_AP AP on (AP.ID = T.AnsprechpartnerID)\r\nWhere tm.MappeID = @MappeID";
            this.comTermine.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MAPPEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
            //
            // daRss
            //
            this.daRss.SelectCommand = this.comRss;
            //
            // comRss
            //
            this.comRss.CommandText = "select\r\n    N.ID,\r\n    N.Datum,\r\n    N.Text,\r\n    N.URL\r\nfrom notizen_Mappen NP\r\nleft outer join notizen N on (n.ID = NP.NotizID)\r\nwhere NP.MappeID = @MappeID\r\n  and n.url <> \'\' and not (n.url is null)";
            this.comRss.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MappeID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
            //
            // daNotizen
            //
            this.daNotizen.SelectCommand = this.comNotizen;
            //
            // comNotizen
            //
            this.comNotizen.CommandText = "select\r\n    N.ID,\r\n    N.Datum,\r\n    N.Text,\r\n    N.URL\r\nfrom notizen_Mappen NP\r\nleft outer join notizen N on (n.ID = NP.NotizID)\r\nwhere NP.MappeID = @MappeID\r\n  and (n.url = \'\' or (n.url is null))";
            this.comNotizen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MAPPEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
            //
            // TFormMeinMibelioMappeEdit
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(576, 380);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.pnlButtons);
            this.MinimumSize = new System.Drawing.Size(240, 176);
            this.Name = "TFormMeinMibelioMappeEdit";
            this.Text = "Mappe bearbeiten";
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).EndInit();
            this.tcMain.ResumeLayout(false);
            this.tpDeckblatt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBemerkung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
            this.tpTermine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTermine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTermine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTermine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit3)).EndInit();
            this.tpRss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRss)).EndInit();
            this.tpNotizen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNotizen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNotizen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotizen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        [System.ComponentModel.Browsable(false)]
        public FirebirdSql.Data.FirebirdClient.FbConnection Con 
        {
            get
            {
                return F_fbCon;
            }
            [param : System.Runtime.InteropServices.In]
            set
            {
                setCon(value);
            }
        }
        
        /// <summary>
        /// The setter loads data from the database, so Con has to be assigned first.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int ID 
        {
            get
            {
                return F_ID;
            }
            [param : System.Runtime.InteropServices.In]
            set
            {
                setID(value);
            }
        }
        
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // Only a valid entry is saved; if Save throws, the exception leaves this handler
            // before DialogResult is set, so the dialog stays open.
            if(CheckEingaben() == true)
            {
                Save();
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        
        /// <summary>
        /// The grid is not editable, so double-clicking is how an appointment is edited; nothing
        /// happens when no row is selected, and the list is reloaded only when the detail dialog
        /// returns OK.
        /// </summary>
        private void grdTermine_DoubleClick(object sender, EventArgs e)
        {
            UnitFormMeinMibelioTerminEdit.TFormMeinMibelioTerminEdit f = null;
            int[] selRows = null;
            
            selRows = gvTermine.GetSelectedRows();
            if(selRows != null ? selRows.Length > 0 : false)
            {
                    f = new UnitFormMeinMibelioTerminEdit.TFormMeinMibelioTerminEdit();
                try
                {
                        f.fbcon = F_fbCon;
                        // Reads the ID column through the shared helper; that ID is the key the
                        // appointment dialog loads.
                        f.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvTermine, "ID");
                    if(f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        RefreshTermine();
                    }
                }
                finally
                {
                    // Runs whether or not ShowDialog throws, so the child dialog is always
                    // released.
                    Borland.Delphi.TObjectHelper.Free(f);
                }
            }
        }
        
        /// <summary>
        /// A value of 0 only empties the two text fields and leaves the grids as they are; any
        /// other value loads the folder and reloads all lists.
        /// </summary>
        internal void setID([System.Runtime.InteropServices.In] int Value)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader r = null;
            FirebirdSql.Data.FirebirdClient.FbCommand c = null;
            
            F_ID = Value;
            if(F_ID == 0)
            {
                txtBezeichnung.Text = "";
                txtBemerkung.Text = "";
            }
            else
            {
                c = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT ID, BEZEICHNUNG, BEMERKUNG FROM MAPPEN WHERE ID = @ID", F_fbCon);
                try
                {
                   c.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F_ID;
                    r = c.ExecuteReader();
                    try
                    {
                        // If no row matches, the text fields keep whatever they held before.
                        while(r.Read())
                        {
                            txtBezeichnung.Text = UnitCommon.Units.UnitCommon.ConvertString(r["BEZEICHNUNG"]);
                            txtBemerkung.Text = UnitCommon.Units.UnitCommon.ConvertString(r["BEMERKUNG"]);
                        }
                        r.Close();
                    }
                    finally
                    {
                        Borland.Delphi.TObjectHelper.Free(r);
                    }
                }
                finally
                {
                    Borland.Delphi.TObjectHelper.Free(c);
                }
                // Runs only after the reader and its command are released, and only in the nonzero
                // branch; each refresh uses the F_ID just stored.
                RefreshTermine();
                RefreshRss();
                RefreshNotizen();
                RefreshDateien();
            }
        }
        
        /// <summary>
        /// The only rule is a non-empty Bezeichnung; text made only of spaces passes, because
        /// IsNullOrEmpty does not trim.
        /// </summary>
        internal bool CheckEingaben()
        {
            bool r = false;
            
            r = false;
            if(string.IsNullOrEmpty(txtBezeichnung.Text))
            {
                MessageBox.Show(this, "Bitte geben Sie die Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Focus is moved only when the editor can take it, for example when its tab page
                // is not hidden.
                if(txtBezeichnung.CanFocus)
                {
                    txtBezeichnung.Focus();
                }
            }
            else
            {
                r = true;
            }
            return r;
        }
        
        internal void Save()
        {
            FirebirdSql.Data.FirebirdClient.FbCommand com = null;
            
            com = new FirebirdSql.Data.FirebirdClient.FbCommand();
            bool bNeu = F_ID == 0;
            try
            {
                    com.Connection = F_fbCon;
                // An ID of 0 means a new folder. A new ID is taken from the ID_MAPPEN generator
                // and kept in F_ID, so a later Save on the same dialog runs the UPDATE branch
                // instead of inserting a second row; a failed insert sets it back to 0 below.
                if(bNeu)
                {
                        // GEN_ID advances the generator by one and returns the new value in a
                        // one-row select; the number is used up even if the INSERT below fails.
                        com.CommandText = "SELECT GEN_ID(ID_MAPPEN, 1) FROM RDB$DATABASE";
                        F_ID = UnitCommon.Units.UnitCommon.ConvertInt(com.ExecuteScalar());
                        com.CommandText = "INSERT INTO MAPPEN (ID, BEZEICHNUNG, BEMERKUNG) VALUES (@ID, @BEZEICHNUNG, @BEMERKUNG)";
                }
                else
                {
                        com.CommandText = "UPDATE MAPPEN SET BEZEICHNUNG = @BEZEICHNUNG, BEMERKUNG = @BEMERKUNG WHERE ID = @ID";
                }
                    com.Prepare();
               // Both statements use the same three parameter names, so one parameter block serves
               // the insert and the update branch.
               com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F_ID;
               // EditValue is passed as the editor holds it; the editors' MaxLength of 50 and 1024
               // limit how long the stored texts can be.
               com.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = txtBezeichnung.EditValue;
               com.Parameters.Add("@BEMERKUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = txtBemerkung.EditValue;
                    com.ExecuteNonQuery();
            }
            catch
            {
                if(bNeu)
                {
                    F_ID = 0;
                }
                // Rethrows the original exception after the ID reset, so the caller still sees the
                // failure.
                throw;
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free(com);
            }
        }
        
        /// <summary>
        /// Clearing first keeps rows from an earlier folder from surviving the fill; the query
        /// starts at termine_mappen with left joins, so a link row without a matching appointment
        /// still shows as a row of empty columns.
        /// </summary>
        internal void RefreshTermine()
        {
            dtTermine.Clear();
            comTermine.Parameters["@MAPPEID"].Value = F_ID;
            daTermine.Fill(dtTermine);
        }
        
        /// <summary>
        /// Lists linked notes whose URL is neither empty nor null; RefreshNotizen selects exactly
        /// the opposite condition, so each linked note shows in exactly one of the two grids.
        /// </summary>
        internal void RefreshRss()
        {
            dtRss.Clear();
            comRss.Parameters["@MAPPEID"].Value = F_ID;
            daRss.Fill(dtRss);
        }
        
        /// <summary>
        /// Shared by the RSS and note grids; after OK both lists reload, because changing a note's
        /// URL can move it from one grid to the other.
        /// </summary>
        internal void OpenNotiz(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            UnitFormMeinMibelioNotizEdit.TFormMeinMibelioNotizEdit f = null;
            int[] selRows = null;
            
            selRows = gv.GetSelectedRows();
            if(selRows != null ? selRows.Length > 0 : false)
            {
                    f = new UnitFormMeinMibelioNotizEdit.TFormMeinMibelioNotizEdit();
                try
                {
                        f.fbcon = F_fbCon;
                        f.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gv, "ID");
                    if(f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        RefreshRss();
                        RefreshNotizen();
                    }
                }
                finally
                {
                    Borland.Delphi.TObjectHelper.Free(f);
                }
            }
        }
        
        private void grdRss_DoubleClick(object sender, EventArgs e)
        {
            OpenNotiz(gvRss);
        }
        
        private void grdNotizen_DoubleClick(object sender, EventArgs e)
        {
            OpenNotiz(gvNotizen);
        }
        
        internal void RefreshNotizen()
        {
            dtNotizen.Clear();
            comNotizen.Parameters["@MAPPEID"].Value = F_ID;
            daNotizen.Fill(dtNotizen);
        }
        
        /// <summary>
        /// Creates a page the first time an extension is seen and returns the stored page
        /// afterwards; only a new page gets OpenDatei attached to its DateiOpen event, so a page
        /// never has the handler twice.
        /// </summary>
        internal TPageData GetFileExtensionPage(string ex)
        {
            TPageData v = default(TPageData);
            TPageData r = default(TPageData);
            
            if(F_FileExtensionPages.ContainsKey(ex))
            {
                r = F_FileExtensionPages[ex] as TPageData;
            }
            else
            {
                v = new TPageData(ex, tcMain, F_fbCon);
                F_FileExtensionPages.Add(ex, v);
                v.DateiOpen += new TDateiOpenEvent(OpenDatei);
                r = v;
            }
            return r;
        }
        
        /// <summary>
        /// Frees all existing pages, then rebuilds them from the query, grouping rows by the
        /// extension of LINK; links "x.doc", "y.doc" and "z.txt" give a ".doc" page with two rows
        /// and a ".txt" page with one.
        /// </summary>
        internal void RefreshDateien()
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader r = null;
            TPageData page = default(TPageData);
            FirebirdSql.Data.FirebirdClient.FbCommand c = null;
            string ex = "";
            
            ClearFileExtensionPages();
            foreach(System.Collections.DictionaryEntry entry in F_FileExtensionPages)
            {
                (entry.Value as TPageData).F_dt.Clear();
            }
            c = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT D.ID, D.BEZEICHNUNG, D.TYP, D.LINK, D.DATUM FROM DATEIEN_MAPPEN DM LEFT OUTER JOIN DATEIEN D ON (D.ID = DM.DATEIID) WHERE DM.MAPPEID = @MAPPEID", F_fbCon);
            try
            {
               c.Parameters.Add("@MAPPEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F_ID;
                r = c.ExecuteReader();
                try
                {
                    while(r.Read())
                    {
                        ex = Borland.Vcl.Units.SysUtils.ExtractFileExt(UnitCommon.Units.UnitCommon.ConvertString(r["LINK"]));
                        page = GetFileExtensionPage(ex);
                        // The values are added by position, so F_dt inside TPageData must have its
                        // columns in the order ID, BEZEICHNUNG, TYP, LINK, DATUM.
                        page.F_dt.Rows.Add(r["ID"], r["BEZEICHNUNG"], r["TYP"], r["LINK"], r["DATUM"]);
                    }
                    r.Close();
                }
                finally
                {
                    Borland.Delphi.TObjectHelper.Free(r);
                }
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free(c);
            }
        }
        
        internal void ClearFileExtensionPages()
        {
            // The check covers a call before the constructor creates the table.
            if(F_FileExtensionPages != null)
            {
                foreach(System.Collections.DictionaryEntry entry in F_FileExtensionPages)
                {
                    (entry.Value as TPageData).Free();
                }
                // Emptying the table after freeing its pages keeps GetFileExtensionPage from
                // returning a freed page.
                F_FileExtensionPages.Clear();
            }
        }
        
        /// <summary>
        /// Handler for the DateiOpen event of every file page; on OK all pages are rebuilt,
        /// including the one that raised the event.
        /// </summary>
        internal void OpenDatei(object Sender, int DateiID)
        {
            UnitFormMeinMibelioDateiEdit.TFormMeinMibelioDateiEdit f = null;
            
            f = new UnitFormMeinMibelioDateiEdit.TFormMeinMibelioDateiEdit();
            try
            {
                f.fbCon = F_fbCon;
                f.iID = DateiID;
                if(f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    RefreshDateien();
                }
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free(f);
            }
        }
        
        /// <summary>
        /// Binds only the three designer select commands; the commands built in setID, Save and
        /// RefreshDateien read F_fbCon each time they run.
        /// </summary>
        public void setCon([System.Runtime.InteropServices.In] FirebirdSql.Data.FirebirdClient.FbConnection Value)
        {
            F_fbCon = Value;
            comTermine.Connection = F_fbCon;
            comRss.Connection = F_fbCon;
            comNotizen.Connection = F_fbCon;
        }
        
    }
}
