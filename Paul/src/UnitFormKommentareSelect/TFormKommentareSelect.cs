/*
 * Shows the rows of the Kommentare table in a read-only DevExpress grid, with a toolbar for
 * adding, editing, deleting, moving between rows, printing or previewing, and closing. The Load
 * handler attaches the select command to fbCon and fills the grid, and every change reloads the
 * grid afterwards. Adding and editing open a separate edit form on the same connection, passing it
 * a record ID. Deleting first counts references in BUCHUNGEN_KOMMENTARE and only asks for
 * confirmation and deletes when that count is zero.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Borland.Delphi;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FirebirdSql.Data.FirebirdClient;
using System.Drawing.Printing;

namespace UnitFormKommentareSelect {
	[TUnitName("UnitFormKommentareSelect")]
	public class TFormKommentareSelect : global::UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraGrid.GridControl grdKommentare;

		private System.Data.DataSet dsGrid;

		private System.Data.DataTable dtKommentare;

		private System.Data.DataColumn DataColumn1;

		private System.Data.DataColumn DataColumn2;

		private System.Data.DataColumn DataColumn3;

		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGrid;

		private FirebirdSql.Data.FirebirdClient.FbCommand comGrid;

		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;

		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;

		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;

		private DevExpress.XtraGrid.Views.Grid.GridView gvKommentare;

		private DevExpress.XtraGrid.Columns.GridColumn colID;

		private DevExpress.XtraGrid.Columns.GridColumn colNR;

		private DevExpress.XtraGrid.Columns.GridColumn colBEZEICHNUNG;

		private DevExpress.XtraBars.BarManager bmMain;

		private DevExpress.XtraBars.BarDockControl barDockControlTop;

		private DevExpress.XtraBars.BarDockControl barDockControlBottom;

		private DevExpress.XtraBars.BarDockControl barDockControlLeft;

		private DevExpress.XtraBars.BarDockControl barDockControlRight;

		private DevExpress.XtraBars.Bar Bar2;

		private DevExpress.XtraBars.BarButtonItem btnNeu;

		private DevExpress.XtraBars.BarButtonItem btnBearbeiten;

		private DevExpress.XtraBars.BarButtonItem btnLoeschen;

		private DevExpress.XtraBars.BarButtonItem btnErster;

		private DevExpress.XtraBars.BarButtonItem btnVorheriger;

		private DevExpress.XtraBars.BarButtonItem btnNaechster;

		private DevExpress.XtraBars.BarButtonItem btnLetzter;

		private DevExpress.XtraBars.BarButtonItem btnBeenden;

		private System.Windows.Forms.ImageList ilBar;

		private DevExpress.XtraBars.BarSubItem BarSubItem1;

		private DevExpress.XtraBars.BarButtonItem btnDrucken;

		private DevExpress.XtraBars.BarButtonItem btnVorschau;

		/// <summary>
		/// Public connection shared by the grid adapter, the edit forms, the delete and check
		/// commands and the report data. The Load handler binds the grid to whatever it holds at
		/// that moment.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		/// <summary>
		/// Binds the grid to dtKommentare and gives the adapter its select statement. colID has no
		/// Visible setting, so only NR and BEZEICHNUNG are shown, but ID stays available for
		/// lookups.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormKommentareSelect));
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsGrid = new System.Data.DataSet();
			this.dtKommentare = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.grdKommentare = new DevExpress.XtraGrid.GridControl();
			this.gvKommentare = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
			this.Bar2 = new DevExpress.XtraBars.Bar();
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
			this.btnBeenden = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.ilBar = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKommentare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdKommentare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvKommentare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// dsGrid
			// 
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {
							this.dtKommentare});
			// 
			// dtKommentare
			// 
			this.dtKommentare.Columns.AddRange(new System.Data.DataColumn[] {
							this.DataColumn1,
							this.DataColumn2,
							this.DataColumn3});
			this.dtKommentare.TableName = "Kommentare";
			// 
			// DataColumn1
			// 
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			// 
			// DataColumn2
			// 
			this.DataColumn2.ColumnName = "NR";
			this.DataColumn2.DataType = typeof(int);
			// 
			// DataColumn3
			// 
			this.DataColumn3.Caption = "Bezeichnung";
			this.DataColumn3.ColumnName = "BEZEICHNUNG";
			// 
			// daGrid
			// 
			this.daGrid.SelectCommand = this.comGrid;
			// 
			// comGrid
			// 
			this.comGrid.CommandText = "select ID, NR, BEZEICHNUNG FROM Kommentare";
			// 
			// grdKommentare
			// 
			this.grdKommentare.DataSource = this.dtKommentare;
			this.grdKommentare.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdKommentare.EmbeddedNavigator.Name = "";
			this.grdKommentare.Location = new System.Drawing.Point(0, 34);
			this.grdKommentare.MainView = this.gvKommentare;
			this.grdKommentare.Name = "grdKommentare";
			this.grdKommentare.Size = new System.Drawing.Size(496, 251);
			this.grdKommentare.TabIndex = 3;
			this.grdKommentare.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
							this.gvKommentare});
			this.grdKommentare.DoubleClick += new System.EventHandler(this.grdKommentare_DoubleClick);
			// 
			// gvKommentare
			// 
			this.gvKommentare.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
							this.colID,
							this.colNR,
							this.colBEZEICHNUNG});
			this.gvKommentare.GridControl = this.grdKommentare;
			this.gvKommentare.Name = "gvKommentare";
			this.gvKommentare.OptionsBehavior.Editable = false;
			this.gvKommentare.OptionsView.ShowGroupPanel = false;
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
			this.colNR.Width = 53;
			// 
			// colBEZEICHNUNG
			// 
			this.colBEZEICHNUNG.Caption = "Bezeichnung";
			this.colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
			this.colBEZEICHNUNG.Name = "colBEZEICHNUNG";
			this.colBEZEICHNUNG.Visible = true;
			this.colBEZEICHNUNG.VisibleIndex = 1;
			this.colBEZEICHNUNG.Width = 422;
			// 
			// bmMain
			// 
			this.bmMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
							this.Bar2});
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
							this.btnBeenden,
							this.BarSubItem1,
							this.btnDrucken,
							this.btnVorschau});
			this.bmMain.MainMenu = this.Bar2;
			this.bmMain.MaxItemId = 11;
			// 
			// Bar2
			// 
			this.Bar2.BarName = "Custom 3";
			this.Bar2.DockCol = 0;
			this.Bar2.DockRow = 0;
			this.Bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.Bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
							new DevExpress.XtraBars.LinkPersistInfo(this.btnNeu),
							new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeiten),
							new DevExpress.XtraBars.LinkPersistInfo(this.btnLoeschen),
							new DevExpress.XtraBars.LinkPersistInfo(this.btnErster, true),
							new DevExpress.XtraBars.LinkPersistInfo(this.btnVorheriger),
							new DevExpress.XtraBars.LinkPersistInfo(this.btnNaechster),
							new DevExpress.XtraBars.LinkPersistInfo(this.btnLetzter),
							new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BarSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
							new DevExpress.XtraBars.LinkPersistInfo(this.btnBeenden, true)});
			this.Bar2.OptionsBar.AllowQuickCustomization = false;
			this.Bar2.OptionsBar.DrawDragBorder = false;
			this.Bar2.OptionsBar.MultiLine = true;
			this.Bar2.OptionsBar.UseWholeRow = true;
			this.Bar2.Text = "Custom 3";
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
			// BarSubItem1
			// 
			this.BarSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("BarSubItem1.Glyph")));
			this.BarSubItem1.Id = 8;
			this.BarSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
							new DevExpress.XtraBars.LinkPersistInfo(this.btnVorschau),
							new DevExpress.XtraBars.LinkPersistInfo(this.btnDrucken)});
			this.BarSubItem1.Name = "BarSubItem1";
			// 
			// btnVorschau
			// 
			this.btnVorschau.Caption = "Seitenvorschau";
			this.btnVorschau.Glyph = ((System.Drawing.Image)(resources.GetObject("btnVorschau.Glyph")));
			this.btnVorschau.Hint = "Seitenvorschau";
			this.btnVorschau.Id = 10;
			this.btnVorschau.Name = "btnVorschau";
			this.btnVorschau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorschau_ItemClick);
			// 
			// btnDrucken
			// 
			this.btnDrucken.Caption = "Drucken";
			this.btnDrucken.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDrucken.Glyph")));
			this.btnDrucken.Hint = "Drucken";
			this.btnDrucken.Id = 9;
			this.btnDrucken.Name = "btnDrucken";
			this.btnDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrucken_ItemClick);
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
			// barDockControlTop
			// 
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(496, 34);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 285);
			this.barDockControlBottom.Size = new System.Drawing.Size(496, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 34);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 251);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(496, 34);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 251);
			// 
			// ilBar
			// 
			this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
			this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
			this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// TFormKommentareSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(496, 285);
			this.Controls.Add(this.grdKommentare);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimizeBox = false;
			this.Name = "TFormKommentareSelect";
			this.Text = "Kommentare";
			this.Load += new System.EventHandler(this.formKommentareSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKommentare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdKommentare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvKommentare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
			this.ResumeLayout(false);
		}
		private void formKommentareSelect_Load(object sender, System.EventArgs e)
		{
			// comGrid gets no connection in InitializeComponent, so it must be attached here
			// before RefreshGrid can fill.
			daGrid.SelectCommand.Connection = fbCon;
			RefreshGrid();
		}

		private void grdKommentare_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click behaves exactly like the edit button; the null event args are never
			// read by that handler.
			btnBearbeiten_ItemClick(sender, null);
		}

		private void btnNeu_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			global::UnitFormKommentareEdit.TFormKommentareEdit frmEdit = new global::UnitFormKommentareEdit.TFormKommentareEdit();
			try
			{
				frmEdit.fbCon = fbCon;
				frmEdit.Owner = this;
				// Passes ID 0 where editing passes the selected row's ID.
				frmEdit.iID = 0;
				frmEdit.ShowDialog();
				// Reloads the grid after the dialog closes, whatever result it returned.
				RefreshGrid();
			}
			finally
			{
				global::Borland.Delphi.TObjectHelper.Free(frmEdit);
			}
		}

		private void btnBearbeiten_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] numArray = gvKommentare.GetSelectedRows();
			// A null selection array counts as zero rows, so nothing happens when no row is
			// selected.
			int iLength0 = ((numArray != null) ? numArray.Length : 0);
			if (iLength0 > 0)
			{
				global::UnitFormKommentareEdit.TFormKommentareEdit frmEdit = new global::UnitFormKommentareEdit.TFormKommentareEdit();
				try
				{
					frmEdit.fbCon = fbCon;
					frmEdit.Owner = this;
					// Takes the ID from the focused row, not from the selection array.
					frmEdit.iID = global::UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvKommentare, "ID");
					frmEdit.ShowDialog();
					RefreshGrid();
				}
				finally
				{
					global::Borland.Delphi.TObjectHelper.Free(frmEdit);
				}
			}
		}

		private void btnLoeschen_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] numArray = gvKommentare.GetSelectedRows();
			int iLength0 = ((numArray != null) ? numArray.Length : 0);
			if (iLength0 > 0)
			{
				// The reference check runs before the confirmation prompt, so a comment still used
				// in a booking is refused without asking.
				if (CheckDelete(global::UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvKommentare, "ID")))
				{
					// Button2 makes "No" the default, so pressing Enter does not delete.
					if (MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
						return;
					else
					{
						FirebirdSql.Data.FirebirdClient.FbCommand command = new FirebirdSql.Data.FirebirdClient.FbCommand();
						try
						{
							command.Connection  = fbCon;
							command.CommandText = "DELETE FROM Kommentare WHERE ID = @ID";
							command.Prepare();
							// Reads the ID from the focused row again, just as CheckDelete was
							// given it.
							command.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = global::UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvKommentare, "ID");
							// The DELETE runs through ExecuteReader, and the reader is closed
							// right away.
							command.ExecuteReader().Close();
							RefreshGrid();
						}
						finally
						{
							global::Borland.Delphi.TObjectHelper.Free(command);
						}
					}
				}
			}
		}

		private void btnErster_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// All four navigation buttons delegate to MoveGridPosition and differ only in the
			// position value.
			global::UnitCommon.Units.UnitCommon.MoveGridPosition(gvKommentare, global::UnitCommon.TGridPosition.gpFirst);
		}

		private void btnVorheriger_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			global::UnitCommon.Units.UnitCommon.MoveGridPosition(gvKommentare, global::UnitCommon.TGridPosition.gpPrev);
		}

		private void btnNaechster_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			global::UnitCommon.Units.UnitCommon.MoveGridPosition(gvKommentare, global::UnitCommon.TGridPosition.gpNext);
		}

		private void btnLetzter_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			global::UnitCommon.Units.UnitCommon.MoveGridPosition(gvKommentare, global::UnitCommon.TGridPosition.gpLast);
		}

		private void btnBeenden_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Setting DialogResult closes the form when it was shown modally.
			this.DialogResult = DialogResult.OK;
		}

		private void btnDrucken_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Print(false);
		}

		private void btnVorschau_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Print(true);
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (null != components)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		/// <summary>
		/// The report file name is the shared report path followed by a constant. The data comes
		/// from a fresh data set holding the Kommentare table. With bVorschau the viewer is shown
		/// modally; otherwise it prints directly. The viewer and the helper are freed in both
		/// cases.
		/// </summary>
		internal void Print(bool bVorschau)
		{
			global::UnitFormReportViewer.TFormReportViewer frmReport = new global::UnitFormReportViewer.TFormReportViewer();
			global::UnitPaulCommon.TPaulCommon dmMibelioCommon = new global::UnitPaulCommon.TPaulCommon(fbCon);
			try
			{
				frmReport.ReportFilename = global::UnitCommon.Units.UnitCommon.GetReportPath() + global::UnitPaulConst.Units.UnitPaulConst.rsReportStammdatenKommentare;
				frmReport.DataSource = dmMibelioCommon.GetDataSetWithTables( new String[] { @"Kommentare" } );
				if (bVorschau)
					frmReport.ShowDialog(this);
				else
					frmReport.PrintReport();
			}
			finally
			{
				global::Borland.Delphi.TObjectHelper.Free(frmReport);
				dmMibelioCommon.Free();
			}
		}

		public TFormKommentareSelect()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Clear empties every table in dsGrid before refilling. dtKommentare has no primary key,
		/// so without this step Fill would append a second copy of every row. Fill targets
		/// "Kommentare", which matches the TableName of the table the grid is bound to.
		/// </summary>
		public void RefreshGrid()
		{
			dsGrid.Clear();
			daGrid.Fill(dsGrid,"Kommentare");
		}

		/// <summary>
		/// Returns false and shows an error when any booking references iID. For example, a count
		/// of 3 gives the message and false, while a count of 0 returns true. The early return
		/// inside try still passes through finally, which frees the reader and the command.
		/// </summary>
		public bool CheckDelete(int iID)
		{
			FirebirdSql.Data.FirebirdClient.FbDataReader dr = null;
			FirebirdSql.Data.FirebirdClient.FbCommand command = null;
			bool funcresult;
			try
			{
				command = new FirebirdSql.Data.FirebirdClient.FbCommand();
				command.Connection  = fbCon;
				command.CommandText = "SELECT COUNT(*) FROM BUCHUNGEN_KOMMENTARE WHERE KOMMENTARID = @ID";
				command.Prepare();
				command.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
				dr = command.ExecuteReader();
				while (dr.Read())
				{
					if (dr.GetInt32(0) > 0)
					{
						MessageBox.Show(this, "Der Kommentar ist noch in einer Buchung in Verwendung und kann daher nicht gelöscht werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						funcresult = false;
						return funcresult;
					}
				}
				dr.Close();
				funcresult = true;
			}
			finally
			{
				global::Borland.Delphi.TObjectHelper.Free(dr);
				global::Borland.Delphi.TObjectHelper.Free(command);
			}
			return funcresult;
		}

		static TFormKommentareSelect()
		{
			// Runs the static constructor of the unit class before this form type is first used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormKommentareSelect.Units.UnitFormKommentareSelect).TypeHandle);
		}
	}
}
