/*
 * Shows the farms table in a read-only grid and runs the toolbar actions on it. On Load the select
 * command is bound to fbCon and RefreshGrid fills dtBetriebe, which the grid displays, so fbCon
 * has to hold the caller's connection before the form is shown. New and Edit open TFormBetriebEdit
 * modally, with ID 0 or the focused row's ID, and reload the grid afterwards. Delete refuses farms
 * that still have parcels, asks for confirmation and removes contact persons before the farm.
 * Printing fills a report with a dataset built by TPaulCommon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Borland.Delphi;
using Borland.Delphi.Units;
using System.Windows.Forms;
using System.Data;
using Borland.Vcl;
using UnitFormReportViewer;
using UnitFormStandard;

namespace UnitFormBetriebSelect
{
    /// <summary>
    /// Liste der Betriebe (Stammdaten > Betriebe) mit Neu, Bearbeiten, Löschen, Blättern und Druck.
    /// </summary>
    [TUnitName("UnitFormBetriebSelect")]
    public class TFormBetriebSelect : UnitFormStandard.TFormStandard
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grdBetriebe;
        private System.Data.DataSet dsGrid;
        private System.Data.DataTable dtBetriebe;
        private System.Data.DataColumn DataColumn1;
        private System.Data.DataColumn DataColumn2;
        private System.Data.DataColumn DataColumn3;
        private System.Data.DataColumn DataColumn4;
        private System.Data.DataColumn DataColumn5;
        private System.Data.DataColumn DataColumn6;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGrid;
        private FirebirdSql.Data.FirebirdClient.FbCommand comGrid;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBetriebe;
        /// <summary>
        /// ID is never made visible, so it stays hidden but still supplies the key that Edit and
        /// Delete read.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colNR;
        private DevExpress.XtraGrid.Columns.GridColumn colBETRIEBNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colVORNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colORT;
        private DevExpress.XtraBars.BarManager bmMain;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bMain;
        private DevExpress.XtraBars.BarButtonItem btnNeu;
        private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
        private DevExpress.XtraBars.BarButtonItem btnLoeschen;
        private DevExpress.XtraBars.BarButtonItem btnErster;
        private DevExpress.XtraBars.BarButtonItem btnVorheriger;
        private DevExpress.XtraBars.BarButtonItem btnNaechster;
        private DevExpress.XtraBars.BarButtonItem btnLetzter;
        private DevExpress.XtraBars.BarButtonItem btnSchliessen;
        private System.Windows.Forms.ImageList ilBar;
        private DevExpress.XtraBars.BarSubItem BarSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnDrucken;
        private DevExpress.XtraBars.BarButtonItem btnVorschau;
        public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;

        /// <summary>
        /// Designer setup: binds daGrid to comGrid and the grid to dtBetriebe, makes the view
        /// read-only, and wires the toolbar items, the double-click and the Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.dsGrid = new System.Data.DataSet();
            this.dtBetriebe = new System.Data.DataTable();
            this.DataColumn1 = new System.Data.DataColumn();
            this.DataColumn2 = new System.Data.DataColumn();
            this.DataColumn3 = new System.Data.DataColumn();
            this.DataColumn4 = new System.Data.DataColumn();
            this.DataColumn5 = new System.Data.DataColumn();
            this.DataColumn6 = new System.Data.DataColumn();
            this.daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.grdBetriebe = new DevExpress.XtraGrid.GridControl();
            this.gvBetriebe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBETRIEBNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVORNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
            this.bMain = new DevExpress.XtraBars.Bar();
            this.btnNeu = new DevExpress.XtraBars.BarButtonItem();
            this.btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
            this.btnErster = new DevExpress.XtraBars.BarButtonItem();
            this.btnVorheriger = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaechster = new DevExpress.XtraBars.BarButtonItem();
            this.btnLetzter = new DevExpress.XtraBars.BarButtonItem();
            this.BarSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnVorschau = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrucken = new DevExpress.XtraBars.BarButtonItem();
            this.btnSchliessen = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ilBar = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBetriebe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBetriebe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBetriebe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
            this.SuspendLayout();
            this.dsGrid.DataSetName = "NewDataSet";
            this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
            this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {
                this.dtBetriebe});
            this.dtBetriebe.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn1,
            this.DataColumn2,
            this.DataColumn3,
            this.DataColumn4,
            this.DataColumn5,
            this.DataColumn6});
            this.dtBetriebe.TableName = "Betriebe";
            this.DataColumn1.ColumnName = "ID";
            this.DataColumn1.DataType = typeof(int);
            this.DataColumn2.ColumnName = "NR";
            this.DataColumn2.DataType = typeof(int);
            this.DataColumn3.ColumnName = "BETRIEBNAME";
            this.DataColumn4.ColumnName = "NAME";
            this.DataColumn5.ColumnName = "VORNAME";
            this.DataColumn6.ColumnName = "ORT";
            this.daGrid.SelectCommand = this.comGrid;
            this.comGrid.CommandText = "SELECT ID, NR, BETRIEBNAME, NAME, VORNAME, ORT FROM BETRIEBE";
            this.grdBetriebe.DataSource = this.dtBetriebe;
            this.grdBetriebe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBetriebe.EmbeddedNavigator.Name = "";
            this.grdBetriebe.Location = new System.Drawing.Point(0, 34);
            this.grdBetriebe.MainView = this.gvBetriebe;
            this.grdBetriebe.Name = "grdBetriebe";
            this.grdBetriebe.Size = new System.Drawing.Size(496, 251);
            this.grdBetriebe.TabIndex = 3;
            this.grdBetriebe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBetriebe});
            this.grdBetriebe.DoubleClick += new System.EventHandler(this.grdBetriebe_DoubleClick);
            this.gvBetriebe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colNR,
            this.colBETRIEBNAME,
            this.colNAME,
            this.colVORNAME,
            this.colORT});
            this.gvBetriebe.GridControl = this.grdBetriebe;
            this.gvBetriebe.Name = "gvBetriebe";
            this.gvBetriebe.OptionsBehavior.Editable = false;
            this.gvBetriebe.OptionsView.ShowGroupPanel = false;
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colNR.Caption = "Nr.";
            this.colNR.FieldName = "NR";
            this.colNR.Name = "colNR";
            this.colNR.Visible = true;
            this.colNR.VisibleIndex = 0;
            this.colNR.Width = 42;
            this.colBETRIEBNAME.Caption = "Betrieb";
            this.colBETRIEBNAME.FieldName = "BETRIEBNAME";
            this.colBETRIEBNAME.Name = "colBETRIEBNAME";
            this.colBETRIEBNAME.Visible = true;
            this.colBETRIEBNAME.VisibleIndex = 1;
            this.colBETRIEBNAME.Width = 158;
            this.colNAME.Caption = "Name";
            this.colNAME.FieldName = "NAME";
            this.colNAME.Name = "colNAME";
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 2;
            this.colNAME.Width = 138;
            this.colVORNAME.Caption = "Vorname";
            this.colVORNAME.FieldName = "VORNAME";
            this.colVORNAME.Name = "colVORNAME";
            this.colVORNAME.Visible = true;
            this.colVORNAME.VisibleIndex = 3;
            this.colVORNAME.Width = 54;
            this.colORT.Caption = "Ort";
            this.colORT.FieldName = "ORT";
            this.colORT.Name = "colORT";
            this.colORT.Visible = true;
            this.colORT.VisibleIndex = 4;
            this.colORT.Width = 83;
            this.bmMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bMain});
            this.bmMain.DockControls.Add(this.barDockControlTop);
            this.bmMain.DockControls.Add(this.barDockControlBottom);
            this.bmMain.DockControls.Add(this.barDockControlLeft);
            this.bmMain.DockControls.Add(this.barDockControlRight);
            this.bmMain.Form = this;
            this.bmMain.Images = this.ilBar;
            this.bmMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNeu,
            this.btnBearbeiten,
            this.btnLoeschen,
            this.btnErster,
            this.btnVorheriger,
            this.btnNaechster,
            this.btnLetzter,
            this.btnSchliessen,
            this.BarSubItem1,
            this.btnDrucken,
            this.btnVorschau});
            this.bmMain.MainMenu = this.bMain;
            this.bmMain.MaxItemId = 12;
            this.bMain.BarName = "Custom 3";
            this.bMain.DockCol = 0;
            this.bMain.DockRow = 0;
            this.bMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNeu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLoeschen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnErster, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVorheriger),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaechster),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLetzter),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BarSubItem1, "", true, true, true, 0, ((System.Drawing.Image)(null)), DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSchliessen, true)});
            this.bMain.OptionsBar.AllowQuickCustomization = false;
            this.bMain.OptionsBar.DrawDragBorder = false;
            this.bMain.OptionsBar.MultiLine = true;
            this.bMain.OptionsBar.UseWholeRow = true;
            this.bMain.Text = "Custom 3";
            this.btnNeu.Caption = "Neu";
            this.btnNeu.Hint = "Neu";
            this.btnNeu.Id = 0;
            this.btnNeu.ImageIndex = 0;
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNeu_ItemClick);
            this.btnBearbeiten.Caption = "Bearbeiten";
            this.btnBearbeiten.Hint = "Bearbeiten";
            this.btnBearbeiten.Id = 1;
            this.btnBearbeiten.ImageIndex = 1;
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeiten_ItemClick);
            this.btnLoeschen.Caption = "Löschen";
            this.btnLoeschen.Hint = "Löschen";
            this.btnLoeschen.Id = 2;
            this.btnLoeschen.ImageIndex = 2;
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);
            this.btnErster.Caption = "Erster";
            this.btnErster.Hint = "Erster";
            this.btnErster.Id = 3;
            this.btnErster.ImageIndex = 3;
            this.btnErster.Name = "btnErster";
            this.btnErster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnErster_ItemClick);
            this.btnVorheriger.Caption = "Vorheriger";
            this.btnVorheriger.Hint = "Vorheriger";
            this.btnVorheriger.Id = 4;
            this.btnVorheriger.ImageIndex = 4;
            this.btnVorheriger.Name = "btnVorheriger";
            this.btnVorheriger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorheriger_ItemClick);
            this.btnNaechster.Caption = "Nächster";
            this.btnNaechster.Hint = "Nächster";
            this.btnNaechster.Id = 5;
            this.btnNaechster.ImageIndex = 5;
            this.btnNaechster.Name = "btnNaechster";
            this.btnNaechster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaechster_ItemClick);
            this.btnLetzter.Caption = "Letzter";
            this.btnLetzter.Hint = "Letzter";
            this.btnLetzter.Id = 6;
            this.btnLetzter.ImageIndex = 6;
            this.btnLetzter.Name = "btnLetzter";
            this.btnLetzter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLetzter_ItemClick);
            this.BarSubItem1.Hint = "Drucken/Vorschau";
            this.BarSubItem1.Id = 9;
            this.BarSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVorschau),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDrucken)});
            this.BarSubItem1.Name = "BarSubItem1";
            this.btnVorschau.Caption = "Seitenvorschau";
            this.btnVorschau.Hint = "Seitenvorschau";
            this.btnVorschau.Id = 11;
            this.btnVorschau.Name = "btnVorschau";
            this.btnVorschau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorschau_ItemClick);
            this.btnDrucken.Caption = "Drucken";
            this.btnDrucken.Hint = "Drucken";
            this.btnDrucken.Id = 10;
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrucken_ItemClick);
            this.btnSchliessen.Caption = "Schließen";
            this.btnSchliessen.Id = 7;
            this.btnSchliessen.ImageIndex = 7;
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSchliessen_ItemClick);
            this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
            this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(496, 285);
            this.Controls.Add(this.grdBetriebe);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "TFormBetriebSelect";
            this.Text = "Betriebe";
            this.Load += new System.EventHandler(this.formBetriebSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBetriebe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBetriebe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBetriebe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
            this.ResumeLayout(false);

        }




        private void formBetriebSelect_Load(object sender, System.EventArgs e)
        {
            // fbCon can be replaced after construction, so the select command takes the connection
            // here rather than in InitializeComponent.
            daGrid.SelectCommand.Connection = fbCon;
            RefreshGrid();
        }

        private void grdBetriebe_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click takes the Edit path; the null event arguments are not read there.
            btnBearbeiten_ItemClick(sender, null);
        }

        private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            unitFormBetriebEdit.TFormBetriebEdit frm = new unitFormBetriebEdit.TFormBetriebEdit();
            try
            {
                frm.fbCon = fbCon;
                frm.Owner = this;
                // ID 0 is passed instead of the ID of an existing farm.
                frm.iID = 0;
                frm.ShowDialog();
                // The grid is reloaded whatever the dialog returned.
                RefreshGrid();
            }
            finally
            {
                TObjectHelper.Free(frm);
            }
        }

        private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selRows = gvBetriebe.GetSelectedRows();
            // GetSelectedRows may return null; with nothing selected the button does nothing.
            if ((selRows != null ? selRows.Length : 0) > 0)
            {
                unitFormBetriebEdit.TFormBetriebEdit frm = new unitFormBetriebEdit.TFormBetriebEdit();
                try
                {
                    frm.fbCon = fbCon;
                    frm.Owner = this;
                    // The ID comes from the focused row.
                    frm.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvBetriebe, "ID");
                    frm.ShowDialog();
                    RefreshGrid();
                }
                finally
                {
                    TObjectHelper.Free(frm);
                }
            }
        }

        private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand com;
            int[] selRows = gvBetriebe.GetSelectedRows();
            if ((selRows != null ? selRows.Length : 0) > 0)
            {
                // The parcel check runs before the question, so a farm that cannot be deleted
                // never reaches the confirmation.
                if (CheckDelete(UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvBetriebe, "ID")))
                {
                    // Button2 (No) is the default; any result other than No goes on to delete.
                    if ((MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", (MessageBoxButtons)(MessageBoxButtons.YesNo), (MessageBoxIcon)(MessageBoxIcon.Question), (MessageBoxDefaultButton)(MessageBoxDefaultButton.Button2)) != System.Windows.Forms.DialogResult.No))
                    {
                        com = new FirebirdSql.Data.FirebirdClient.FbCommand();
                        try
                        {
                            com.Connection = fbCon;
                            // One @ID parameter serves both statements.
                            com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvBetriebe, "ID");
                            // Contact persons are deleted first, since they refer to the farm
                            // through BETRIEBID.
                            com.CommandText = "DELETE FROM BETRIEBE_ANSPRECHPARTNER WHERE BETRIEBID = @ID";
                            com.ExecuteNonQuery();
                            com.CommandText = "DELETE FROM BETRIEBE WHERE ID = @ID";
                            com.ExecuteNonQuery();
                            RefreshGrid();
                        }
                        finally
                        {
                            TObjectHelper.Free(com);
                        }
                    }
                }
            }
        }

        private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The navigation buttons only move the focused row; MoveGridPosition does the work.
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvBetriebe, UnitCommon.TGridPosition.gpFirst);
        }

        private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvBetriebe, UnitCommon.TGridPosition.gpPrev);
        }

        private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvBetriebe, UnitCommon.TGridPosition.gpNext);
        }

        private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvBetriebe, UnitCommon.TGridPosition.gpLast);
        }

        private void btnSchliessen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnDrucken_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Print(false);
        }

        private void btnVorschau_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Print(true);
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Ein Betrieb, dem noch Parzellen zugeordnet sind, wird nicht gelöscht.
        /// </summary>
        internal bool CheckDelete(int iID)
        {
            // Counts the parcels with this BETRIEBID; any count above 0 blocks the deletion and
            // shows an error.
            FirebirdSql.Data.FirebirdClient.FbCommand com = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT COUNT(*) FROM PARZELLEN WHERE BETRIEBID = @ID", fbCon);
            try
            {
                com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
                if (UnitCommon.Units.UnitCommon.ConvertInt(com.ExecuteScalar()) > 0)
                {
                    MessageBox.Show(this, "Dem Betrieb sind noch Parzellen zugeordnet, er kann daher nicht gelöscht werden!", "Fehler", (MessageBoxButtons)(MessageBoxButtons.OK), (MessageBoxIcon)(MessageBoxIcon.Error));
                    return false;
                }
            }
            finally
            {
                TObjectHelper.Free(com);
            }
            return true;
        }

        internal void Print(bool bVorschau)
        {
            UnitFormReportViewer.TFormReportViewer frm = new UnitFormReportViewer.TFormReportViewer();
            UnitPaulCommon.TPaulCommon commdll = new UnitPaulCommon.TPaulCommon(fbCon);
            try
            {
                // The report file lies in the Reports folder; its data is the BETRIEBE table as
                // loaded by TPaulCommon.
                frm.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportStammdatenBetriebe;
                frm.DataSource = commdll.GetDataSetWithTables(new string[] {
                "BETRIEBE"});
                // A preview shows the viewer modally over this form; otherwise PrintReport runs
                // without showing it.
                if (bVorschau)
                {
                    frm.ShowDialog(this);
                }
                else
                {
                    frm.PrintReport();
                }
            }
            finally
            {
                // The viewer and the TPaulCommon helper are both freed, even when loading or
                // printing throws.
                TObjectHelper.Free(frm);
                commdll.Free();
            }
        }

        public TFormBetriebSelect()
        {
            InitializeComponent();
        }

        static TFormBetriebSelect()
        {
            // Forces the class constructor of UnitFormBetriebSelect.Units.UnitFormBetriebSelect to
            // run before this form is first used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormBetriebSelect.Units.UnitFormBetriebSelect).TypeHandle);
        }

        public void RefreshGrid()
        {
            // Clearing first keeps Fill from adding to the old rows; the table name "Betriebe"
            // matches dtBetriebe, so the rows land in the table bound to the grid.
            dsGrid.Clear();
            daGrid.Fill(dsGrid, "Betriebe");
        }
    }
}
