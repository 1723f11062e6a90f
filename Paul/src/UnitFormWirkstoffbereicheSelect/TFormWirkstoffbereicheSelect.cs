/*
 * Shows the Wirkstoffbereiche table from a Firebird database in a read-only grid, with a toolbar
 * to add, edit, delete, move between rows and close. The caller must set fbCon before the form
 * loads, because the Load handler attaches it to the grid's select command and then fills the
 * grid. New and Edit open a modal edit form that shares the same connection, and the grid is
 * reloaded after that form closes. Delete asks for confirmation, runs a parameterized DELETE for
 * the current row's ID and then reloads the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using UnitFormStandard;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using UnitCommon.Units;
using DevExpress.XtraGrid.FilterEditor;

namespace UnitFormWirkstoffbereicheSelect
{
	public class TFormWirkstoffbereicheSelect : TFormStandard
	{
		#region Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds an in-memory table whose ID, NR and BEZEICHNUNG columns match the select
		/// statement, and binds the grid to it. Only NR and BEZEICHNUNG are given visible grid
		/// positions, so ID stays available as row data without being displayed.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormWirkstoffbereicheSelect));
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsGrid = new System.Data.DataSet();
			this.dtWirkstoffbereiche = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.grdWirkstoffbereiche = new DevExpress.XtraGrid.GridControl();
			this.gvWirkstoffbereiche = new DevExpress.XtraGrid.Views.Grid.GridView();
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
			((System.ComponentModel.ISupportInitialize)(this.dtWirkstoffbereiche)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWirkstoffbereiche)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvWirkstoffbereiche)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// dsGrid
			// 
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {
																																this.dtWirkstoffbereiche});
			// 
			// dtWirkstoffbereiche
			// 
			this.dtWirkstoffbereiche.Columns.AddRange(new System.Data.DataColumn[] {
																															 this.DataColumn1,
																															 this.DataColumn2,
																															 this.DataColumn3});
			this.dtWirkstoffbereiche.TableName = "Wirkstoffbereiche";
			// 
			// DataColumn1
			// 
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(System.Int32);
			// 
			// DataColumn2
			// 
			this.DataColumn2.ColumnName = "NR";
			this.DataColumn2.DataType = typeof(System.Int32);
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
			this.comGrid.CommandText = "select ID, NR, BEZEICHNUNG FROM Wirkstoffbereiche";
			// 
			// grdWirkstoffbereiche
			// 
			this.grdWirkstoffbereiche.DataSource = this.dtWirkstoffbereiche;
			this.grdWirkstoffbereiche.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdWirkstoffbereiche.EmbeddedNavigator.Name = "";
			this.grdWirkstoffbereiche.Location = new System.Drawing.Point(0, 34);
			this.grdWirkstoffbereiche.MainView = this.gvWirkstoffbereiche;
			this.grdWirkstoffbereiche.Name = "grdWirkstoffbereiche";
			this.grdWirkstoffbereiche.Size = new System.Drawing.Size(368, 251);
			this.grdWirkstoffbereiche.TabIndex = 3;
			this.grdWirkstoffbereiche.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																																				 this.gvWirkstoffbereiche});
			this.grdWirkstoffbereiche.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdWirkstoffbereiche_KeyDown);
			this.grdWirkstoffbereiche.DoubleClick += new System.EventHandler(this.grdWirkstoffbereiche_DoubleClick);
			// 
			// gvWirkstoffbereiche
			// 
			this.gvWirkstoffbereiche.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																															this.colID,
																															this.colNR,
																															this.colBEZEICHNUNG});
			this.gvWirkstoffbereiche.GridControl = this.grdWirkstoffbereiche;
			this.gvWirkstoffbereiche.Name = "gvWirkstoffbereiche";
			this.gvWirkstoffbereiche.OptionsBehavior.Editable = false;
			this.gvWirkstoffbereiche.OptionsView.ShowGroupPanel = false;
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
			this.colNR.Width = 41;
			// 
			// colBEZEICHNUNG
			// 
			this.colBEZEICHNUNG.Caption = "Bezeichnung";
			this.colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
			this.colBEZEICHNUNG.Name = "colBEZEICHNUNG";
			this.colBEZEICHNUNG.Visible = true;
			this.colBEZEICHNUNG.VisibleIndex = 1;
			this.colBEZEICHNUNG.Width = 162;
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
			this.btnErster.Caption = "erster";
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
			this.btnNaechster.Caption = "Naechster";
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
			this.ilBar.ImageStream = resources.GetObject("ilBar.ImageStream") as System.Windows.Forms.ImageListStreamer;
			this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// TFormWirkstoffbereicheSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(368, 285);
			this.Controls.Add(this.grdWirkstoffbereiche);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimizeBox = false;
			this.Name = "TFormWirkstoffbereicheSelect";
			this.Text = "Wirkstoffbereiche";
			this.Load += new System.EventHandler(this.formWirkstoffbereicheSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtWirkstoffbereiche)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWirkstoffbereiche)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvWirkstoffbereiche)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region DatasetDefinition
		private System.Data.DataSet dsGrid;
		private System.Data.DataTable dtWirkstoffbereiche;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGrid;
		private FirebirdSql.Data.FirebirdClient.FbCommand comGrid;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		/// <summary>
		/// Public so the caller can supply the open connection. It is passed on to every edit form
		/// this list opens.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		#endregion

		#region Deklarationen
		public TFormWirkstoffbereicheSelect()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool Disposing )
		{
			if( Disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( Disposing );
		}
		#endregion

		#region Eigene Methoden
		/// <summary>
		/// The dataset is cleared before Fill. Without this, each refresh would add the rows again
		/// below the old ones. The table name passed to Fill matches dtWirkstoffbereiche.TableName,
		/// so the rows go into the table the grid is bound to.
		/// </summary>
		public void RefreshGrid()
		{
			this.dsGrid.Clear();
			this.daGrid.Fill(this.dsGrid, "Wirkstoffbereiche");
		}
		#endregion

		#region Controls
		private DevExpress.XtraGrid.GridControl grdWirkstoffbereiche;
		private DevExpress.XtraGrid.Views.Grid.GridView gvWirkstoffbereiche;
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
		#endregion

		#region Ereignisse

		private void formWirkstoffbereicheSelect_Load(object sender, System.EventArgs e)
		{
			// The connection is read at load time. If fbCon is assigned after the form has loaded,
			// the select command keeps whatever value it had at load.
			this.daGrid.SelectCommand.Connection = this.fbCon;	
			RefreshGrid();
		}

		// Bearbeiten
		private void grdWirkstoffbereiche_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click uses the same path as the Edit button. The handler does not read its
			// event arguments, so passing null is accepted.
			this.btnBearbeiten_ItemClick(sender, null);
		}
		
		private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormWirkstoffbereicheEdit.TFormWirkstoffbereicheEdit formWirkstoffbereicheEdit = new  UnitFormWirkstoffbereicheEdit.TFormWirkstoffbereicheEdit();
			try
			{
				formWirkstoffbereicheEdit.fbCon = this.fbCon;
				formWirkstoffbereicheEdit.Owner = this;
				// Passes 0 instead of a row's ID, because no existing row is involved when adding.
				formWirkstoffbereicheEdit.iID = 0;
				formWirkstoffbereicheEdit.ShowDialog();
				// Reloads the grid after the dialog closes, whatever result the dialog returned.
				RefreshGrid();
			}
			finally
			{
				// Disposing in finally releases the edit form even if ShowDialog or the refresh
				// throws.
				formWirkstoffbereicheEdit.Dispose();
			}
		}

		private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] aIndices = this.gvWirkstoffbereiche.GetSelectedRows();	
			// With no selected row, nothing happens. A null array counts as length 0.
			if ((aIndices != null? aIndices.Length: 0) > 0)
			{
				UnitFormWirkstoffbereicheEdit.TFormWirkstoffbereicheEdit formWirkstoffbereicheEdit = new UnitFormWirkstoffbereicheEdit.TFormWirkstoffbereicheEdit();
				try
				{
					formWirkstoffbereicheEdit.fbCon = this.fbCon;
					formWirkstoffbereicheEdit.Owner = this;
					// Uses the ID column of the grid's current row as the key of the record to
					// edit.
					formWirkstoffbereicheEdit.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvWirkstoffbereiche, "ID");
					formWirkstoffbereicheEdit.ShowDialog();
					RefreshGrid();
				}
				finally
				{
					formWirkstoffbereicheEdit.Dispose();
				}
			}
		}

		private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] aIndices = this.gvWirkstoffbereiche.GetSelectedRows();	
			if ((aIndices != null? aIndices.Length: 0) > 0)
			{
				// Button2 (No) is the default, so pressing Enter cancels. Any result other than No
				// carries on with the delete.
				if (MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?","Löschen", MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.No)
				{
					FbCommand fbCom = new FbCommand();
					try
					{
						fbCom.Connection = this.fbCon;
						fbCom.CommandText = "DELETE FROM Wirkstoffbereiche WHERE ID = @ID";
						fbCom.Prepare();
						// Binds the ID of the grid's current row, so only that one record is
						// targeted.
						fbCom.Parameters.Add("@ID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvWirkstoffbereiche, "ID");
						fbCom.ExecuteReader().Close();
						RefreshGrid();
					}

					finally
					{
						fbCom.Dispose();
					}
				}
			}
		}

		private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// All four navigation buttons hand the view and a position value to the shared helper.
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvWirkstoffbereiche, UnitCommon.TGridPosition.gpFirst);
		}

		private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvWirkstoffbereiche, UnitCommon.TGridPosition.gpPrev);
		}

		private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvWirkstoffbereiche, UnitCommon.TGridPosition.gpNext);
		}

		private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvWirkstoffbereiche, UnitCommon.TGridPosition.gpLast);
		}

		private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// When the form was opened with ShowDialog, setting DialogResult closes it and returns
			// OK to the caller.
			this.DialogResult = DialogResult.OK;
		}

		private void grdWirkstoffbereiche_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}
		#endregion

	}
}
