/*
 * Shows the rows of the Firebird table Einsatzgruende in a read-only grid and lets the user
 * create, edit, delete, page through and print them. On load, the grid adapter's select command is
 * pointed at fbCon, and RefreshGrid empties the dataset and refills its one table. New and edit
 * open the edit form modally on the same connection and refill the grid once it closes. Delete
 * runs a parameterised DELETE for the focused row's ID and then refills. Printing builds a
 * separate report data source through a helper and either previews it or prints directly.
 */
using System;
using System.Data;
using Borland.Delphi;
using Borland.Delphi.Units;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using UnitCommon;

namespace UnitFormEinsatzgruendeSelect
{
	[TUnitName("UnitFormEinsatzgruendeSelect")]
	public class TFormEinsatzgruendeSelect : UnitFormStandard.TFormStandard
	{
		#region VCL: TDataSet

		/// <summary>
		/// Holds only dtEinsatzgruende, the table the grid control is bound to.
		/// </summary>
		private DataSet dsGrid;

		#endregion

		#region VCL: TDataTable

		private DataTable dtEinsatzgruende;

		#endregion

		#region VCL: TDataColumn

		private DataColumn DataColumn1;
		private DataColumn DataColumn2;
		private DataColumn DataColumn3;
		/// <summary>
		/// MOBIL and AKTIV are Int16 flags, and the grid's check editor shows 1 as checked and 0 as
		/// unchecked.
		/// </summary>
		private DataColumn DataColumn5;
		private DataColumn DataColumn6;

		#endregion

		#region VCL: TFbDataAdapter

		private FbDataAdapter daGrid;

		#endregion

		#region VCL: TFbCommand

		private FbCommand comGrid;
		private FbCommand FbCommand2;
		private FbCommand FbCommand3;
		private FbCommand FbCommand4;

		#endregion

		#region VCL: TFbConnection

		/// <summary>
		/// Public and shared with the edit form, the delete command and the report helper, so
		/// whatever connection it holds when the form loads is the one every action uses.
		/// </summary>
		public FbConnection fbCon;

		#endregion

		#region VCL: TGridView

		private DevExpress.XtraGrid.Views.Grid.GridView gvEinsatzgruende;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colNR;
		private DevExpress.XtraGrid.Columns.GridColumn colBEZEICHNUNG;
		private DevExpress.XtraGrid.Columns.GridColumn colMOBIL;
		private DevExpress.XtraGrid.Columns.GridColumn colAKTIV;

		#endregion

		#region VCL: TGridControl

		private DevExpress.XtraGrid.GridControl grdEinsatzgruende;

		#endregion

		#region VCL: TRepositoryItemMRUEdit

		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit RepositoryItemMRUEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1;

		#endregion

		private System.ComponentModel.IContainer components = null;
		#region VCL: TBarManager

		private DevExpress.XtraBars.BarManager bmMain;

		#endregion

		#region VCL: TBarDockControl

		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;

		#endregion

		#region VCL: TBar

		private DevExpress.XtraBars.Bar bMain;

		#endregion

		#region VCL: TBarButtonItem

		private DevExpress.XtraBars.BarButtonItem btnNeu;
		private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
		private DevExpress.XtraBars.BarButtonItem btnLoeschen;
		private DevExpress.XtraBars.BarButtonItem btnErster;
		private DevExpress.XtraBars.BarButtonItem btnVorheriger;
		private DevExpress.XtraBars.BarButtonItem btnNaechster;
		private DevExpress.XtraBars.BarButtonItem btnLetzter;
		private DevExpress.XtraBars.BarButtonItem btnBeenden;

		#endregion

		#region VCL: TImageList

		private System.Windows.Forms.ImageList ilBar;

		#endregion

		#region VCL: TBarSubItem

		private DevExpress.XtraBars.BarSubItem BarSubItem1;

		#endregion

		#region VCL: TBarButtonItem

		private DevExpress.XtraBars.BarButtonItem btnVorschau;
		private DevExpress.XtraBars.BarButtonItem btnDrucken;

		#endregion

		#region |Events|
		#region FormShow
		#region formEinsatzgruendeSelect_Load

