using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Borland.Vcl;
using Borland.Delphi;
namespace UnitFormMaschinenSelect
{
	[Borland.Delphi.TUnitName("UnitFormMaschinenSelect")]
	public class TFormMaschinenSelect : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl grdMaschinen;
		private System.Data.DataSet dsGrid;
		private System.Data.DataTable dtMaschinen;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private System.Data.DataColumn DataColumn5;
		private System.Data.DataColumn DataColumn6;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGrid;
		private FirebirdSql.Data.FirebirdClient.FbCommand comGrid;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private DevExpress.XtraGrid.Views.Grid.GridView gvMaschinen;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colNR;
		private DevExpress.XtraGrid.Columns.GridColumn colBEZEICHNUNG;
		private DevExpress.XtraGrid.Columns.GridColumn colMOBIL;
		private DevExpress.XtraGrid.Columns.GridColumn colAKTIV;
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
		private DevExpress.XtraBars.BarButtonItem btnerster;
		private DevExpress.XtraBars.BarButtonItem btnVorheriger;
		private DevExpress.XtraBars.BarButtonItem btnNaechster;
		private DevExpress.XtraBars.BarButtonItem btnLetzter;
		private DevExpress.XtraBars.BarButtonItem btnBeenden;
		private System.Windows.Forms.ImageList ilBar;
		private DevExpress.XtraBars.BarSubItem BarSubItem1;
		private DevExpress.XtraBars.BarButtonItem btnDrucken;
		private DevExpress.XtraBars.BarButtonItem btnVorschau;
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormMaschinenSelect));
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsGrid = new System.Data.DataSet();
			this.dtMaschinen = new System.Data.DataTable();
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
			this.grdMaschinen = new DevExpress.XtraGrid.GridControl();
			this.gvMaschinen = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMOBIL = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colAKTIV = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
			this.bMain = new DevExpress.XtraBars.Bar();
			this.btnNeu = new DevExpress.XtraBars.BarButtonItem();
			this.btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
			this.btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
			this.btnerster = new DevExpress.XtraBars.BarButtonItem();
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
			((System.ComponentModel.ISupportInitialize)(this.dtMaschinen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMaschinen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMaschinen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// dsGrid
			// 
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {
            this.dtMaschinen});
			// 
			// dtMaschinen
			// 
			this.dtMaschinen.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn1,
            this.DataColumn2,
            this.DataColumn3,
            this.DataColumn5,
            this.DataColumn6});
			this.dtMaschinen.TableName = "Maschinen";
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
			this.DataColumn5.DataType = typeof(short);
			// 
			// DataColumn6
			// 
			this.DataColumn6.ColumnName = "AKTIV";
			this.DataColumn6.DataType = typeof(short);
			// 
			// daGrid
			// 
			this.daGrid.SelectCommand = this.comGrid;
			// 
			// comGrid
			// 
			this.comGrid.CommandText = "select ID, NR, BEZEICHNUNG, MOBIL, AKTIV FROM Maschinen";
			// 
			// grdMaschinen
			// 
			this.grdMaschinen.DataSource = this.dtMaschinen;
			this.grdMaschinen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdMaschinen.EmbeddedNavigator.Name = "";
			this.grdMaschinen.Location = new System.Drawing.Point(0, 34);
			this.grdMaschinen.MainView = this.gvMaschinen;
			this.grdMaschinen.Name = "grdMaschinen";
			this.grdMaschinen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemCheckEdit1});
			this.grdMaschinen.Size = new System.Drawing.Size(496, 251);
			this.grdMaschinen.TabIndex = 3;
			this.grdMaschinen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMaschinen});
			this.grdMaschinen.DoubleClick += new System.EventHandler(this.grdMaschinen_DoubleClick);
			// 
			// gvMaschinen
			// 
			this.gvMaschinen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colNR,
            this.colBEZEICHNUNG,
            this.colMOBIL,
            this.colAKTIV});
			this.gvMaschinen.GridControl = this.grdMaschinen;
			this.gvMaschinen.Name = "gvMaschinen";
			this.gvMaschinen.OptionsBehavior.Editable = false;
			this.gvMaschinen.OptionsView.ShowGroupPanel = false;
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
			this.colNR.Width = 49;
			// 
			// colBEZEICHNUNG
			// 
			this.colBEZEICHNUNG.Caption = "Bezeichnung";
			this.colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
			this.colBEZEICHNUNG.Name = "colBEZEICHNUNG";
			this.colBEZEICHNUNG.Visible = true;
			this.colBEZEICHNUNG.VisibleIndex = 1;
			this.colBEZEICHNUNG.Width = 289;
			// 
			// colMOBIL
			// 
			this.colMOBIL.Caption = "mobil";
			this.colMOBIL.ColumnEdit = this.RepositoryItemCheckEdit1;
			this.colMOBIL.FieldName = "MOBIL";
			this.colMOBIL.Name = "colMOBIL";
			this.colMOBIL.Visible = true;
			this.colMOBIL.VisibleIndex = 2;
			this.colMOBIL.Width = 65;
			// 
			// RepositoryItemCheckEdit1
			// 
			this.RepositoryItemCheckEdit1.AutoHeight = false;
			this.RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
			this.RepositoryItemCheckEdit1.ValueChecked = ((short)(1));
			this.RepositoryItemCheckEdit1.ValueUnchecked = ((short)(0));
			// 
			// colAKTIV
			// 
			this.colAKTIV.Caption = "aktiv";
			this.colAKTIV.ColumnEdit = this.RepositoryItemCheckEdit1;
			this.colAKTIV.FieldName = "AKTIV";
			this.colAKTIV.Name = "colAKTIV";
			this.colAKTIV.Visible = true;
			this.colAKTIV.VisibleIndex = 3;
			this.colAKTIV.Width = 72;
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
            this.btnerster,
            this.btnVorheriger,
            this.btnNaechster,
            this.btnLetzter,
            this.btnBeenden,
            this.BarSubItem1,
            this.btnDrucken,
            this.btnVorschau});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnerster, true),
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
			// btnerster
			// 
			this.btnerster.Caption = "Erster";
			this.btnerster.Hint = "Erster";
			this.btnerster.Id = 3;
			this.btnerster.ImageIndex = 3;
			this.btnerster.Name = "btnerster";
			this.btnerster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnerster_ItemClick);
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
			// ilBar
			// 
			this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
			this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
			this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// TformMaschinenSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(496, 285);
			this.Controls.Add(this.grdMaschinen);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimizeBox = false;
			this.Name = "TformMaschinenSelect";
			this.Text = "Maschinen";
			this.Load += new System.EventHandler(this.formMaschinenSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMaschinen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMaschinen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMaschinen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
			this.ResumeLayout(false);

		}

		private void formMaschinenSelect_Load(object sender, System.EventArgs e)
		{
			this.daGrid.SelectCommand.Connection = this.fbCon;
			this.RefreshGrid();
		}

		private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormMaschinenEdit.TFormMaschinenEdit edMaschinen = new UnitFormMaschinenEdit.TFormMaschinenEdit();
			try
			{
				edMaschinen.fbCon = this.fbCon;
				edMaschinen.Owner = this;
				edMaschinen.iID = 0;
				edMaschinen.ShowDialog();
				this.RefreshGrid();
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(edMaschinen);
			}
		}
		
		private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] selectedRows = this.gvMaschinen.GetSelectedRows();
			if ((((selectedRows) != null?(selectedRows).Length:0)) > 0)
			{
				UnitFormMaschinenEdit.TFormMaschinenEdit edMaschinen = new UnitFormMaschinenEdit.TFormMaschinenEdit();
				try
				{
					edMaschinen.fbCon = this.fbCon;
					edMaschinen.Owner = this;
					edMaschinen.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvMaschinen, "ID");
					edMaschinen.ShowDialog();
					this.RefreshGrid();
				}
				finally
				{
					Borland.Delphi.TObjectHelper.Free(edMaschinen);
				}
			}
		}
		
		private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] selectedRows = this.gvMaschinen.GetSelectedRows();
			if ((((selectedRows) != null?(selectedRows).Length:0)) > 0)
			{
				if (this.CheckDelete(UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvMaschinen, "ID")))
				{
					if (System.Windows.Forms.MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.No)
					{
						FirebirdSql.Data.FirebirdClient.FbCommand com = new FirebirdSql.Data.FirebirdClient.FbCommand();
						try
						{
							com.Connection = this.fbCon;
							com.CommandText = "DELETE FROM Maschinen WHERE ID = @ID";
							com.Prepare();
							com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvMaschinen, "ID");
							com.ExecuteReader().Close();
							this.RefreshGrid();
						}
						finally
						{
							Borland.Delphi.TObjectHelper.Free(com);
						}
					}
				}
			}
		}
		
		public void RefreshGrid()
		{
			this.dsGrid.Clear();
			this.daGrid.Fill(this.dsGrid, "Maschinen");
		}
		
		public bool CheckDelete(int iID)
		{
			bool result;
			FirebirdSql.Data.FirebirdClient.FbDataReader reader = default(FirebirdSql.Data.FirebirdClient.FbDataReader);
			FirebirdSql.Data.FirebirdClient.FbCommand com = default(FirebirdSql.Data.FirebirdClient.FbCommand);
			try
			{
				com = new FirebirdSql.Data.FirebirdClient.FbCommand();
				com.Connection = this.fbCon;
				com.CommandText = "SELECT COUNT(*) FROM BUCHUNGEN_MASCHINEN WHERE MASCHINEID = @ID";
				com.Prepare();
				com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
				reader = com.ExecuteReader();
				while (reader.Read())
				{
					if (reader.GetInt32(0) > 0)
					{
						System.Windows.Forms.MessageBox.Show(this, "Die Machine ist noch in einer Buchung in Verwendung und kann daher nicht gelöscht werden!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						result = false;
						return result;
					}
				}
				reader.Close();
				result = true;
				return result;
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(reader);
				Borland.Delphi.TObjectHelper.Free(com);
			}
		}
		
		private void btnerster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvMaschinen, UnitCommon.TGridPosition.gpFirst);
		}
		
		private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvMaschinen, UnitCommon.TGridPosition.gpPrev);
		}
		
		private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvMaschinen, UnitCommon.TGridPosition.gpNext);
		}
		
		private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvMaschinen, UnitCommon.TGridPosition.gpLast);
		}
		
		private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
		private void grdMaschinen_DoubleClick(object sender, System.EventArgs e)
		{
			this.btnBearbeiten_ItemClick(sender, null);
		}
		
		private void btnDrucken_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Print(false);
		}
		
		private void btnVorschau_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Print(true);
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && this.components != null)
			{
				components.Dispose();
			}
			base.Dispose(Disposing);
		}
		
		internal void Print(bool bVorschau)
		{
			UnitFormReportViewer.TFormReportViewer ReportVorschau = new UnitFormReportViewer.TFormReportViewer();
			UnitPaulCommon.TPaulCommon myCommon = new UnitPaulCommon.TPaulCommon(this.fbCon);
			try
			{
				ReportVorschau.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportStammdatenMaschinen;
				ReportVorschau.DataSource = myCommon.GetDataSetWithTables(new string[] {"Maschinen"});
				if (bVorschau)
				{
					ReportVorschau.ShowDialog(this);
				}
				
				else
				{
					ReportVorschau.PrintReport();
				}
				
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(ReportVorschau);
				myCommon.Free();
			}
		}
		
		public TFormMaschinenSelect()
		{
			this.InitializeComponent();
		}
	}
}
