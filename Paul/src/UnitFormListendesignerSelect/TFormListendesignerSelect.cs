/*
 * Shows the saved lists whose TAB column equals the table name given to the constructor in a
 * read-only grid, and lets the user create, edit, delete, browse, preview and print them. The Load
 * handler gives the grid command its connection and fills the grid. Creating or editing opens
 * TformListendesigner modally and reloads the grid only when that dialog returns OK. Printing goes
 * through Print, which calls GetFieldInfo, GetUeberschrift, GetTitel, GetSQL and FillDT in that
 * order, then hands dsPrint to the report viewer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;

using UnitCommon.Units;
using UnitFormFortschritt;
using UnitFormListendesigner;
using UnitFormReportViewer;
using UnitListendesigner;
using UnitPaulConst.Units;

namespace UnitFormListendesignerSelect
{
    [TUnitName("UnitFormListendesignerSelect")]
    public partial class TFormListendesignerSelect : UnitFormStandard.TFormStandard
    {

        #region private
        private IContainer components;
        /// <summary>
        /// Holds dtListen, the grid's data source; its ID column is typed int, Bezeichnung and Tab
        /// keep the default string type, and the grid shows only Bezeichnung.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataColumn DataColumn1;
        private System.Data.DataColumn DataColumn2;
        private System.Data.DataColumn DataColumn3;
        private DevExpress.XtraGrid.GridControl grdListen;
        private DevExpress.XtraGrid.Views.Grid.GridView gvListen;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraBars.BarManager bmMain;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar barMain;
        private DevExpress.XtraBars.BarButtonItem btnNeu;
        private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
        private DevExpress.XtraBars.BarButtonItem btnLoeschen;
        private DevExpress.XtraBars.BarButtonItem btnErster;
        private DevExpress.XtraBars.BarButtonItem btnVorheriger;
        private DevExpress.XtraBars.BarButtonItem btnNaechster;
        private DevExpress.XtraBars.BarButtonItem btnLetzter;
        private DevExpress.XtraBars.BarButtonItem btnBeenden;
        private ImageList ilBar;
        private DevExpress.XtraBars.BarDockControl BarDockControl1;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGrid;
        private FirebirdSql.Data.FirebirdClient.FbCommand comGrid;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
        private DataTable dtListen;
        private DevExpress.XtraGrid.Columns.GridColumn colTab;
        /// <summary>
        /// dsPrint holds dtListendesigner, whose rows pair a running number (Pos) with one
        /// formatted text line (Line); it is the only data source Print gives the report viewer.
        /// </summary>
        private DataSet dsPrint;
        private DataTable dtListendesigner;
        private DataColumn DataColumn4;
        private DataColumn DataColumn5;
        private DevExpress.XtraBars.BarSubItem BarSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnVorschau;
        private DevExpress.XtraBars.BarButtonItem BarButtonItem1;
        #endregion

        /// <summary>
        /// Only stores the connection and the table name; no query runs until the Load event.
        /// </summary>
        public TFormListendesignerSelect(FirebirdSql.Data.FirebirdClient.FbConnection con, string Table)
        {
            InitializeComponent();
            F_Table = Table;
            F_fbCon = con;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            // Only an explicit Dispose call releases the designer container's components, such as
            // the bar manager and image list, before the base form cleans up.
            if (Disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(Disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormListendesignerSelect));
            this.ds = new System.Data.DataSet();
            this.dtListen = new System.Data.DataTable();
            this.DataColumn1 = new System.Data.DataColumn();
            this.DataColumn2 = new System.Data.DataColumn();
            this.DataColumn3 = new System.Data.DataColumn();
            this.grdListen = new DevExpress.XtraGrid.GridControl();
            this.gvListen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barMain = new DevExpress.XtraBars.Bar();
            this.btnNeu = new DevExpress.XtraBars.BarButtonItem();
            this.btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
            this.btnErster = new DevExpress.XtraBars.BarButtonItem();
            this.btnVorheriger = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaechster = new DevExpress.XtraBars.BarButtonItem();
            this.btnLetzter = new DevExpress.XtraBars.BarButtonItem();
            this.btnBeenden = new DevExpress.XtraBars.BarButtonItem();
            this.BarSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnVorschau = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BarDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.ilBar = new System.Windows.Forms.ImageList(this.components);
            this.daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.dsPrint = new DataSet();
            this.dtListendesigner = new System.Data.DataTable();
            this.DataColumn4 = new System.Data.DataColumn();
            this.DataColumn5 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtListen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdListen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvListen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtListendesigner)).BeginInit();
            this.SuspendLayout();
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
            this.ds.Tables.AddRange(new System.Data.DataTable[]{this.dtListen});
            // 
            // dtListen
            // 
            this.dtListen.Columns.AddRange(new System.Data.DataColumn[]{this.DataColumn1,
																		   this.DataColumn2,
																		   this.DataColumn3});
            this.dtListen.TableName = "Listen";
            // 
            // DataColumn1
            // 
            this.DataColumn1.ColumnName = "ID";
            this.DataColumn1.DataType = typeof(int);
            // 
            // DataColumn2
            // 
            this.DataColumn2.ColumnName = "Bezeichnung";
            // 
            // DataColumn3
            // 
            this.DataColumn3.ColumnName = "Tab";
            // 
            // grdListen
            // 
            this.grdListen.DataSource = this.dtListen;
            this.grdListen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListen.EmbeddedNavigator.Name = "";
            this.grdListen.Location = new System.Drawing.Point(0, 34);
            this.grdListen.MainView = this.gvListen;
            this.grdListen.Name = "grdListen";
            this.grdListen.Size = new System.Drawing.Size(544, 306);
            this.grdListen.TabIndex = 3;
            this.grdListen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]{this.gvListen});
            this.grdListen.DoubleClick += new System.EventHandler(this.grdDuengemittelarten_DoubleClick1);
            // 
            // gvListen
            // 
            this.gvListen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]{this.colID,
																						   this.colBezeichnung,
																						   this.colTab});
            this.gvListen.GridControl = this.grdListen;
            this.gvListen.Name = "gvListen";
            this.gvListen.OptionsBehavior.Editable = false;
            this.gvListen.OptionsView.ShowGroupPanel = false;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.Caption = "Bezeichnung";
            this.colBezeichnung.FieldName = "Bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.Visible = true;
            this.colBezeichnung.VisibleIndex = 0;
            // 
            // colTab
            // 
            this.colTab.Caption = "Tab";
            this.colTab.FieldName = "Tab";
            this.colTab.Name = "colTab";
            // 
            // bmMain
            // 
            this.bmMain.Bars.AddRange(new DevExpress.XtraBars.Bar[]{this.barMain});
            this.bmMain.DockControls.Add(this.barDockControlBottom);
            this.bmMain.DockControls.Add(this.barDockControlLeft);
            this.bmMain.DockControls.Add(this.barDockControlRight);
            this.bmMain.DockControls.Add(this.BarDockControl1);
            this.bmMain.Form = this;
            this.bmMain.Images = this.ilBar;
            this.bmMain.Items.AddRange(new DevExpress.XtraBars.BarItem[]{this.btnNeu,
																					   this.btnBearbeiten,
																					   this.btnLoeschen,
																					   this.btnErster,
																					   this.btnVorheriger,
																					   this.btnNaechster,
																					   this.btnLetzter,
																					   this.btnBeenden,
																					   this.BarSubItem1,
																					   this.btnVorschau,
																					   this.BarButtonItem1});
            this.bmMain.MainMenu = this.barMain;
            this.bmMain.MaxItemId = 12;
            // 
            // barMain
            // 
            this.barMain.BarName = "Custom 3";
            this.barMain.DockCol = 0;
            this.barMain.DockRow = 0;
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnNeu),
																								new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeiten),
																								new DevExpress.XtraBars.LinkPersistInfo(this.btnLoeschen),
																								new DevExpress.XtraBars.LinkPersistInfo(this.BarSubItem1),
																								new DevExpress.XtraBars.LinkPersistInfo(this.btnErster, true),
																								new DevExpress.XtraBars.LinkPersistInfo(this.btnVorheriger),
																								new DevExpress.XtraBars.LinkPersistInfo(this.btnNaechster),
																								new DevExpress.XtraBars.LinkPersistInfo(this.btnLetzter),
																								new DevExpress.XtraBars.LinkPersistInfo(this.btnBeenden, true)});
            this.barMain.OptionsBar.AllowQuickCustomization = false;
            this.barMain.OptionsBar.DrawDragBorder = false;
            this.barMain.OptionsBar.MultiLine = true;
            this.barMain.OptionsBar.UseWholeRow = true;
            this.barMain.Text = "Custom 3";
            // 
            // btnNeu
            // 
            this.btnNeu.Caption = "Neu";
            this.btnNeu.Hint = "Neu";
            this.btnNeu.Id = 0;
            this.btnNeu.ImageIndex = 0;
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNeu_ItemClick);
            // 
            // btnBearbeiten
            // 
            this.btnBearbeiten.Caption = "Bearbeiten";
            this.btnBearbeiten.Hint = "Bearbeiten";
            this.btnBearbeiten.Id = 1;
            this.btnBearbeiten.ImageIndex = 1;
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeiten_ItemClick);
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Caption = "Löschen";
            this.btnLoeschen.Hint = "Löschen";
            this.btnLoeschen.Id = 2;
            this.btnLoeschen.ImageIndex = 2;
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);
            // 
            // btnErster
            // 
            this.btnErster.Caption = "Erster";
            this.btnErster.Hint = "Erster";
            this.btnErster.Id = 3;
            this.btnErster.ImageIndex = 3;
            this.btnErster.Name = "btnErster";
            this.btnErster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnErster_ItemClick);
            // 
            // btnVorheriger
            // 
            this.btnVorheriger.Caption = "Vorheriger";
            this.btnVorheriger.Hint = "Vorheriger";
            this.btnVorheriger.Id = 4;
            this.btnVorheriger.ImageIndex = 4;
            this.btnVorheriger.Name = "btnVorheriger";
            this.btnVorheriger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorheriger_ItemClick);
            // 
            // btnNaechster
            // 
            this.btnNaechster.Caption = "Nächster";
            this.btnNaechster.Hint = "Nächster";
            this.btnNaechster.Id = 5;
            this.btnNaechster.ImageIndex = 5;
            this.btnNaechster.Name = "btnNaechster";
            this.btnNaechster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaechster_ItemClick);
            // 
            // btnLetzter
            // 
            this.btnLetzter.Caption = "Letzter";
            this.btnLetzter.Hint = "Letzter";
            this.btnLetzter.Id = 6;
            this.btnLetzter.ImageIndex = 6;
            this.btnLetzter.Name = "btnLetzter";
            this.btnLetzter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLetzter_ItemClick);
            // 
            // btnBeenden
            // 
            this.btnBeenden.Caption = "Beenden";
            this.btnBeenden.Hint = "Beenden";
            this.btnBeenden.Id = 7;
            this.btnBeenden.ImageIndex = 7;
            this.btnBeenden.Name = "btnBeenden";
            this.btnBeenden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeenden_ItemClick);
            // 
            // BarSubItem1
            // 
            this.BarSubItem1.Caption = "Drucken";
            this.BarSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("BarSubItem1.Glyph")));
            this.BarSubItem1.Id = 9;
            this.BarSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnVorschau),
																									new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonItem1)});
            this.BarSubItem1.Name = "BarSubItem1";
            this.BarSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // btnVorschau
            // 
            this.btnVorschau.Caption = "Seitenvorschau";
            this.btnVorschau.Glyph = ((System.Drawing.Image)(resources.GetObject("btnVorschau.Glyph")));
            this.btnVorschau.Id = 10;
            this.btnVorschau.Name = "btnVorschau";
            this.btnVorschau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorschau_ItemClick);
            // 
            // BarButtonItem1
            // 
            this.BarButtonItem1.Caption = "Drucken";
            this.BarButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonItem1.Glyph")));
            this.BarButtonItem1.Id = 11;
            this.BarButtonItem1.Name = "BarButtonItem1";
            this.BarButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem1_ItemClick);
            // 
            // ilBar
            // 
            this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
            this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
            this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // daGrid
            // 
            this.daGrid.SelectCommand = this.comGrid;
            // 
            // comGrid
            // 
            this.comGrid.CommandText = "SELECT ID, BEZEICHNUNG, TAB FROM LISTEN WHERE TAB = @TAB";
            this.comGrid.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@TAB", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
            // 
            // dsPrint
            // 
            this.dsPrint.DataSetName = "NewDataSet";
            this.dsPrint.Locale = new System.Globalization.CultureInfo("de-DE");
            this.dsPrint.Tables.AddRange(new System.Data.DataTable[]{this.dtListendesigner});
            // 
            // dtListendesigner
            // 
            this.dtListendesigner.Columns.AddRange(new System.Data.DataColumn[]{this.DataColumn4,
																					this.DataColumn5});
            this.dtListendesigner.TableName = "LISTENDESIGNER";
            // 
            // DataColumn4
            // 
            this.DataColumn4.ColumnName = "Pos";
            this.DataColumn4.DataType = typeof(int);
            // 
            // DataColumn5
            // 
            this.DataColumn5.ColumnName = "Line";
            // 
            // TFormListendesignerSelect
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(544, 340);
            this.Controls.Add(this.grdListen);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.BarDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlBottom);
            this.MinimizeBox = false;
            this.Name = "TFormListendesignerSelect";
            this.Text = "Listen";
            this.DockChanged += new System.EventHandler(this.formListendesignerSelect_Load);
            this.Load += new System.EventHandler(this.formListendesignerSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtListen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdListen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvListen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtListendesigner)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region user code
        /// <summary>
        /// Table name this form works on: RefreshGrid filters LISTEN by it, it is passed to the
        /// list designer, and GetFieldInfo uses it as the relation whose column types it looks up.
        /// </summary>
        internal string F_Table;
        /// <summary>
        /// Connection shared by every query of this form and passed on to the designer dialogs it
        /// opens.
        /// </summary>
        internal FirebirdSql.Data.FirebirdClient.FbConnection F_fbCon;
        /// <summary>
        /// comGrid needs its connection before RefreshGrid fills the grid; InitializeComponent runs
        /// before the constructor stores the connection, so it is assigned here.
        /// </summary>
        private void formListendesignerSelect_Load(object sender, EventArgs e)
        {
            comGrid.Connection = F_fbCon;
            RefreshGrid();
        }

        private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the designer with 0 as the list ID, where editing passes the focused row's ID;
            // the grid is reloaded only on OK, and the dialog is freed either way.
            TformListendesigner f = new TformListendesigner(F_fbCon, F_Table, 0);
            try
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    RefreshGrid();
                }
            }
            finally
            {
                TObjectHelper.Free(f);
            }
        }

        private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no selected row there is no ID to pass, so the click does nothing; a
            // double-click on the grid reaches this same check.
            if (gvListen.GetSelectedRows().Length > 0)
            {
                TformListendesigner f = new TformListendesigner(F_fbCon, F_Table, UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvListen, "ID"));
                try
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        RefreshGrid();
                    }
                }
                finally
                {
                    TObjectHelper.Free(f);
                }
            }
        }

        private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gvListen.GetSelectedRows().Length > 0)
            {
                // The default button is No, so pressing Enter keeps the record; any answer other
                // than No goes on to delete.
                if (MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand com = new FirebirdSql.Data.FirebirdClient.FbCommand();
                    try
                    {
                        com.Connection = F_fbCon;
                        com.CommandText = "DELETE FROM LISTEN WHERE ID = @ID";
                        com.Prepare();
                        // The ID comes from the focused row; the grid is reloaded afterwards so
                        // the removed list disappears.
                        com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvListen, "ID");
                        com.ExecuteReader().Close();
                        RefreshGrid();
                    }
                    finally
                    {
                        TObjectHelper.Free(com);
                    }
                }
            }
        }

        /// <summary>
        /// The four navigation buttons only move the focused row of gvListen through
        /// MoveGridPosition; no data is reloaded.
        /// </summary>
        private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvListen, UnitCommon.TGridPosition.gpFirst);
        }

        private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvListen, UnitCommon.TGridPosition.gpPrev);
        }

        private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvListen, UnitCommon.TGridPosition.gpNext);
        }

        private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvListen, UnitCommon.TGridPosition.gpLast);
        }

        private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Setting DialogResult closes the form when it was shown with ShowDialog and reports
            // OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void grdDuengemittelarten_DoubleClick1(object sender, EventArgs e)
        {
            // Reuses the edit handler, which ignores its event arguments, so null is passed for
            // them.
            btnBearbeiten_ItemClick(sender, null);
        }

        [System.ComponentModel.Browsable(false)]
        public string Table
        {
            get { return F_Table; }
        }

        private void btnVorschau_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Preview and print both call Print and differ only in its first argument; both need a
            // selected row for the list ID.
            if (gvListen.GetSelectedRows().Length > 0)
            {
                Print(true, UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvListen,"ID"));
            }
        }

        private void BarButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gvListen.GetSelectedRows().Length > 0)
            {
                Print(false, UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvListen,"ID"));
            }
        }

        /// <summary>
        /// Builds the report data for one list, then previews or prints it; every database read
        /// finishes before the report viewer is created, so a failing query stops before any viewer
        /// exists.
        /// </summary>
        internal void Print(bool Preview, int ListeID)
        {

            Hashtable fieldinfo = new Hashtable();
            string ueberschrift;
            string titel;
            string SQL;
            try
            {
                // GetFieldInfo must come first: GetUeberschrift, GetSQL and FillDT all read the
                // per-position TFieldInfo entries it stores in fieldinfo.
                GetFieldInfo(ListeID, ref fieldinfo);
                ueberschrift = GetUeberschrift(fieldinfo);
                titel = GetTitel(ListeID);
                SQL = GetSQL(ListeID, fieldinfo);
                FillDT(dtListendesigner, SQL, fieldinfo);
            }
            finally
            {
                TObjectHelper.Free(fieldinfo);
            }
            TFormFortschritt f = new TFormFortschritt(UnitPaulConst.Units.UnitPaulConst.rsAuswertungFortschritt);
            TFormReportViewer fr = new TFormReportViewer(f);
            try
            {
                // The report file is the folder from GetReportPath joined with the listing report
                // name; its data is dsPrint, filled just above.
                fr.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportListendesigner;
                fr.DataSource = dsPrint;

                // When ReportFilenameSet is false, no parameters are set and nothing is shown or
                // printed.
                if (fr.ReportFilenameSet)
                {
                    // The report receives the fixed-width heading line and the list name as its
                    // UEBERSCHRIFT and TITEL parameters.
                    fr.SetParameterValue("UEBERSCHRIFT", ueberschrift);
                    fr.SetParameterValue("TITEL", titel);
                    if (Preview)
                    {
                        fr.ShowDialog();
                    }
                    else
                    {
                        fr.PrintReport();
                    }
                }

            }
            finally
            {
                TObjectHelper.Free(fr);
            }
        }
        #endregion user code

    }
}