		/// <summary>
		/// The select command gets no connection when the form is built, so without this assignment
		/// the Fill in RefreshGrid would have no connection to run on.
		/// </summary>
		private void formEinsatzgruendeSelect_Load(object sender, System.EventArgs e)
		{
			this.daGrid.SelectCommand.Connection = this.fbCon;


			this.RefreshGrid();
		}

		#endregion
		#endregion
		#region grdEinsatzgruende_DoubleClick

		/// <summary>
		/// Reuses the edit handler with null event args, which is harmless because that handler
		/// never reads them.
		/// </summary>
		private void grdEinsatzgruende_DoubleClick(object sender, System.EventArgs e)
		{
			btnBearbeiten_ItemClick(sender, null);
		}

		#endregion
		#endregion
		#region Actions

		#region btnNeu_ItemClick

		private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormEinsatzgruendeEdit.TFormEinsatzgruendeEdit formEinsatzgruendeEdit = new UnitFormEinsatzgruendeEdit.TFormEinsatzgruendeEdit();

			try
			{
				formEinsatzgruendeEdit.fbCon = this.fbCon;
				formEinsatzgruendeEdit.Owner = this;
				// An ID of 0 is the only difference from the edit handler, which passes the
				// focused row's ID instead.
				formEinsatzgruendeEdit.iID = 0;

				formEinsatzgruendeEdit.ShowDialog();
				// The dialog result is ignored, so the grid is reloaded even when the user
				// cancels.
				this.RefreshGrid();
			}
			finally
			{
				// Runs in finally so the edit form is released even if ShowDialog or the refresh
				// throws.
				Borland.Delphi.TObjectHelper.Free(formEinsatzgruendeEdit);
			}
		}

		#endregion
		#region btnBearbeiten_ItemClick

		private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormEinsatzgruendeEdit.TFormEinsatzgruendeEdit formEinsatzgruendeEdit;
			int[] selectedRows = this.gvEinsatzgruende.GetSelectedRows();

