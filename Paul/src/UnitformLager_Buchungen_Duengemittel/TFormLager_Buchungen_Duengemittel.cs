/*
 * Shows the manual stock bookings of one fertilizer in a read-only grid and lets the user add,
 * edit and delete them, reading from and writing to a Firebird database. The constructor takes the
 * caller's connection and binds it to the booking query. The caller must then set DuengemittelID,
 * which fills the header with that fertilizer's number and description and loads its bookings
 * through RefreshBuchungen. Toolbar buttons open an edit dialog, delete the focused booking after
 * a confirmation, or move the grid's focus. After every edit confirmed with OK and after every
 * delete, the grid's table is cleared and filled again from the database.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using UnitFormStandard;
using UnitCommon;
using System.Drawing;

namespace UnitformLager_Buchungen_Duengemittel
{
    [TUnitName("UnitformLager_Buchungen_Duengemittel")]
    public class TFormLager_Buchungen_Duengemittel : TFormStandard
    {
        /// <summary>
        /// Owns the bar manager and the image list, which are both created with it, so the Dispose
        /// override releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.GroupControl gcHeader;
        private DevExpress.XtraEditors.LabelControl LabelControl1;
        private DevExpress.XtraEditors.TextEdit txtDuengemittelNr;
        private DevExpress.XtraEditors.TextEdit txtDuengemittelBezeichnung;
        private FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtLager_Buchungen_Duengemittel;
        private System.Data.DataColumn DataColumn1;
        private System.Data.DataColumn DataColumn2;
        private System.Data.DataColumn DataColumn3;
        private System.Data.DataColumn DataColumn4;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daLager_Buchungen_Duengemittel;
        private FirebirdSql.Data.FirebirdClient.FbCommand comLager_Buchungen_Duengemittel;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;

        private DevExpress.XtraGrid.GridControl grdBuchungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBuchungen;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colMenge;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumZeit;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung;
        private DevExpress.XtraBars.Bar bMain;
        private DevExpress.XtraBars.BarManager bmMain;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar Bar2;
        private DevExpress.XtraBars.BarButtonItem btnNeu;
        private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
        private System.Windows.Forms.ImageList ilBar;
        private DevExpress.XtraBars.BarButtonItem btnLoeschen;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem btnFirst;
        private DevExpress.XtraBars.BarButtonItem btnPrev;
        private DevExpress.XtraBars.BarButtonItem btnNext;
        private DevExpress.XtraBars.BarButtonItem btnLast;
        private DevExpress.XtraBars.BarButtonItem btnClose;

        /// <summary>
        /// Key of the fertilizer being shown, used as the parameter of the booking query and passed
        /// on to the edit dialog. Assigning this field directly skips the header lookup and the
        /// grid refresh that the DuengemittelID setter performs.
        /// </summary>
        internal int F_DuengemittelID;

        /// <summary>
        /// Builds the controls and data objects, binds the grid to dtLager_Buchungen_Duengemittel
        /// and the adapter's select command to comLager_Buchungen_Duengemittel, and wires every
        /// event handler. The connection created here is replaced by the constructor right
        /// afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormLager_Buchungen_Duengemittel));
            this.gcHeader = new DevExpress.XtraEditors.GroupControl();
            this.txtDuengemittelBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.txtDuengemittelNr = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.ds = new System.Data.DataSet();
            this.dtLager_Buchungen_Duengemittel = new System.Data.DataTable();
            this.DataColumn1 = new System.Data.DataColumn();
            this.DataColumn2 = new System.Data.DataColumn();
            this.DataColumn3 = new System.Data.DataColumn();
            this.DataColumn4 = new System.Data.DataColumn();
            this.daLager_Buchungen_Duengemittel = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comLager_Buchungen_Duengemittel = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.grdBuchungen = new DevExpress.XtraGrid.GridControl();
            this.gvBuchungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumZeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bMain = new DevExpress.XtraBars.Bar();
            this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
            this.Bar2 = new DevExpress.XtraBars.Bar();
            this.btnNeu = new DevExpress.XtraBars.BarButtonItem();
            this.btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
            this.btnFirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrev = new DevExpress.XtraBars.BarButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarButtonItem();
            this.btnLast = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ilBar = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcHeader)).BeginInit();
            this.gcHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuengemittelBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuengemittelNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLager_Buchungen_Duengemittel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBuchungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBuchungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
            this.SuspendLayout();
            // 
            // gcHeader
            // 
            this.gcHeader.Controls.Add(this.txtDuengemittelBezeichnung);
            this.gcHeader.Controls.Add(this.txtDuengemittelNr);
            this.gcHeader.Controls.Add(this.LabelControl1);
            this.gcHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcHeader.Location = new System.Drawing.Point(0, 34);
            this.gcHeader.Name = "gcHeader";
            this.gcHeader.Size = new System.Drawing.Size(608, 54);
            this.gcHeader.TabIndex = 0;
            this.gcHeader.Text = "Düngemittel";
            // 
            // txtDuengemittelBezeichnung
            // 
            this.txtDuengemittelBezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDuengemittelBezeichnung.Enabled = false;
            this.txtDuengemittelBezeichnung.Location = new System.Drawing.Point(144, 25);
            this.txtDuengemittelBezeichnung.Name = "txtDuengemittelBezeichnung";
            this.txtDuengemittelBezeichnung.Size = new System.Drawing.Size(448, 20);
            this.txtDuengemittelBezeichnung.TabIndex = 2;
            // 
            // txtDuengemittelNr
            // 
            this.txtDuengemittelNr.Enabled = false;
            this.txtDuengemittelNr.Location = new System.Drawing.Point(88, 25);
            this.txtDuengemittelNr.Name = "txtDuengemittelNr";
            this.txtDuengemittelNr.Size = new System.Drawing.Size(48, 20);
            this.txtDuengemittelNr.TabIndex = 1;
            // 
            // LabelControl1
            // 
            this.LabelControl1.Location = new System.Drawing.Point(16, 28);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(64, 14);
            this.LabelControl1.TabIndex = 0;
            this.LabelControl1.Text = "Düngemittel:";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
            this.ds.Tables.AddRange(new System.Data.DataTable[] { this.dtLager_Buchungen_Duengemittel });
            // 
            // dtLager_Buchungen_Duengemittel
            // 
            this.dtLager_Buchungen_Duengemittel.Columns.AddRange(new System.Data.DataColumn[] { this.DataColumn1, this.DataColumn2, this.DataColumn3, this.DataColumn4 });
            this.dtLager_Buchungen_Duengemittel.TableName = "Lager_Buchungen_Duengemittel";
            // 
            // DataColumn1
            // 
            this.DataColumn1.ColumnName = "ID";
            this.DataColumn1.DataType = typeof(int);
            // 
            // DataColumn2
            // 
            this.DataColumn2.ColumnName = "Menge";
            this.DataColumn2.DataType = typeof(decimal);
            // 
            // DataColumn3
            // 
            this.DataColumn3.ColumnName = "DatumZeit";
            this.DataColumn3.DataType = typeof(System.DateTime);
            // 
            // DataColumn4
            // 
            this.DataColumn4.ColumnName = "Bemerkung";
            // 
            // daLager_Buchungen_Duengemittel
            // 
            this.daLager_Buchungen_Duengemittel.SelectCommand = this.comLager_Buchungen_Duengemittel;
            // 
            // comLager_Buchungen_Duengemittel
            // 
            this.comLager_Buchungen_Duengemittel.CommandText = "SELECT ID, Menge, DATUMZEIT, BEMERKUNG FROM LAGER_BUCHUNGEN_Duengemittel WHERE Due" +
                "ngemittelID = @DuengemittelID";
            this.comLager_Buchungen_Duengemittel.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@DuengemittelID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
            // 
            // grdBuchungen
            // 
            this.grdBuchungen.DataSource = this.dtLager_Buchungen_Duengemittel;
            this.grdBuchungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBuchungen.EmbeddedNavigator.Name = "";
            this.grdBuchungen.Location = new System.Drawing.Point(0, 88);
            this.grdBuchungen.MainView = this.gvBuchungen;
            this.grdBuchungen.Name = "grdBuchungen";
            this.grdBuchungen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.RepositoryItemTextEdit1 });
            this.grdBuchungen.Size = new System.Drawing.Size(608, 372);
            this.grdBuchungen.TabIndex = 1;
            this.grdBuchungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvBuchungen });
            this.grdBuchungen.DoubleClick += new System.EventHandler(this.grdBuchungen_DoubleClick);
            // 
            // gvBuchungen
            // 
            this.gvBuchungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colID, this.colDatumZeit, this.colMenge, this.colBemerkung });
            this.gvBuchungen.GridControl = this.grdBuchungen;
            this.gvBuchungen.Name = "gvBuchungen";
            this.gvBuchungen.OptionsBehavior.Editable = false;
            this.gvBuchungen.OptionsView.ShowGroupPanel = false;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colDatumZeit
            // 
            this.colDatumZeit.Caption = "Datum/Zeit";
            this.colDatumZeit.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.colDatumZeit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDatumZeit.FieldName = "DatumZeit";
            this.colDatumZeit.Name = "colDatumZeit";
            this.colDatumZeit.Visible = true;
            this.colDatumZeit.VisibleIndex = 0;
            this.colDatumZeit.Width = 123;
            // 
            // colMenge
            // 
            this.colMenge.Caption = "Menge";
            this.colMenge.ColumnEdit = this.RepositoryItemTextEdit1;
            this.colMenge.FieldName = "Menge";
            this.colMenge.Name = "colMenge";
            this.colMenge.Visible = true;
            this.colMenge.VisibleIndex = 1;
            this.colMenge.Width = 86;
            // 
            // RepositoryItemTextEdit1
            // 
            this.RepositoryItemTextEdit1.AutoHeight = false;
            this.RepositoryItemTextEdit1.Mask.EditMask = "#####0.00";
            this.RepositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.RepositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
            // 
            // colBemerkung
            // 
            this.colBemerkung.Caption = "Bemerkung";
            this.colBemerkung.FieldName = "Bemerkung";
            this.colBemerkung.Name = "colBemerkung";
            this.colBemerkung.Visible = true;
            this.colBemerkung.VisibleIndex = 2;
            this.colBemerkung.Width = 378;
            // 
            // bMain
            // 
            this.bMain.BarName = "Custom 3";
            this.bMain.DockCol = 0;
            this.bMain.DockRow = 0;
            this.bMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bMain.OptionsBar.AllowQuickCustomization = false;
            this.bMain.OptionsBar.DrawDragBorder = false;
            this.bMain.OptionsBar.MultiLine = true;
            this.bMain.OptionsBar.UseWholeRow = true;
            this.bMain.Text = "Custom 3";
            // 
            // bmMain
            // 
            this.bmMain.AllowCustomization = false;
            this.bmMain.AllowMoveBarOnToolbar = false;
            this.bmMain.AllowQuickCustomization = false;
            this.bmMain.AllowShowToolbarsPopup = false;
            this.bmMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.Bar2 });
            this.bmMain.DockControls.Add(this.barDockControlTop);
            this.bmMain.DockControls.Add(this.barDockControlBottom);
            this.bmMain.DockControls.Add(this.barDockControlLeft);
            this.bmMain.DockControls.Add(this.barDockControlRight);
            this.bmMain.Form = this;
            this.bmMain.Images = this.ilBar;
            this.bmMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btnNeu, this.btnBearbeiten, this.btnLoeschen, this.btnFirst, this.btnPrev, this.btnNext, this.btnLast, this.btnClose });
            this.bmMain.MainMenu = this.Bar2;
            this.bmMain.MaxItemId = 8;
            // 
            // Bar2
            // 
            this.Bar2.BarName = "Custom 3";
            this.Bar2.DockCol = 0;
            this.Bar2.DockRow = 0;
            this.Bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.Bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.btnNeu), new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeiten), new DevExpress.XtraBars.LinkPersistInfo(this.btnLoeschen), new DevExpress.XtraBars.LinkPersistInfo(this.btnFirst, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnPrev), new DevExpress.XtraBars.LinkPersistInfo(this.btnNext), new DevExpress.XtraBars.LinkPersistInfo(this.btnLast), new DevExpress.XtraBars.LinkPersistInfo(this.btnClose, true) });
            this.Bar2.OptionsBar.AllowQuickCustomization = false;
            this.Bar2.OptionsBar.DisableCustomization = true;
            this.Bar2.OptionsBar.DrawDragBorder = false;
            this.Bar2.OptionsBar.MultiLine = true;
            this.Bar2.OptionsBar.UseWholeRow = true;
            this.Bar2.Text = "Custom 3";
            // 
            // btnNeu
            // 
            this.btnNeu.Caption = "Neu";
            this.btnNeu.Id = 0;
            this.btnNeu.ImageIndex = 0;
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNeu_ItemClick);
            // 
            // btnBearbeiten
            // 
            this.btnBearbeiten.Caption = "Bearbeiten";
            this.btnBearbeiten.Id = 1;
            this.btnBearbeiten.ImageIndex = 1;
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeiten_ItemClick);
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Caption = "btnLoeschen";
            this.btnLoeschen.Id = 2;
            this.btnLoeschen.ImageIndex = 2;
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);
            // 
            // btnFirst
            // 
            this.btnFirst.Caption = "Erster";
            this.btnFirst.Id = 3;
            this.btnFirst.ImageIndex = 3;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFirst_ItemClick);
            // 
            // btnPrev
            // 
            this.btnPrev.Caption = "Vorheriger";
            this.btnPrev.Id = 4;
            this.btnPrev.ImageIndex = 4;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrev_ItemClick);
            // 
            // btnNext
            // 
            this.btnNext.Caption = "Nächster";
            this.btnNext.Id = 5;
            this.btnNext.ImageIndex = 5;
            this.btnNext.Name = "btnNext";
            this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
            // 
            // btnLast
            // 
            this.btnLast.Caption = "Letzter";
            this.btnLast.Id = 6;
            this.btnLast.ImageIndex = 6;
            this.btnLast.Name = "btnLast";
            this.btnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLast_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Schließen";
            this.btnClose.Id = 7;
            this.btnClose.ImageIndex = 7;
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // ilBar
            // 
            this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
            this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
            this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // AutoScaleBaseSize
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(608, 460);
            this.Controls.Add(this.grdBuchungen);
            this.Controls.Add(this.gcHeader);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TFormLager_Buchungen_Duengemittel";
            this.Text = "Manuelle Lagerbuchungen Duengemittel";
            this.Load += new System.EventHandler(this.formLager_Buchungen_Duengemittel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcHeader)).EndInit();
            this.gcHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDuengemittelBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuengemittelNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLager_Buchungen_Duengemittel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBuchungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBuchungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
            this.ResumeLayout(false);

        }

        private void formLager_Buchungen_Duengemittel_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the edit dialog with 0 where btnBearbeiten passes a booking ID. The grid reloads
        /// only when the dialog returns OK, so Cancel leaves it unchanged, and the finally block
        /// frees the dialog even if ShowDialog throws.
        /// </summary>
        private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitformLager_Buchungen_Duengemittel_Edit.TFormLager_Buchungen_Duengemittel_Edit f = new UnitformLager_Buchungen_Duengemittel_Edit.TFormLager_Buchungen_Duengemittel_Edit(this.fbCon, this.F_DuengemittelID, 0);
            try
            {
                if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    RefreshBuchungen();
                }
            }
            finally
            {
                TObjectHelper.Free(f);
            }
        }

        private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null result is counted as zero rows, so with no selection nothing happens. The
            // booking ID itself is read from the focused row's ID cell, not from this array.
            int[] rows = this.gvBuchungen.GetSelectedRows();
            if ((rows != null ? rows.Length : 0) > 0)
            {
                UnitformLager_Buchungen_Duengemittel_Edit.TFormLager_Buchungen_Duengemittel_Edit f = new UnitformLager_Buchungen_Duengemittel_Edit.TFormLager_Buchungen_Duengemittel_Edit(this.fbCon, this.F_DuengemittelID, UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvBuchungen, "ID"));
                try
                {
                    if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        RefreshBuchungen();
                    }
                }
                finally
                {
                    TObjectHelper.Free(f);
                }
            }
        }

        /// <summary>
        /// Reuses the edit handler; the null arguments are never read there.
        /// </summary>
        private void grdBuchungen_DoubleClick(object sender, EventArgs e)
        {
            btnBearbeiten_ItemClick(null, null);
        }

        private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] rows = this.gvBuchungen.GetSelectedRows();
            if ((rows != null ? rows.Length : 0) > 0)
            {
                // Only the Yes answer deletes; No or closing the box leaves the data untouched.
                if (System.Windows.Forms.MessageBox.Show(this, "Möchten Sie diese Buchung wirklich löschen?", "Löschen", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand fbCmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LAGER_BUCHUNGEN_Duengemittel WHERE ID = @ID", this.fbCon);
                    try
                    {
                        fbCmd.Prepare();
                        // The key comes from the ID column of the focused row, so only that one
                        // booking is deleted.
                        fbCmd.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvBuchungen, "ID");
                        fbCmd.ExecuteNonQuery();
                        // Reloads from the database so the deleted row disappears from the grid.
                        RefreshBuchungen();
                    }
                    finally
                    {
                        TObjectHelper.Free(fbCmd);
                    }
                }
            }
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When the form was opened with ShowDialog, setting DialogResult closes it and hands
            // OK back to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // All four navigation buttons call the same shared helper and differ only in the
            // position value they pass.
            UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvBuchungen, TGridPosition.gpFirst);
        }

        private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvBuchungen, TGridPosition.gpPrev);
        }

        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvBuchungen, TGridPosition.gpNext);
        }

        private void btnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvBuchungen, TGridPosition.gpLast);
        }

        protected override void Dispose(bool Disposing)
        {
            // Disposes the designer container, and with it the bar manager and image list, only on
            // an explicit dispose, not from a finalizer.
            if (Disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(Disposing);
        }

        internal void RefreshBuchungen()
        {
            // The table has no primary key, so Fill alone would append the fetched rows to the old
            // ones. Without this Clear, each refresh would duplicate every booking.
            this.dtLager_Buchungen_Duengemittel.Clear();
            // The parameter is set on every call, so the query always uses the current
            // F_DuengemittelID.
            this.comLager_Buchungen_Duengemittel.Parameters["@DuengemittelID"].Value = this.F_DuengemittelID;
            this.daLager_Buchungen_Duengemittel.Fill(this.dtLager_Buchungen_Duengemittel);
        }

        public TFormLager_Buchungen_Duengemittel(FirebirdSql.Data.FirebirdClient.FbConnection con)
        {
            // Must run first, because it creates the command that the next two lines configure.
            InitializeComponent();
            this.fbCon = con;
            // Without this line the adapter's select command has no connection and
            // RefreshBuchungen cannot fill the table.
            this.comLager_Buchungen_Duengemittel.Connection = this.fbCon;
        }

        /// <summary>
        /// Needs fbCon, so it may only be set after the constructor has run.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int DuengemittelID
        {
            set
            {
                // Stored before the query, because both the lookup below and RefreshBuchungen read
                // the field.
                this.F_DuengemittelID = value;
                FirebirdSql.Data.FirebirdClient.FbCommand fbCmd = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT NR, BEZEICHNUNG FROM Duengemittel WHERE ID = @ID", this.fbCon);
                FirebirdSql.Data.FirebirdClient.FbDataReader fbRead = default(FirebirdSql.Data.FirebirdClient.FbDataReader);
                try
                {
                    fbCmd.Prepare();
                    fbCmd.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = this.F_DuengemittelID;
                    fbRead = fbCmd.ExecuteReader();
                    // If no fertilizer row matches, the header text boxes keep their previous
                    // contents, while the grid is still refreshed for the new ID.
                    if (fbRead.Read())
                    {
                        this.txtDuengemittelNr.Text = fbRead.GetString(0);
                        this.txtDuengemittelBezeichnung.Text = fbRead.GetString(1);
                    }
                    // The reader is closed, and in the finally block freed together with the
                    // command, before RefreshBuchungen runs its own query on the same connection.
                    fbRead.Close();
                }
                finally
                {
                    TObjectHelper.Free(fbRead);
                    TObjectHelper.Free(fbCmd);
                }
                RefreshBuchungen();
            }
            get
            {
                // Returns the stored key without going to the database.
                int result = F_DuengemittelID;

                return result;
            }
        }
    }
}
