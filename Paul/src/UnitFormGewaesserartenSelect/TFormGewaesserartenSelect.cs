/*
 * Shows the rows of the Gewaesserarten table (ID, NR, BEZEICHNUNG) in a read-only grid and lets
 * the user add, edit, delete, step through and print them. When the form loads, the adapter's
 * select command is attached to fbCon, and RefreshGrid fills dsGrid from the database. Add and
 * edit open TFormGewaesserartenEdit modally with the same connection and an iID. Delete runs a
 * parameterized DELETE for the current row's ID. Each of these three actions ends with another
 * RefreshGrid, so the grid shows the database state afterwards. Printing loads its own data set
 * through TPaulCommon, separate from dsGrid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.Units;
using UnitFormGewaesserartenSelect.Units;
using UnitFormGewaesserartenEdit;
using UnitFormReportViewer;
using UnitFormStandard;
using UnitCommon;
using UnitCommon.Units;
using UnitPaulConst.Units;
using UnitPaulCommon;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Frames;
using DevExpress.XtraEditors.Filtering;
using Borland.Vcl.Units;
using Borland.Vcl;

namespace UnitFormGewaesserartenSelect
{
	[TUnitName("UnitFormGewaesserartenSelect")]
	public partial class TFormGewaesserartenSelect : TFormStandard
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl grdGewaesserarten;
		private System.Data.DataSet dsGrid;
		private System.Data.DataTable dtGewaesserarten;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGrid;
		private FirebirdSql.Data.FirebirdClient.FbCommand comGrid;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private DevExpress.XtraGrid.Views.Grid.GridView gvGewaesserarten;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colNR;
		private DevExpress.XtraGrid.Columns.GridColumn colBEZEICHNUNG;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit RepositoryItemMRUEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1;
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
		private DevExpress.XtraBars.BarButtonItem btnBeenden;
		private ImageList ilBar;
		private DevExpress.XtraBars.BarSubItem BarSubItem1;
		private DevExpress.XtraBars.BarButtonItem btnVorschau;
		private DevExpress.XtraBars.BarButtonItem btnDrucken;
		/// <summary>
		/// Public and read at the moment of use: the select command, the edit dialogs, the delete
		/// command and the report data all take whatever connection this field holds at that time.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;

		/// <summary>
		/// Builds the in-memory table Gewaesserarten, with ID and NR typed as int, and binds the
		/// grid to it. Only NR and BEZEICHNUNG get Visible and a VisibleIndex; ID is bound so
		/// handlers can read it. The view is not editable, so data changes go only through the edit
		/// dialog and the delete command.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormGewaesserartenSelect));
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsGrid = new System.Data.DataSet();
			this.dtGewaesserarten = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.grdGewaesserarten = new DevExpress.XtraGrid.GridControl();
			this.gvGewaesserarten = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemMRUEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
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
			((System.ComponentModel.ISupportInitialize)(this.dtGewaesserarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdGewaesserarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGewaesserarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemMRUEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			this.SuspendLayout();
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {
						this.dtGewaesserarten});
			this.dtGewaesserarten.Columns.AddRange(new System.Data.DataColumn[] {
						this.DataColumn1,
						this.DataColumn2,
						this.DataColumn3});
			this.dtGewaesserarten.TableName = "Gewaesserarten";
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			this.DataColumn2.ColumnName = "NR";
			this.DataColumn2.DataType = typeof(int);
			this.DataColumn3.Caption = "Bezeichnung";
			this.DataColumn3.ColumnName = "BEZEICHNUNG";
			this.daGrid.SelectCommand = this.comGrid;
			this.comGrid.CommandText = "select ID, NR, BEZEICHNUNG FROM Gewaesserarten";
			this.grdGewaesserarten.DataSource = this.dtGewaesserarten;
			this.grdGewaesserarten.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdGewaesserarten.EmbeddedNavigator.Name = "";
			this.grdGewaesserarten.Location = new System.Drawing.Point(0, 34);
			this.grdGewaesserarten.MainView = this.gvGewaesserarten;
			this.grdGewaesserarten.Name = "grdGewaesserarten";
			this.grdGewaesserarten.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
						this.RepositoryItemMRUEdit1,
						this.RepositoryItemCheckEdit1});
			this.grdGewaesserarten.Size = new System.Drawing.Size(496, 251);
			this.grdGewaesserarten.TabIndex = 3;
			this.grdGewaesserarten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
						this.gvGewaesserarten});
			this.grdGewaesserarten.DoubleClick += new System.EventHandler(this.grdGewaesserarten_DoubleClick);
			this.gvGewaesserarten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
						this.colID,
						this.colNR,
						this.colBEZEICHNUNG});
			this.gvGewaesserarten.GridControl = this.grdGewaesserarten;
			this.gvGewaesserarten.Name = "gvGewaesserarten";
			this.gvGewaesserarten.OptionsBehavior.Editable = false;
			this.gvGewaesserarten.OptionsView.ShowGroupPanel = false;
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			this.colNR.Caption = "Nr.";
			this.colNR.FieldName = "NR";
			this.colNR.Name = "colNR";
			this.colNR.Visible = true;
			this.colNR.VisibleIndex = 0;
			this.colNR.Width = 55;
			this.colBEZEICHNUNG.Caption = "Bezeichnung";
			this.colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
			this.colBEZEICHNUNG.Name = "colBEZEICHNUNG";
			this.colBEZEICHNUNG.Visible = true;
			this.colBEZEICHNUNG.VisibleIndex = 1;
			this.colBEZEICHNUNG.Width = 305;
			this.RepositoryItemMRUEdit1.AutoHeight = false;
			this.RepositoryItemMRUEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.RepositoryItemMRUEdit1.Name = "RepositoryItemMRUEdit1";
			this.RepositoryItemCheckEdit1.AutoHeight = false;
			this.RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
			this.RepositoryItemCheckEdit1.ValueChecked = ((short)(1));
			this.RepositoryItemCheckEdit1.ValueUnchecked = ((short)(0));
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
			this.BarSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("BarSubItem1.Glyph")));
			this.BarSubItem1.Id = 8;
			this.BarSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
						new DevExpress.XtraBars.LinkPersistInfo(this.btnVorschau),
						new DevExpress.XtraBars.LinkPersistInfo(this.btnDrucken)});
			this.BarSubItem1.Name = "BarSubItem1";
			this.btnVorschau.Caption = "Seitenvorschau";
			this.btnVorschau.Glyph = ((System.Drawing.Image)(resources.GetObject("btnVorschau.Glyph")));
			this.btnVorschau.Hint = "Seitenvorschau";
			this.btnVorschau.Id = 9;
			this.btnVorschau.Name = "btnVorschau";
			this.btnVorschau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorschau_ItemClick);
            this.btnDrucken.Caption = "Drucken";
            this.btnDrucken.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDrucken.Glyph")));
            this.btnDrucken.Hint = "Drucken";
            this.btnDrucken.Id = 10;
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrucken_ItemClick);
            this.btnBeenden.Caption = "Beenden";
            this.btnBeenden.Hint = "Beenden";
            this.btnBeenden.Id = 7;
            this.btnBeenden.ImageIndex = 7;
            this.btnBeenden.Name = "btnBeenden";
            this.btnBeenden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeenden_ItemClick);
            this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
            this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
            this.ilBar.TransparentColor = Color.Fuchsia;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(496, 285);
            this.Controls.Add(this.grdGewaesserarten);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "TFormGewaesserartenSelect";
            this.Text = "Gewaesserarten";
            this.Load += new System.EventHandler(this.formGewaesserartenSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGewaesserarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGewaesserarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGewaesserarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemMRUEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
            this.ResumeLayout(false);
        }

		/// <summary>
		/// The connection is attached here rather than in InitializeComponent, so the select uses
		/// fbCon as it stands when the form loads.
		/// </summary>
		private void formGewaesserartenSelect_Load(object sender, System.EventArgs e)
		{
			daGrid.SelectCommand.Connection = fbCon;
			RefreshGrid();
		}

		private void grdGewaesserarten_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click reuses the edit path; the null event args are never read there.
			btnBearbeiten_ItemClick(sender, null);
		}

		private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			TFormGewaesserartenEdit frmInstance;
			frmInstance = new TFormGewaesserartenEdit();
			try
			{
				frmInstance.fbCon = fbCon;
				frmInstance.Owner = this;
				// iID 0 is what the Neu button passes; edit passes the row's ID instead.
				frmInstance.iID = 0;
				frmInstance.ShowDialog();
				RefreshGrid();
			}
			finally
			{
				TObjectHelper.Free(frmInstance);
			}
		}

		private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			TFormGewaesserartenEdit frmInstance;
			int[] arrSelectedRows = gvGewaesserarten.GetSelectedRows();
			// Nothing happens when the view reports no selected rows. The ID itself is read with
			// GetCurrentCellValueINT, not taken from arrSelectedRows.
			if ((arrSelectedRows != null ? arrSelectedRows.Length : 0) > 0)
			{
				frmInstance = new TFormGewaesserartenEdit();
				try
				{
					frmInstance.fbCon = fbCon;
					frmInstance.Owner = this;
					frmInstance.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvGewaesserarten, "ID");
					frmInstance.ShowDialog();
					RefreshGrid();
				}
				finally
				{
					TObjectHelper.Free(frmInstance);
				}
			}
		}

		private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] arrSelectedRows = gvGewaesserarten.GetSelectedRows();
			if ((arrSelectedRows != null ? arrSelectedRows.Length : 0) > 0)
			{
				// Button2 makes No the default answer; any result other than No goes on to delete.
				if (MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
				{
					FirebirdSql.Data.FirebirdClient.FbCommand comDelete;
					comDelete = new FirebirdSql.Data.FirebirdClient.FbCommand();
					try
					{
						comDelete.Connection = fbCon;
						// The ID goes in as the @ID parameter instead of being concatenated into
						// the SQL text.
						comDelete.CommandText = "DELETE FROM Gewaesserarten" +
						" WHERE " + 
						"ID = @ID";
						comDelete.Prepare();
						comDelete.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvGewaesserarten, "ID");
						comDelete.ExecuteReader().Close();
						RefreshGrid();
					}
					finally
					{
						// Released in finally, so the command is freed even when the delete
						// throws.
						TObjectHelper.Free(comDelete);
					}
				}
			}
		}

		private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// All four navigation buttons delegate to MoveGridPosition and differ only in the
			// TGridPosition value.
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvGewaesserarten, TGridPosition.gpFirst);
		}

		private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvGewaesserarten, TGridPosition.gpPrev);
		}

		private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvGewaesserarten, TGridPosition.gpNext);
		}

		private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvGewaesserarten, TGridPosition.gpLast);
		}

		private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// When the form was opened with ShowDialog, setting DialogResult closes it with OK.
			DialogResult = DialogResult.OK;
		}

		private void btnVorschau_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Print(true);
		}

		private void btnDrucken_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Print(false);
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		/// <summary>
		/// With bVorschau true the report is shown modally over this form; with false it is printed
		/// directly. The file name is the report path plus the rsReportStammdatenGewaesserarten
		/// resource string. Both objects are freed in finally, even if loading or printing throws.
		/// </summary>
		internal void Print(bool bVorschau)
		{
			TFormReportViewer frmReport;
			TPaulCommon mibelioCommon;
			frmReport = new TFormReportViewer();
			mibelioCommon = new TPaulCommon(fbCon);
			try
			{
				frmReport.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsReportStammdatenGewaesserarten");
				// A fresh data set from the database, not dsGrid, so the report does not depend on
				// the grid's contents.
				frmReport.DataSource = mibelioCommon.GetDataSetWithTables(new string[]{"Gewaesserarten"});
				if(bVorschau)
				{
					frmReport.ShowDialog(this);
				}
				else
				{
					frmReport.PrintReport();
				}
			}
			finally
			{
				TObjectHelper.Free(frmReport);
				mibelioCommon.Free();
			}
		}

		static TFormGewaesserartenSelect()
		{
			// Forces the static constructor of the unit class to run before this form type is
			// used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormGewaesserartenSelect.Units.UnitFormGewaesserartenSelect).TypeHandle);
		}

		public TFormGewaesserartenSelect()
		{
			InitializeComponent();
		}

		public void RefreshGrid()
		{
			// dtGewaesserarten has no primary key, so Fill only appends. Without Clear, each
			// refresh would add a second copy of every row; for example, 3 rows would become 6.
			dsGrid.Clear();
			daGrid.Fill(dsGrid,"Gewaesserarten");
		}
	}
}