			// The selection only serves as a non-empty check. The ID itself is read from the
			// focused row's ID cell, so with several rows selected, only the focused one is
			// edited.
			if (selectedRows != null && selectedRows.Length > 0)
			{
				formEinsatzgruendeEdit = new UnitFormEinsatzgruendeEdit.TFormEinsatzgruendeEdit();

				try
				{
					formEinsatzgruendeEdit.fbCon = this.fbCon;
					formEinsatzgruendeEdit.Owner = this;
					formEinsatzgruendeEdit.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvEinsatzgruende, "ID");

					formEinsatzgruendeEdit.ShowDialog();
					this.RefreshGrid();
				}
				finally
				{
					Borland.Delphi.TObjectHelper.Free(formEinsatzgruendeEdit);
				}
			}
		}

		#endregion
		#region btnLoeschen_ItemClick

		private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FbCommand com;
			int[] selectedRows = this.gvEinsatzgruende.GetSelectedRows();

			if (selectedRows != null && selectedRows.Length > 0)
			{
				// Button2 (No) is the default, so pressing Enter does not delete. Only Yes gets
				// past the check.
				if (MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
				{
					com = new FbCommand();

					try
					{
						com.Connection = fbCon;
						com.CommandText = "DELETE FROM Einsatzgruende WHERE ID = @ID";
						com.Prepare();
						// The ID comes from the focused row, as in the edit handler.
						com.Parameters.Add("@ID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvEinsatzgruende, "ID");
						com.ExecuteReader().Close();

                        // Refilling removes the deleted row from the grid, which otherwise would
                        // still show it.
                        RefreshGrid();
					}
					finally
					{
						Borland.Delphi.TObjectHelper.Free(com);
					}
				}
			}
		}

		#endregion
		#region btnErster_ItemClick

		/// <summary>
		/// This and the next three handlers differ only in the TGridPosition value they pass to
		/// MoveGridPosition.
		/// </summary>
		private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvEinsatzgruende, UnitCommon.TGridPosition.gpFirst);
		}

		#endregion
		#region btnVorheriger_ItemClick

		private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvEinsatzgruende, UnitCommon.TGridPosition.gpPrev);
		}

		#endregion
		#region btnNaechster_ItemClick

		private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvEinsatzgruende, UnitCommon.TGridPosition.gpNext);
		}

		#endregion
		#region btnLetzter_ItemClick

		private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvEinsatzgruende, UnitCommon.TGridPosition.gpLast);
		}

		#endregion
		#region btnBeenden_ItemClick

		private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
			// caller.
			this.DialogResult = DialogResult.OK;
		}

		#endregion
		#region btnVorschau_ItemClick

		private void btnVorschau_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Print(true);
		}

		#endregion
		#region btnDrucken_ItemClick

		private void btnDrucken_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Print(false);
		}

		#endregion
		#endregion
		#region Print

		/// <summary>
		/// When bVorschau is true the report viewer is shown modally, and when false the report is
		/// printed without showing the viewer. The report's data comes from a fresh dataset built
		/// by the helper, not from dsGrid. Both the viewer and the helper are freed in finally.
		/// </summary>
		internal void Print(bool bVorschau)
		{
			UnitFormReportViewer.TFormReportViewer FormReportViewer = new UnitFormReportViewer.TFormReportViewer();
			UnitPaulCommon.TPaulCommon MibelioCommon = new UnitPaulCommon.TPaulCommon(this.fbCon);

			try
			{
				// The file name is the report folder path with the report constant appended
				// directly to it.
				FormReportViewer.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportStammdatenEinsatzgruende;

				FormReportViewer.DataSource = MibelioCommon.GetDataSetWithTables(new string[1] { "EINSATZGRUENDE" });

				if (bVorschau) FormReportViewer.ShowDialog(this); else FormReportViewer.PrintReport();
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(FormReportViewer);
				MibelioCommon.Free();
			}
		}

		#endregion

		#region Units

		public TFormEinsatzgruendeSelect()
		{
			InitializeComponent();
		}

		/// <summary>
		/// dtEinsatzgruende has no primary key, so Fill only appends rows. Without the Clear, every
		/// refresh would add the table's rows again, and 5 rows would become 10 after a second
		/// refresh. The table name passed to Fill matches dtEinsatzgruende.TableName, so the rows
		/// land in the bound table instead of a new one.
		/// </summary>
		public void RefreshGrid()
		{
			this.dsGrid.Clear();
			this.daGrid.Fill(dsGrid, "Einsatzgruende");
		}

		#endregion
		#region VCL

		#region Dispose

		/// <summary>
		/// Disposing the container also disposes the bar manager and image list that were created
		/// with it, before the base form disposes itself.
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

		#endregion
		#region InitializeComponent
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
		private void InitializeComponent()
		{
			 System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormEinsatzgruendeSelect));this.components = new System.ComponentModel.Container();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsGrid = new System.Data.DataSet();
			this.dtEinsatzgruende = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.DataColumn6 = new System.Data.DataColumn();
			this.daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.grdEinsatzgruende = new DevExpress.XtraGrid.GridControl();
			this.gvEinsatzgruende = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMOBIL = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colAKTIV = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemMRUEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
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
			this.btnBeenden = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.ilBar = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEinsatzgruende)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEinsatzgruende)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvEinsatzgruende)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemMRUEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// dsGrid
			// 
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {
																		this.dtEinsatzgruende});
			// 
			// dtEinsatzgruende
			// 
			this.dtEinsatzgruende.Columns.AddRange(new System.Data.DataColumn[] {
																					this.DataColumn1,
																					this.DataColumn2,
																					this.DataColumn3,
																					this.DataColumn5,
																					this.DataColumn6});
			this.dtEinsatzgruende.TableName = "Einsatzgruende";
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
			// DataColumn5
			// 
			this.DataColumn5.ColumnName = "MOBIL";
			this.DataColumn5.DataType = typeof(System.Int16);
			// 
			// DataColumn6
			// 
			this.DataColumn6.ColumnName = "AKTIV";
			this.DataColumn6.DataType = typeof(System.Int16);
			// 
			// daGrid
			// 
			this.daGrid.SelectCommand = this.comGrid;
			// 
			// comGrid
			// 
			this.comGrid.CommandText = "select ID, NR, BEZEICHNUNG, MOBIL, AKTIV FROM Einsatzgruende";
			// 
			// grdEinsatzgruende
			// 
			this.grdEinsatzgruende.DataSource = this.dtEinsatzgruende;
			this.grdEinsatzgruende.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdEinsatzgruende.EmbeddedNavigator.Name = "";
			this.grdEinsatzgruende.Location = new System.Drawing.Point(0, 34);
			this.grdEinsatzgruende.MainView = this.gvEinsatzgruende;
			this.grdEinsatzgruende.Name = "grdEinsatzgruende";
			this.grdEinsatzgruende.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																													   this.RepositoryItemMRUEdit1,
																													   this.RepositoryItemCheckEdit1});
			this.grdEinsatzgruende.Size = new System.Drawing.Size(496, 251);
			this.grdEinsatzgruende.TabIndex = 3;
			this.grdEinsatzgruende.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																											 this.gvEinsatzgruende});
			this.grdEinsatzgruende.DoubleClick += new System.EventHandler(this.grdEinsatzgruende_DoubleClick);
			// 
			// gvEinsatzgruende
			// 
			this.gvEinsatzgruende.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																									this.colID,
																									this.colNR,
																									this.colBEZEICHNUNG,
																									this.colMOBIL,
																									this.colAKTIV});
			this.gvEinsatzgruende.GridControl = this.grdEinsatzgruende;
			this.gvEinsatzgruende.Name = "gvEinsatzgruende";
			this.gvEinsatzgruende.OptionsBehavior.Editable = false;
			this.gvEinsatzgruende.OptionsView.ShowGroupPanel = false;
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
			this.colNR.Width = 55;
			// 
			// colBEZEICHNUNG
			// 
			this.colBEZEICHNUNG.Caption = "Bezeichnung";
			this.colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
			this.colBEZEICHNUNG.Name = "colBEZEICHNUNG";
			this.colBEZEICHNUNG.Visible = true;
			this.colBEZEICHNUNG.VisibleIndex = 1;
			this.colBEZEICHNUNG.Width = 305;
			// 
			// colMOBIL
			// 
			this.colMOBIL.Caption = "mobil";
			this.colMOBIL.ColumnEdit = this.RepositoryItemCheckEdit1;
			this.colMOBIL.FieldName = "MOBIL";
			this.colMOBIL.Name = "colMOBIL";
			this.colMOBIL.Visible = true;
			this.colMOBIL.VisibleIndex = 2;
			this.colMOBIL.Width = 59;
			// 
			// RepositoryItemCheckEdit1
			// 
			this.RepositoryItemCheckEdit1.AutoHeight = false;
			this.RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
			this.RepositoryItemCheckEdit1.ValueChecked = ((System.Int16)(1));
			this.RepositoryItemCheckEdit1.ValueUnchecked = ((System.Int16)(0));
			// 
			// colAKTIV
			// 
			this.colAKTIV.Caption = "aktiv";
			this.colAKTIV.ColumnEdit = this.RepositoryItemCheckEdit1;
			this.colAKTIV.FieldName = "AKTIV";
			this.colAKTIV.Name = "colAKTIV";
			this.colAKTIV.Visible = true;
			this.colAKTIV.VisibleIndex = 3;
			this.colAKTIV.Width = 56;
			// 
			// RepositoryItemMRUEdit1
			// 
			this.RepositoryItemMRUEdit1.AutoHeight = false;
			this.RepositoryItemMRUEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.RepositoryItemMRUEdit1.Name = "RepositoryItemMRUEdit1";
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
																			 this.btnBeenden,
																			 this.BarSubItem1,
																			 this.btnVorschau,
																			 this.btnDrucken});
			this.bmMain.MainMenu = this.bMain;
			this.bmMain.MaxItemId = 11;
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
																							   new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BarSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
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
			this.btnVorschau.Id = 9;
			this.btnVorschau.Name = "btnVorschau";
			this.btnVorschau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorschau_ItemClick);
			// 
			// btnDrucken
			// 
			this.btnDrucken.Caption = "Drucken";
			this.btnDrucken.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDrucken.Glyph")));
			this.btnDrucken.Hint = "Drucken";
			this.btnDrucken.Id = 10;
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
			// ilBar
			// 
			this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
			this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
			this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// TFormEinsatzgruendeSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(496, 285);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.grdEinsatzgruende,
																		  this.barDockControlLeft,
																		  this.barDockControlRight,
																		  this.barDockControlBottom,
																		  this.barDockControlTop});
			this.MinimizeBox = false;
			this.Name = "TFormEinsatzgruendeSelect";
			this.Text = "Einsatzgründe";
			this.Load += new System.EventHandler(this.formEinsatzgruendeSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEinsatzgruende)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEinsatzgruende)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvEinsatzgruende)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemMRUEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
