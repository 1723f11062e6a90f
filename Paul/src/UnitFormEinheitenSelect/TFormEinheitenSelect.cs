/*
 * Lists the units stored in the Einheiten table of a Firebird database in a read-only DevExpress
 * grid. The caller must assign fbCon before the form loads, because the Load handler binds the
 * grid's select command to it and fills the grid. Toolbar buttons do the following: open an edit
 * dialog for a new or the focused unit, move the grid cursor, preview or print the units report,
 * and delete the focused unit. A delete only goes ahead after CheckDelete finds no references in
 * other tables and the user confirms. New and delete always reload the grid afterwards, while edit
 * reloads only when its dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Borland.Delphi;

using FirebirdSql.Data.FirebirdClient;
using System.Data;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace UnitFormEinheitenSelect
{
	public class TFormEinheitenSelect : UnitFormStandard.TFormStandard
	{
		/// <summary>
		/// Loads the units report file from the report path, using data fetched through a helper
		/// built on fbCon. With bVorschau true the report is shown modally as a preview, otherwise
		/// it is printed directly. The finally block disposes the viewer and frees the helper even
		/// if loading or printing throws.
		/// </summary>
		internal void Print(bool bVorschau)
		{
			var formReportViewer = new UnitFormReportViewer.TFormReportViewer();
			var PaulCommon = new UnitPaulCommon.TPaulCommon(fbCon);
			
			try {
				formReportViewer.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportStammdatenEinheiten;
				formReportViewer.DataSource = PaulCommon.GetDataSetWithTables(new String[] {"EINHEITEN"});
				
				if(bVorschau)
					formReportViewer.ShowDialog(this);
				else
					formReportViewer.PrintReport();
			} finally {
				formReportViewer.Dispose();
				PaulCommon.Free();
			}
		}

		public TFormEinheitenSelect()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		///   The components container.
		/// </summary>
		IContainer components;

		private GridControl grdEinheiten;
		private DataSet dsGrid;
		private DataTable dtEinheiten;
		private DataColumn DataColumn1;
		private DataColumn DataColumn2;
		private DataColumn DataColumn3;
		private FbDataAdapter daGrid;
		private FbCommand comGrid;
		private FbCommand FbCommand2;
		private FbCommand FbCommand3;
		private FbCommand FbCommand4;
		private GridView gvEinheiten;
		private GridColumn colID;
		private GridColumn colEinheit;
		private GridColumn colBEZEICHNUNG;
		private BarManager BarManager1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private Bar Bar2;
		private BarButtonItem btnNeu;
		private BarButtonItem btnBearbeiten;
		private BarButtonItem btnLoeschen;
		private ImageList ImageList1;
		private BarButtonItem btnErster;
		private BarButtonItem btnVorheriger;
		private BarButtonItem btnNaechster;
		private BarButtonItem btnLetzter;
		private BarButtonItem btnBeenden;
		private DataColumn DataColumn4;
		private GridColumn colNR;
		private BarSubItem BarSubItem1;
		private BarButtonItem btnVorschau;
		private BarButtonItem btnDrucken;
		/// <summary>
		/// InitializeComponent creates its own FbConnection here, so a caller's assignment after
		/// construction replaces it. That must happen before Load, which hands this field to the
		/// select command.
		/// </summary>
		public FbConnection fbCon;

		#region Designer generated code

		/// <summary>
		///   Required method for Designer support - do not modify
		///   the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormEinheitenSelect));
			this.fbCon = new FbConnection();
			this.dsGrid = new DataSet();
			this.dtEinheiten = new DataTable();
			this.DataColumn1 = new DataColumn();
			this.DataColumn2 = new DataColumn();
			this.DataColumn3 = new DataColumn();
			this.DataColumn4 = new DataColumn();
			this.daGrid = new FbDataAdapter();
			this.comGrid = new FbCommand();
			this.FbCommand2 = new FbCommand();
			this.FbCommand3 = new FbCommand();
			this.FbCommand4 = new FbCommand();
			this.grdEinheiten = new GridControl();
			this.gvEinheiten = new GridView();
			this.colID = new GridColumn();
			this.colNR = new GridColumn();
			this.colEinheit = new GridColumn();
			this.colBEZEICHNUNG = new GridColumn();
			this.BarManager1 = new BarManager(this.components);
			this.Bar2 = new Bar();
			this.btnNeu = new BarButtonItem();
			this.btnBearbeiten = new BarButtonItem();
			this.btnLoeschen = new BarButtonItem();
			this.btnErster = new BarButtonItem();
			this.btnVorheriger = new BarButtonItem();
			this.btnNaechster = new BarButtonItem();
			this.btnLetzter = new BarButtonItem();
			this.BarSubItem1 = new BarSubItem();
			this.btnVorschau = new BarButtonItem();
			this.btnDrucken = new BarButtonItem();
			this.btnBeenden = new BarButtonItem();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.ImageList1 = new ImageList(this.components);
			((ISupportInitialize)(this.dsGrid)).BeginInit();
			((ISupportInitialize)(this.dtEinheiten)).BeginInit();
			((ISupportInitialize)(this.grdEinheiten)).BeginInit();
			((ISupportInitialize)(this.gvEinheiten)).BeginInit();
			((ISupportInitialize)(this.BarManager1)).BeginInit();
			this.SuspendLayout();
			//
			// dsGrid
			//
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new DataTable[] {
				this.dtEinheiten});
			//
			// dtEinheiten
			//
			this.dtEinheiten.Columns.AddRange(new DataColumn[] {
				this.DataColumn1,
				this.DataColumn2,
				this.DataColumn3,
				this.DataColumn4});
			this.dtEinheiten.TableName = "Einheiten";
			//
			// DataColumn1
			//
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			//
			// DataColumn2
			//
			this.DataColumn2.ColumnName = "Einheit";
			//
			// DataColumn3
			//
			this.DataColumn3.Caption = "Bezeichnung";
			this.DataColumn3.ColumnName = "BEZEICHNUNG";
			//
			// DataColumn4
			//
			this.DataColumn4.Caption = "Nr.";
			this.DataColumn4.ColumnName = "NR";
			this.DataColumn4.DataType = typeof(int);
			//
			// daGrid
			//
			this.daGrid.SelectCommand = this.comGrid;
			//
			// comGrid
			//
			this.comGrid.CommandText = "select ID, EINHEIT, BEZEICHNUNG, NR FROM Einheiten";
			//
			// grdEinheiten
			//
			this.grdEinheiten.DataSource = this.dtEinheiten;
			this.grdEinheiten.Dock = DockStyle.Fill;
			this.grdEinheiten.EmbeddedNavigator.Name = "";
			this.grdEinheiten.Location = new Point(0, 34);
			this.grdEinheiten.MainView = this.gvEinheiten;
			this.grdEinheiten.Name = "grdEinheiten";
			this.grdEinheiten.Size = new Size(496, 251);
			this.grdEinheiten.TabIndex = 3;
			this.grdEinheiten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvEinheiten});
			this.grdEinheiten.DoubleClick += new EventHandler(this.grdEinheiten_DoubleClick);
			//
			// gvEinheiten
			//
			this.gvEinheiten.Columns.AddRange(new GridColumn[] {
				this.colID,
				this.colNR,
				this.colEinheit,
				this.colBEZEICHNUNG});
			this.gvEinheiten.GridControl = this.grdEinheiten;
			this.gvEinheiten.Name = "gvEinheiten";
			this.gvEinheiten.OptionsBehavior.Editable = false;
			this.gvEinheiten.OptionsCustomization.AllowGroup = false;
			this.gvEinheiten.OptionsView.ShowGroupPanel = false;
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
			this.colNR.Width = 57;
			//
			// colEinheit
			//
			this.colEinheit.Caption = "Einheit";
			this.colEinheit.FieldName = "Einheit";
			this.colEinheit.Name = "colEinheit";
			this.colEinheit.Visible = true;
			this.colEinheit.VisibleIndex = 1;
			this.colEinheit.Width = 208;
			//
			// colBEZEICHNUNG
			//
			this.colBEZEICHNUNG.Caption = "Bezeichnung";
			this.colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
			this.colBEZEICHNUNG.Name = "colBEZEICHNUNG";
			this.colBEZEICHNUNG.Visible = true;
			this.colBEZEICHNUNG.VisibleIndex = 2;
			this.colBEZEICHNUNG.Width = 210;
			//
			// BarManager1
			//
			this.BarManager1.Bars.AddRange(new Bar[] {
				this.Bar2});
			this.BarManager1.DockControls.Add(this.barDockControlTop);
			this.BarManager1.DockControls.Add(this.barDockControlBottom);
			this.BarManager1.DockControls.Add(this.barDockControlLeft);
			this.BarManager1.DockControls.Add(this.barDockControlRight);
			this.BarManager1.Form = this;
			this.BarManager1.Images = this.ImageList1;
			this.BarManager1.Items.AddRange(new BarItem[] {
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
			this.BarManager1.MainMenu = this.Bar2;
			this.BarManager1.MaxItemId = 11;
			//
			// Bar2
			//
			this.Bar2.BarName = "Custom 3";
			this.Bar2.DockCol = 0;
			this.Bar2.DockRow = 0;
			this.Bar2.DockStyle = BarDockStyle.Top;
			this.Bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
				new LinkPersistInfo(this.btnNeu),
				new LinkPersistInfo(this.btnBearbeiten),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btnLoeschen, BarItemPaintStyle.Standard),
				new LinkPersistInfo(this.btnErster, true),
				new LinkPersistInfo(this.btnVorheriger),
				new LinkPersistInfo(this.btnNaechster),
				new LinkPersistInfo(this.btnLetzter),
				new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.BarSubItem1, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(this.btnBeenden, true)});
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
			this.btnNeu.ItemClick += new ItemClickEventHandler(this.btnNeu_ItemClick);
			//
			// btnBearbeiten
			//
			this.btnBearbeiten.Caption = "Bearbeiten";
			this.btnBearbeiten.Hint = "Bearbeiten";
			this.btnBearbeiten.Id = 1;
			this.btnBearbeiten.ImageIndex = 1;
			this.btnBearbeiten.Name = "btnBearbeiten";
			this.btnBearbeiten.ItemClick += new ItemClickEventHandler(this.btnBearbeiten_ItemClick);
			//
			// btnLoeschen
			//
			this.btnLoeschen.Caption = "Löschen";
			this.btnLoeschen.Hint = "Löschen";
			this.btnLoeschen.Id = 2;
			this.btnLoeschen.ImageIndex = 2;
			this.btnLoeschen.Name = "btnLoeschen";
			this.btnLoeschen.ItemClick += new ItemClickEventHandler(this.btnLoeschen_ItemClick);
			//
			// btnErster
			//
			this.btnErster.Caption = "Erster";
			this.btnErster.Hint = "Erster";
			this.btnErster.Id = 3;
			this.btnErster.ImageIndex = 3;
			this.btnErster.Name = "btnErster";
			this.btnErster.ItemClick += new ItemClickEventHandler(this.btnErster_ItemClick);
			//
			// btnVorheriger
			//
			this.btnVorheriger.Caption = "Vorheriger";
			this.btnVorheriger.Hint = "Vorheriger";
			this.btnVorheriger.Id = 4;
			this.btnVorheriger.ImageIndex = 4;
			this.btnVorheriger.Name = "btnVorheriger";
			this.btnVorheriger.ItemClick += new ItemClickEventHandler(this.btnVorheriger_ItemClick);
			//
			// btnNaechster
			//
			this.btnNaechster.Caption = "Nächster";
			this.btnNaechster.Hint = "Nächster";
			this.btnNaechster.Id = 5;
			this.btnNaechster.ImageIndex = 5;
			this.btnNaechster.Name = "btnNaechster";
			this.btnNaechster.ItemClick += new ItemClickEventHandler(this.btnNaechster_ItemClick);
			//
			// btnLetzter
			//
			this.btnLetzter.Caption = "Letzter";
			this.btnLetzter.Hint = "Letzter";
			this.btnLetzter.Id = 6;
			this.btnLetzter.ImageIndex = 6;
			this.btnLetzter.Name = "btnLetzter";
			this.btnLetzter.ItemClick += new ItemClickEventHandler(this.btnLetzter_ItemClick);
			//
			// BarSubItem1
			//
			this.BarSubItem1.Glyph = resources.GetObject("BarSubItem1.Glyph") as Image;
			this.BarSubItem1.Id = 8;
			this.BarSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
				new LinkPersistInfo(this.btnVorschau),
				new LinkPersistInfo(this.btnDrucken)});
			this.BarSubItem1.Name = "BarSubItem1";
			//
			// btnVorschau
			//
			this.btnVorschau.Caption = "Seitenvorschau";
			this.btnVorschau.Glyph = resources.GetObject("btnVorschau.Glyph") as Image;
			this.btnVorschau.Hint = "Seitenvorschau";
			this.btnVorschau.Id = 9;
			this.btnVorschau.Name = "btnVorschau";
			this.btnVorschau.ItemClick += new ItemClickEventHandler(this.btnVorschau_ItemClick);
			//
			// btnDrucken
			//
			this.btnDrucken.Caption = "Drucken";
			this.btnDrucken.Glyph = resources.GetObject("btnDrucken.Glyph") as Image;
			this.btnDrucken.Hint = "Drucken";
			this.btnDrucken.Id = 10;
			this.btnDrucken.Name = "btnDrucken";
			this.btnDrucken.ItemClick += new ItemClickEventHandler(this.btnDrucken_ItemClick);
			//
			// btnBeenden
			//
			this.btnBeenden.Caption = "Beenden";
			this.btnBeenden.Hint = "Beenden";
			this.btnBeenden.Id = 7;
			this.btnBeenden.ImageIndex = 7;
			this.btnBeenden.Name = "btnBeenden";
			this.btnBeenden.ItemClick += new ItemClickEventHandler(this.btnBeenden_ItemClick);
			//
			// ImageList1
			//
			this.ImageList1.ImageSize = new Size(24, 24);
			this.ImageList1.ImageStream = resources.GetObject("ImageList1.ImageStream") as ImageListStreamer;
			this.ImageList1.TransparentColor = Color.Fuchsia;
			//
			// TFormEinheitenSelect
			//
			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(496, 285);
			this.Controls.Add(this.grdEinheiten);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimizeBox = false;
			this.Name = "TFormEinheitenSelect";
			this.Text = "Einheiten";
			this.Load += new EventHandler(this.formEinheitenSelect_Load);
			this.Closed += new EventHandler(this.formEinheitenSelect_Closed);
			((ISupportInitialize)(this.dsGrid)).EndInit();
			((ISupportInitialize)(this.dtEinheiten)).EndInit();
			((ISupportInitialize)(this.grdEinheiten)).EndInit();
			((ISupportInitialize)(this.gvEinheiten)).EndInit();
			((ISupportInitialize)(this.BarManager1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && components != null)
				components.Dispose();
			base.Dispose(Disposing);
		}

		private void formEinheitenSelect_Load(object sender, EventArgs e)
		{
			// Binding the connection at load time rather than in the designer picks up the
			// connection the caller assigned after construction.
			daGrid.SelectCommand.Connection = fbCon;
			RefreshGrid();
		}

		private void formEinheitenSelect_Closed(object sender, EventArgs e)
		{
		}

		private void btnBeenden_ItemClick(object sender, ItemClickEventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Opens the edit dialog with iID 0 and reloads the grid whatever the dialog returns.
		/// </summary>
		private void btnNeu_ItemClick(object sender, ItemClickEventArgs e)
		{
			var formEinheitenEdit = new UnitFormEinheitenEdit.TFormEinheitenEdit();
			try {
				formEinheitenEdit.fbCon = fbCon;
				formEinheitenEdit.Owner = this;
				formEinheitenEdit.iID = 0;
				formEinheitenEdit.ShowDialog();
				RefreshGrid();
			} finally {
				TObjectHelper.Free(formEinheitenEdit);
			}
		}

		private void btnBearbeiten_ItemClick(object sender, ItemClickEventArgs e)
		{
			// A null selection is treated the same as an empty one, so nothing opens when no row
			// is selected.
			int[] selectedRows = gvEinheiten.GetSelectedRows();
			if ((selectedRows != null ? selectedRows.Length : 0) > 0)
			{
				var formEinheitenEdit = new UnitFormEinheitenEdit.TFormEinheitenEdit();
				try {
					formEinheitenEdit.fbCon = fbCon;
					formEinheitenEdit.Owner = this;
					// The ID is taken from the focused row, not from the selection array.
					formEinheitenEdit.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvEinheiten, "ID");
					if (formEinheitenEdit.ShowDialog() == DialogResult.OK)
						RefreshGrid();
				} finally {
					TObjectHelper.Free(formEinheitenEdit);
				}
			}
		}

		private void btnLoeschen_ItemClick(object sender, ItemClickEventArgs e)
		{
			int[] selectedRows = gvEinheiten.GetSelectedRows();
			// The conditions are checked in order. With no selection nothing happens, and
			// CheckDelete shows its own error when the unit is still referenced. The confirmation
			// defaults to No (Button2), and any answer other than No deletes.
			if ((selectedRows != null ? selectedRows.Length : 0) > 0
				&& CheckDelete(UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvEinheiten, "ID"))
				&& MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
			{
				FbCommand fbCom = new FbCommand();
				try {
					fbCom.Connection = fbCon;
					fbCom.CommandText = "DELETE FROM Einheiten WHERE ID = @ID";
					fbCom.Prepare();
					// The ID is read again from the focused row, which is the same row CheckDelete
					// examined.
					fbCom.Parameters.Add("@ID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvEinheiten, "ID");
					fbCom.ExecuteReader().Close();
					RefreshGrid();
				} finally {
					TObjectHelper.Free(fbCom);
				}
			}
		}

		private void btnErster_ItemClick(object sender, ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvEinheiten, UnitCommon.TGridPosition.gpFirst);
		}

		private void btnVorheriger_ItemClick(object sender, ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvEinheiten, UnitCommon.TGridPosition.gpPrev);
		}

		private void btnNaechster_ItemClick(object sender, ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvEinheiten, UnitCommon.TGridPosition.gpNext);
		}

		private void btnLetzter_ItemClick(object sender, ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvEinheiten, UnitCommon.TGridPosition.gpLast);
		}

		private void grdEinheiten_DoubleClick(object sender, EventArgs e)
		{
			// Reuses the edit handler, passing null event args, which that handler never reads.
			btnBearbeiten_ItemClick(sender, null);
		}

		private void btnVorschau_ItemClick(object sender, ItemClickEventArgs e)
		{
			Print(true);
		}

		private void btnDrucken_ItemClick(object sender, ItemClickEventArgs e)
		{
			Print(false);
		}

		public void RefreshGrid()
		{
			// Clearing first keeps Fill from merging the reloaded rows into the old ones. The
			// table name "Einheiten" matches dtEinheiten, so the designer columns and the grid
			// binding stay in use.
			dsGrid.Clear();
			daGrid.Fill(dsGrid, "Einheiten");
		}
		public bool CheckDelete(int iEinheitID)
		{
			FbDataReader dr = null;
			
			string[] strEinDelCheck = new string[]{"SELECT COUNT(*) FROM PSM_AA_KA_INDIKATIONEN WHERE WARTEZEITEINHEITID = @EINHEITID", "SELECT COUNT(*) FROM KULTURARTEN WHERE PFLANZEINHEITID = @EINHEITID", "SELECT COUNT(*) FROM KULTURARTEN WHERE ERNTEEINHEITID = @EINHEITID"};
			string[] strMsgDelCheck = new string[]{"Die Einheit ist noch bei einem Pflanzenschutzmittel in Verwendung!", "Die Einheit ist noch bei einer Kulturart in Verwendung!", "Die Einheit ist noch bei einer Kulturart in Verwendung!"};
			string strDelErr = null;
			
			bool Result = true;
			FbCommand fbCom = null;
			
			try
			{
				Result = true;
				fbCom = new FbCommand();
				fbCom.Connection = this.fbCon;
				
				fbCom.Parameters.Add("@EINHEITID", FbDbType.Integer).Value = iEinheitID;
				
				int i = 0;
				// Index i walks 0 to 2, pairing each query with the message at the same position.
				do
				{
					fbCom.CommandText = strEinDelCheck[i];
					dr = fbCom.ExecuteReader();
					
					while(dr.Read())
					{
						if(dr.GetInt32(0) > 0)
						{
							Result = false;
							strDelErr = strMsgDelCheck[i];
						}
					}
					dr.Close();
					i++;
				} while(i != 3);

				if(!Result)
					MessageBox.Show(this, strDelErr, @"Fehler", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
			} finally {
				// Runs whether or not a query throws, so the last reader and the command are
				// always released.
				TObjectHelper.Free(dr);
				TObjectHelper.Free(fbCom);
			}
			return Result;
		}
	}
}
