/*
 * Shows the rows of the Indikationen table from a Firebird database in a read-only grid, with a
 * toolbar to add, edit, delete and step through records. The caller must assign fbCon before the
 * form loads, because the Load handler binds the adapter's select command to it and then fills the
 * grid. Adding and editing open a separate edit form modally on the same connection, then reload
 * the grid. Deleting runs a parameterized DELETE after a confirmation prompt and then reloads. The
 * four navigation buttons hand the grid view and a position value to a shared helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;

namespace UnitFormIndikationenSelect
{
	[Borland.Delphi.TUnitNameAttribute("UnitFormIndikationenSelect")]
	public class TFormIndikationenSelect : UnitFormStandard.TFormStandard
	{
		
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl grdIndikationen;
		private System.Data.DataSet dsGrid;
		private System.Data.DataTable dtIndikationen;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGrid;
		private FirebirdSql.Data.FirebirdClient.FbCommand comGrid;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private DevExpress.XtraGrid.Views.Grid.GridView gvIndikationen;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colNR;
		private DevExpress.XtraGrid.Columns.GridColumn colBEZEICHNUNG;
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
		private System.Windows.Forms.ImageList ilBar;
		/// <summary>
		/// Public so the opening code can hand in its connection after construction; every query of
		/// this form and of the edit dialogs it opens uses it.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;

		#region  Vom Windows Form Designer generierter Code 
		//Erforderlich für die Unterstützung des Designers
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormIndikationenSelect));
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsGrid = new System.Data.DataSet();
			this.dtIndikationen = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.grdIndikationen = new DevExpress.XtraGrid.GridControl();
			this.gvIndikationen = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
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
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtIndikationen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdIndikationen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvIndikationen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// dsGrid
			// 
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {
            this.dtIndikationen});
			// 
			// dtIndikationen
			// 
			this.dtIndikationen.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn1,
            this.DataColumn2,
            this.DataColumn3});
			this.dtIndikationen.TableName = "Indikationen";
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
			this.comGrid.CommandText = "select ID, NR, BEZEICHNUNG FROM Indikationen";
			// 
			// grdIndikationen
			// 
			this.grdIndikationen.DataSource = this.dtIndikationen;
			this.grdIndikationen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdIndikationen.EmbeddedNavigator.Name = "";
			this.grdIndikationen.Location = new System.Drawing.Point(0, 34);
			this.grdIndikationen.MainView = this.gvIndikationen;
			this.grdIndikationen.Name = "grdIndikationen";
			this.grdIndikationen.Size = new System.Drawing.Size(368, 243);
			this.grdIndikationen.TabIndex = 3;
			this.grdIndikationen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIndikationen});
			this.grdIndikationen.DoubleClick += new System.EventHandler(this.grdIndikationen_DoubleClick);
			// 
			// gvIndikationen
			// 
			this.gvIndikationen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colNR,
            this.colBEZEICHNUNG});
			this.gvIndikationen.GridControl = this.grdIndikationen;
			this.gvIndikationen.Name = "gvIndikationen";
			this.gvIndikationen.OptionsBehavior.Editable = false;
			this.gvIndikationen.OptionsView.ShowGroupPanel = false;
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
			this.colNR.Width = 43;
			// 
			// colBEZEICHNUNG
			// 
			this.colBEZEICHNUNG.Caption = "Bezeichnung";
			this.colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
			this.colBEZEICHNUNG.Name = "colBEZEICHNUNG";
			this.colBEZEICHNUNG.Visible = true;
			this.colBEZEICHNUNG.VisibleIndex = 1;
			this.colBEZEICHNUNG.Width = 240;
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
			// TFormIndikationenSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(368, 277);
			this.Controls.Add(this.grdIndikationen);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimizeBox = false;
			this.Name = "TFormIndikationenSelect";
			this.Text = "Indikationen";
			this.Load += new System.EventHandler(this.formIndikationenSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtIndikationen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdIndikationen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvIndikationen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region  Delphi Component Designer 
		
		public TFormIndikationenSelect()
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// dtIndikationen defines no primary key, so Fill would append a second copy of every row;
		/// clearing the data set first makes each refresh a full reload.
		/// </summary>
		public void RefreshGrid()
		{
			this.dsGrid.Clear();
			this.daGrid.Fill(this.dsGrid, "Indikationen");
		}
		
		private void formIndikationenSelect_Load(System.Object sender, System.EventArgs e)
		{
			// Bound here rather than in InitializeComponent because fbCon is still unset at
			// construction time.
			this.daGrid.SelectCommand.Connection = this.fbCon;
			this.RefreshGrid();
		}
		
		private void grdIndikationen_DoubleClick(object sender, System.EventArgs e)
		{
			// Reuses the edit path; passing null is harmless because that handler never reads its
			// event args.
			this.btnBearbeiten_ItemClick(sender, null);
		}
		
		private void btnNeu_ItemClick(System.Object Sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormIndikationenEdit.TFormIndikationenEdit formIndikationenEdit = new UnitFormIndikationenEdit.TFormIndikationenEdit();
			try
			{
				formIndikationenEdit.fbCon = this.fbCon;
				formIndikationenEdit.Owner = this;
				// ID 0 is passed here, whereas the edit path passes the focused row's ID.
				formIndikationenEdit.iID = 0;
				formIndikationenEdit.ShowDialog();
				// Reloads whatever the dialog's result was, since the return value of ShowDialog
				// is not checked.
				this.RefreshGrid();
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(formIndikationenEdit);
			}
		}
		
		private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] selectedRows = this.gvIndikationen.GetSelectedRows();
			// A null array counts as zero rows, so with nothing selected the click does nothing.
			if ((selectedRows != null ? selectedRows.Length : 0) > 0)
			{
				UnitFormIndikationenEdit.TFormIndikationenEdit formIndikationenEdit = new UnitFormIndikationenEdit.TFormIndikationenEdit();
				try
				{
					formIndikationenEdit.fbCon = this.fbCon;
					formIndikationenEdit.Owner = this;
					// The ID comes from the view's current row through the helper, not from the
					// selectedRows array.
					formIndikationenEdit.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvIndikationen, "ID");
					formIndikationenEdit.ShowDialog();
					this.RefreshGrid();
				}
				finally
				{
					Borland.Delphi.TObjectHelper.Free(formIndikationenEdit);
				}
			}
		}
		
		private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] selectedRows = this.gvIndikationen.GetSelectedRows();
			if ((selectedRows != null ? selectedRows.Length : 0) > 0)
			{
				// Button2 (No) is the default, so pressing Enter at the prompt keeps the record.
				if (MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
				{
					FirebirdSql.Data.FirebirdClient.FbCommand comLoeschen = new FirebirdSql.Data.FirebirdClient.FbCommand();
					try
					{
						comLoeschen.Connection = this.fbCon;
						comLoeschen.CommandText = "DELETE FROM Indikationen WHERE ID = @ID";
						comLoeschen.Prepare();
						// Binds the ID of the view's current row as an integer parameter, so only
						// that one record is targeted.
						comLoeschen.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvIndikationen, "ID");
						// The reader is closed at once because the statement returns no rows.
						comLoeschen.ExecuteReader().Close();
						this.RefreshGrid();
					}
					finally
					{
						// Runs even when the DELETE throws, so the command object is freed on
						// every path.
						Borland.Delphi.TObjectHelper.Free(comLoeschen);
					}
				}
			}
		}
		
		private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Each navigation button makes just this call with a different position value; the
			// helper moves the view's focused row.
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvIndikationen, UnitCommon.TGridPosition.gpFirst);
		}
		
		private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvIndikationen, UnitCommon.TGridPosition.gpPrev);
		}
		
		private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvIndikationen, UnitCommon.TGridPosition.gpNext);
		}
		
		private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvIndikationen, UnitCommon.TGridPosition.gpLast);
		}
		
		private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
			// caller.
			this.DialogResult = DialogResult.OK;
		}
		
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (this.components != null)
				{
					// The container owns the bar manager and image list created with it in
					// InitializeComponent.
					this.components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		#endregion
	}
}
