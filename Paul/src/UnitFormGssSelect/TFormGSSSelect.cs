/*
 * Shows the rows of the GSS table in a read-only grid and lets the user add, edit, delete and step
 * through them from a toolbar. The caller supplies the Firebird connection through fbCon; on load
 * it is handed to the adapter's commands and RefreshGSS fills dtGSS, which the grid is bound to.
 * Adding and editing open TFormGssEdit with the same connection and reload the list when that
 * dialog returns OK. Deleting runs its own DELETE statement and then reloads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using Borland.Delphi;
using Borland.Delphi.Classes;
using UnitCommon;
using UnitFormGssEdit;
using Borland.Delphi.System;

namespace UnitFormGssSelect
{
    [Borland.Delphi.TUnitNameAttribute("UnitFormGssSelect")]
    public partial class TFormGSSSelect : UnitFormStandard.TFormStandard
    {
        /// <summary>
        /// Owns the bar manager and image list; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtGSS;
        private System.Data.DataColumn DataColumn1;
        private System.Data.DataColumn DataColumn2;
        private System.Windows.Forms.PictureBox PictureBox1;
        private DevExpress.XtraGrid.GridControl grdGSS;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGSS;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colSchlagwort;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGSS;
        private FirebirdSql.Data.FirebirdClient.FbCommand comGSS;
        private FirebirdSql.Data.FirebirdClient.FbCommand comGSSInsert;
        private FirebirdSql.Data.FirebirdClient.FbCommand comGSSUpdate;
        private FirebirdSql.Data.FirebirdClient.FbCommand comGSSDelete;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
        private System.Data.DataColumn DataColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colRSS;
        private DevExpress.XtraBars.BarManager bmMain;
        private DevExpress.XtraBars.Bar bMain;
        private DevExpress.XtraBars.BarButtonItem btnNeu;
        private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
        private DevExpress.XtraBars.BarButtonItem btnLoeschen;
        private DevExpress.XtraBars.BarButtonItem btnErster;
        private DevExpress.XtraBars.BarButtonItem btnVorheriger;
        private DevExpress.XtraBars.BarButtonItem btnNaechster;
        private DevExpress.XtraBars.BarButtonItem btnLetzter;
        private DevExpress.XtraBars.BarButtonItem btnBeenden;
        private System.Windows.Forms.ImageList ilBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// InitializeComponent creates it with no connection string, so the caller must set or
        /// replace it before the form loads, because Load copies whatever it then holds into the
        /// commands.
        /// </summary>
        public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;

        /// <summary>
        /// The SELECT left-joins RSS so that keywords without a feed still appear, and IIF shows
        /// 'Alle Feeds' for them. The ID column is bound but not visible, yet the edit and delete
        /// handlers read it to find the record.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormGSSSelect));
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.ds = new System.Data.DataSet();
            this.dtGSS = new System.Data.DataTable();
            this.DataColumn1 = new System.Data.DataColumn();
            this.DataColumn2 = new System.Data.DataColumn();
            this.DataColumn6 = new System.Data.DataColumn();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.grdGSS = new DevExpress.XtraGrid.GridControl();
            this.gvGSS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchlagwort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRSS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.daGSS = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comGSSDelete = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comGSSInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comGSS = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comGSSUpdate = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
            this.bMain = new DevExpress.XtraBars.Bar();
            this.btnNeu = new DevExpress.XtraBars.BarButtonItem();
            this.btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
            this.btnErster = new DevExpress.XtraBars.BarButtonItem();
            this.btnVorheriger = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaechster = new DevExpress.XtraBars.BarButtonItem();
            this.btnLetzter = new DevExpress.XtraBars.BarButtonItem();
            this.btnBeenden = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ilBar = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
																	this.dtGSS});
            // 
            // dtGSS
            // 
            this.dtGSS.Columns.AddRange(new System.Data.DataColumn[] {
																		 this.DataColumn1,
																		 this.DataColumn2,
																		 this.DataColumn6});
            this.dtGSS.TableName = "GSS";
            // 
            // DataColumn1
            // 
            this.DataColumn1.ColumnName = "ID";
            this.DataColumn1.DataType = typeof(int);
            // 
            // DataColumn2
            // 
            this.DataColumn2.ColumnName = "Schlagwort";
            // 
            // DataColumn6
            // 
            this.DataColumn6.Caption = "RSS";
            this.DataColumn6.ColumnName = "RSS";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(0, 34);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(80, 371);
            this.PictureBox1.TabIndex = 7;
            this.PictureBox1.TabStop = false;
            // 
            // grdGSS
            // 
            this.grdGSS.DataSource = this.dtGSS;
            this.grdGSS.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdGSS.EmbeddedNavigator
            // 
            this.grdGSS.EmbeddedNavigator.Name = "";
            this.grdGSS.Location = new System.Drawing.Point(80, 34);
            this.grdGSS.MainView = this.gvGSS;
            this.grdGSS.Name = "grdGSS";
            this.grdGSS.Size = new System.Drawing.Size(504, 371);
            this.grdGSS.TabIndex = 8;
            this.grdGSS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								  this.gvGSS});
            this.grdGSS.DoubleClick += new System.EventHandler(this.grdGSS_DoubleClick);
            // 
            // gvGSS
            // 
            this.gvGSS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																						 this.colID,
																						 this.colSchlagwort,
																						 this.colRSS});
            this.gvGSS.GridControl = this.grdGSS;
            this.gvGSS.Name = "gvGSS";
            this.gvGSS.OptionsBehavior.Editable = false;
            this.gvGSS.OptionsView.ShowGroupPanel = false;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colSchlagwort
            // 
            this.colSchlagwort.Caption = "Schlagwort";
            this.colSchlagwort.FieldName = "Schlagwort";
            this.colSchlagwort.Name = "colSchlagwort";
            this.colSchlagwort.Visible = true;
            this.colSchlagwort.VisibleIndex = 0;
            // 
            // colRSS
            // 
            this.colRSS.Caption = "RSS";
            this.colRSS.FieldName = "RSS";
            this.colRSS.Name = "colRSS";
            this.colRSS.Visible = true;
            this.colRSS.VisibleIndex = 1;
            // 
            // daGSS
            // 
            this.daGSS.DeleteCommand = this.comGSSDelete;
            this.daGSS.InsertCommand = this.comGSSInsert;
            this.daGSS.SelectCommand = this.comGSS;
            this.daGSS.UpdateCommand = this.comGSSUpdate;
            // 
            // comGSSDelete
            // 
            this.comGSSDelete.CommandText = "DELETE FROM GSS WHERE GSS.ID = @ID";
            this.comGSSDelete.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
            // 
            // comGSSInsert
            // 
            this.comGSSInsert.CommandText = "INSERT INTO GSS(ID, SCHLAGWORT, RSSID) VALUES (GEN_ID(ID_GSS, 1), @SCHLAGWORT, @R" +
                "SSID)";
            this.comGSSInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@SCHLAGWORT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SCHLAGWORT", System.Data.DataRowVersion.Original, null));
            this.comGSSInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@RSSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "RSSID", System.Data.DataRowVersion.Original, null));
            // 
            // comGSS
            // 
            this.comGSS.CommandText = "SELECT gss.ID, gss.SCHLAGWORT, IIF(rss.bezeichnung is null, 'Alle Feeds', rss.bezeichnung) as RSS\r\n" +
                "FROM GSS\r\n" +
                "left outer join rss on rss.id = gss.rssid";
            // 
            // comGSSUpdate
            // 
            this.comGSSUpdate.CommandText = "UPDATE GSS SET SCHLAGWORT = @SCHLAGWORT, RSSID = @RSSID WHERE ID = @ID";
            this.comGSSUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
            this.comGSSUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@SCHLAGWORT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SCHLAGWORT", System.Data.DataRowVersion.Original, null));
            this.comGSSUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@RSSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "RSSID", System.Data.DataRowVersion.Original, null));
            // 
            // bmMain
            // 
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
																			 this.btnBeenden});
            this.bmMain.MainMenu = this.bMain;
            this.bmMain.MaxItemId = 8;
            // 
            // bMain
            // 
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
																							   new DevExpress.XtraBars.LinkPersistInfo(this.btnBeenden, true)});
            this.bMain.OptionsBar.AllowQuickCustomization = false;
            this.bMain.OptionsBar.DrawDragBorder = false;
            this.bMain.OptionsBar.MultiLine = true;
            this.bMain.OptionsBar.UseWholeRow = true;
            this.bMain.Text = "Custom 3";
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
            // ilBar
            // 
            this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
            this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
            this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // TFormGSSSelect
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(584, 405);
            this.Controls.Add(this.grdGSS);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TFormGSSSelect";
            this.Text = "Globale SchlagwortSuche";
            this.Load += new System.EventHandler(this.FormGSSSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Connections are attached here rather than in InitializeComponent so a connection
        /// assigned after construction is the one used; without this, Fill in RefreshGSS has no
        /// connection.
        /// </summary>
        private void FormGSSSelect_Load(object sender, System.EventArgs e)
        {
            this.comGSS.Connection = fbCon;
            this.comGSSDelete.Connection = fbCon;
            this.comGSSUpdate.Connection = fbCon;
            this.comGSSInsert.Connection = fbCon;
            RefreshGSS();
        }

        /// <summary>
        /// The using block disposes the dialog whether or not it returned OK, and the list is
        /// reloaded only on OK.
        /// </summary>
        private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (TFormGssEdit F = new TFormGssEdit(fbCon, 0))
            {
                if (F.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                  RefreshGSS();
            };
        }

        /// <summary>
        /// On a form shown with ShowDialog, setting DialogResult closes it and returns OK to the
        /// caller.
        /// </summary>
        private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// All four navigation buttons delegate to the shared MoveGridPosition helper on gvGSS.
        /// </summary>
        private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvGSS, TGridPosition.gpFirst);
        }

        private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvGSS, TGridPosition.gpPrev);
        }

        private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvGSS, TGridPosition.gpNext);
        }

        private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvGSS, TGridPosition.gpLast);
        }

        private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // With no selected row nothing happens, so no ID is read from an empty grid.
            if (gvGSS.GetSelectedRows().Length > 0)
            {
                // The ID is read from the current row's hidden ID column.
                using (TFormGssEdit F = new TFormGssEdit(fbCon, UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvGSS, "ID")))
                {
                    if (F.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        RefreshGSS();
                };
            }
        }

        private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The && short-circuits, so the confirmation box appears only when a row is selected.
            if (gvGSS.GetSelectedRows().Length > 0 && MessageBox.Show(this, "Möchten Sie dieses Schlagwort wirklich löschen?",
                "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Runs directly against the database, so the row is gone before the grid reloads;
                // a database error here propagates to the caller.
                using (FirebirdSql.Data.FirebirdClient.FbCommand DelArtikel = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM GSS WHERE GSS.ID = @ID", fbCon))
                {

                    DelArtikel.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value =
                    UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvGSS, "ID");
                    DelArtikel.ExecuteNonQuery();
                    RefreshGSS();
                };
            }
        }

        /// <summary>
        /// Double-click reuses the edit path; the null event args are never read by that handler.
        /// </summary>
        private void grdGSS_DoubleClick(object sender, System.EventArgs e)
        {
            btnBearbeiten_ItemClick(btnBearbeiten, null);
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, not from the finalizer
        /// path.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }
        public TFormGSSSelect() : base() { InitializeComponent(); }

        // alle SchlagwoertsuchenDaten werden geladen
        public void RefreshGSS()
        {
            // dtGSS has no primary key, so without Clear each Fill would append a second copy of
            // every row instead of merging.
            dtGSS.Clear();
            daGSS.Fill(dtGSS);
        }
    }
}
