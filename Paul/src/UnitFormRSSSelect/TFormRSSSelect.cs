using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Borland.Delphi;
using UnitFormStandard;
using UnitFormRSSEdit;

namespace UnitFormRSSSelect
{
	/// <summary>
	/// Attribute used by the Delphi for .NET runtime to map this class to its unit name.
	/// </summary>
	[TUnitName("UnitFormRSSSelect")]
	public partial class TFormRSSSelect : TFormStandard
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl grdRSS;
		private System.Data.DataSet dsGrid;
		private System.Data.DataTable dtRSS;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn3;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGrid;
		/// <summary>
		/// This field is public so the caller can configure it between construction and Load. The
		/// edit forms opened from here receive this same object.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		private FirebirdSql.Data.FirebirdClient.FbCommand comGrid;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private System.Data.DataColumn DataColumn4;
		private DevExpress.XtraGrid.Views.Grid.GridView gvRSS;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colBEZEICHNUNG;
		private DevExpress.XtraGrid.Columns.GridColumn colURL;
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

		public TFormRSSSelect()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Reloads all feeds from the database into the RSS table bound to the grid.
		/// </summary>
		public void RefreshGrid()
		{
			// Clear before Fill, otherwise Fill would append rows again, since dtRSS has no
			// primary key to merge on.
			dsGrid.Clear();
			// The table name "RSS" must match dtRSS.TableName, or Fill would add a second table
			// the grid never sees. The selected column names must likewise match ID, BEZEICHNUNG
			// and URL.
			daGrid.Fill(dsGrid, "RSS");
		}

		/// <summary>
		/// BEZEICHNUNG and URL get no DataType, so they are string columns; only ID is typed as
		/// int.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormRSSSelect));
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsGrid = new System.Data.DataSet();
			this.dtRSS = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.grdRSS = new DevExpress.XtraGrid.GridControl();
			this.gvRSS = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colURL = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
			this.Bar2 = new DevExpress.XtraBars.Bar();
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
			((System.ComponentModel.ISupportInitialize)(this.dtRSS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdRSS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvRSS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// dsGrid
			// 
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {
            this.dtRSS});
			// 
			// dtRSS
			// 
			this.dtRSS.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn1,
            this.DataColumn3,
            this.DataColumn4});
			this.dtRSS.TableName = "RSS";
			// 
			// DataColumn1
			// 
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			// 
			// DataColumn3
			// 
			this.DataColumn3.Caption = "Bezeichnung";
			this.DataColumn3.ColumnName = "BEZEICHNUNG";
			// 
			// DataColumn4
			// 
			this.DataColumn4.ColumnName = "URL";
			// 
			// daGrid
			// 
			this.daGrid.SelectCommand = this.comGrid;
			// 
			// comGrid
			// 
			this.comGrid.CommandText = "select ID, BEZEICHNUNG, URL FROM RSS";
			// 
			// grdRSS
			// 
			this.grdRSS.DataSource = this.dtRSS;
			this.grdRSS.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdRSS.EmbeddedNavigator.Name = "";
			this.grdRSS.Location = new System.Drawing.Point(0, 34);
			this.grdRSS.MainView = this.gvRSS;
			this.grdRSS.Name = "grdRSS";
			this.grdRSS.Size = new System.Drawing.Size(472, 267);
			this.grdRSS.TabIndex = 3;
			this.grdRSS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRSS});
			this.grdRSS.DoubleClick += new System.EventHandler(this.grdRSS_DoubleClick);
			// 
			// gvRSS
			// 
			this.gvRSS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colBEZEICHNUNG,
            this.colURL});
			this.gvRSS.GridControl = this.grdRSS;
			this.gvRSS.Name = "gvRSS";
			this.gvRSS.OptionsBehavior.Editable = false;
			this.gvRSS.OptionsView.ShowGroupPanel = false;
			// 
			// colID
			// 
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			// 
			// colBEZEICHNUNG
			// 
			this.colBEZEICHNUNG.Caption = "Bezeichnung";
			this.colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
			this.colBEZEICHNUNG.Name = "colBEZEICHNUNG";
			this.colBEZEICHNUNG.Visible = true;
			this.colBEZEICHNUNG.VisibleIndex = 0;
			this.colBEZEICHNUNG.Width = 146;
			// 
			// colURL
			// 
			this.colURL.Caption = "URL";
			this.colURL.FieldName = "URL";
			this.colURL.Name = "colURL";
			this.colURL.Visible = true;
			this.colURL.VisibleIndex = 1;
			this.colURL.Width = 305;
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
            this.btnBeenden});
			this.bmMain.MainMenu = this.Bar2;
			this.bmMain.MaxItemId = 8;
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
			this.btnNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNeu_ItemClick);
			// 
			// btnBearbeiten
			// 
			this.btnBearbeiten.Caption = "Bearbeiten";
			this.btnBearbeiten.Hint = "Bearbeiten";
			this.btnBearbeiten.Id = 1;
			this.btnBearbeiten.ImageIndex = 1;
			this.btnBearbeiten.Name = "btnBearbeiten";
			this.btnBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnBearbeiten_ItemClick);
			// 
			// btnLoeschen
			// 
			this.btnLoeschen.Caption = "Löschen";
			this.btnLoeschen.Hint = "Löschen";
			this.btnLoeschen.Id = 2;
			this.btnLoeschen.ImageIndex = 2;
			this.btnLoeschen.Name = "btnLoeschen";
			this.btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnLoeschen_ItemClick);
			// 
			// btnErster
			// 
			this.btnErster.Caption = "Erster";
			this.btnErster.Hint = "Erster";
			this.btnErster.Id = 3;
			this.btnErster.ImageIndex = 3;
			this.btnErster.Name = "btnErster";
			this.btnErster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnErster_ItemClick);
			// 
			// btnVorheriger
			// 
			this.btnVorheriger.Caption = "Vorheriger";
			this.btnVorheriger.Hint = "Vorheriger";
			this.btnVorheriger.Id = 4;
			this.btnVorheriger.ImageIndex = 4;
			this.btnVorheriger.Name = "btnVorheriger";
			this.btnVorheriger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnVorheriger_ItemClick);
			// 
			// btnNaechster
			// 
			this.btnNaechster.Caption = "Nächster";
			this.btnNaechster.Hint = "Nächster";
			this.btnNaechster.Id = 5;
			this.btnNaechster.ImageIndex = 5;
			this.btnNaechster.Name = "btnNaechster";
			this.btnNaechster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNaechster_ItemClick);
			// 
			// btnLetzter
			// 
			this.btnLetzter.Caption = "Letzter";
			this.btnLetzter.Hint = "Letzter";
			this.btnLetzter.Id = 6;
			this.btnLetzter.ImageIndex = 6;
			this.btnLetzter.Name = "btnLetzter";
			this.btnLetzter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnLetzter_ItemClick);
			// 
			// btnBeenden
			// 
			this.btnBeenden.Caption = "Beenden";
			this.btnBeenden.Hint = "Beenden";
			this.btnBeenden.Id = 7;
			this.btnBeenden.ImageIndex = 7;
			this.btnBeenden.Name = "btnBeenden";
			this.btnBeenden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnBeenden_ItemClick);
			// 
			// ilBar
			// 
			this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
			this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
			this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// TFormRSSSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(472, 301);
			this.Controls.Add(this.grdRSS);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimizeBox = false;
			this.Name = "TFormRSSSelect";
			this.Text = "RSS-Feeds";
			this.Load += new System.EventHandler(this.formRSSSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtRSS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdRSS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvRSS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
			this.ResumeLayout(false);
		}

		private void formRSSSelect_Load(object sender, System.EventArgs e)
		{
			// The connection is assigned here, not in the designer, because fbCon is set by the
			// caller after construction and before the form loads.
			daGrid.SelectCommand.Connection = fbCon;
			RefreshGrid();
		}

		private void grdRSS_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click reuses the edit path; the handler ignores its event arguments, so null
			// is fine.
			btnBearbeiten_ItemClick(sender, null);
		}

		private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The form is created outside the try, so the finally block only disposes a form that
			// was constructed.
			TFormRSSEdit formRSSEdit = new TFormRSSEdit();
			try
			{
				formRSSEdit.fbCon = fbCon;
				formRSSEdit.Owner = this;
				// An ID of 0 tells the edit form to create a record instead of loading one.
				formRSSEdit.iID = 0; // 0 = new
				formRSSEdit.ShowDialog();
				// Reloads whatever the dialog result, so a cancelled edit just rereads the same
				// data.
				RefreshGrid();
			}
			finally { formRSSEdit.Dispose(); }
		}

		private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] iRows = gvRSS.GetSelectedRows();
			// A null result from GetSelectedRows counts as no selection, so nothing opens.
			if (((iRows != null) ? iRows.Length : 0) > 0)
			{
				// Uses the focused row's ID, not iRows; selection only gates whether anything
				// happens.
				if (IsRssFix(UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvRSS, "ID")))
				{
					// The return ends the handler here, so a fixed feed never reaches the edit
					// dialog.
					MessageBox.Show(this, "Dieser RSS-Feed ist unveränderlich!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
				}
				else
				{
					TFormRSSEdit formRSSEdit = new TFormRSSEdit();
					try
					{
						formRSSEdit.fbCon = fbCon;
						formRSSEdit.Owner = this;
						// The ID is read a second time from the focused row; the fixed check above
						// used the same value.
						formRSSEdit.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvRSS, "ID");
						formRSSEdit.ShowDialog();
						RefreshGrid();
					}
					finally { formRSSEdit.Dispose(); }
				}
			}
		}

		private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] iRows = gvRSS.GetSelectedRows();
			// Anything but No counts as consent; No is the default button so Enter does not
			// delete.
			if (((iRows != null) ? iRows.Length : 0) > 0 && MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
			{
				// The command is created before the fixed check, so the early return below still
				// disposes it in the finally block.
				FirebirdSql.Data.FirebirdClient.FbCommand fbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
				try
				{
					// The fixed check runs after the user has confirmed, so a fixed feed still
					// shows the confirmation first and then the error.
					if (IsRssFix(UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvRSS, "ID")))
					{
						MessageBox.Show(this, "Dieser RSS-Feed ist unveränderlich!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
					}
					else
					{
						fbCommand.Connection = fbCon;
						fbCommand.CommandText = "DELETE FROM RSS WHERE ID = @ID";
						fbCommand.Prepare();
						// The parameter is added after Prepare; the ID is read again from the
						// focused row rather than the selected rows.
						fbCommand.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvRSS, "ID");
						// The affected-row count is ignored. If no row has this ID, nothing is
						// deleted and the grid simply reloads.
						fbCommand.ExecuteNonQuery();
						this.RefreshGrid();
					}
				}
				finally { fbCommand.Dispose(); }
			}
		}

		private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvRSS, UnitCommon.TGridPosition.gpFirst);
		}

		private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvRSS, UnitCommon.TGridPosition.gpPrev);
		}

		private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvRSS, UnitCommon.TGridPosition.gpNext);
		}

		private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvRSS, UnitCommon.TGridPosition.gpLast);
		}

		private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Setting DialogResult closes a modal form; the dialog always reports OK.
			this.DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && (this.components != null))
				components.Dispose();
			base.Dispose(Disposing);
		}

		/// <summary>
		/// Returns true only when some row for iID has FIX equal to 1; no row, a NULL-free value
		/// other than 1, or an unknown ID all yield false. GetInt16 assumes FIX is a small integer
		/// column.
		/// </summary>
		protected bool IsRssFix(int iID)
		{
			// dbReader starts as null so the finally block can tell whether ExecuteReader ever
			// returned a reader.
			FirebirdSql.Data.FirebirdClient.FbDataReader dbReader = null;
			FirebirdSql.Data.FirebirdClient.FbCommand fbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
			bool rResult = false;
			try
			{
				fbCommand.Connection = fbCon;
				fbCommand.CommandText = "SELECT FIX FROM RSS WHERE ID = @ID";
				// The command is prepared before @ID is added, as in the delete handler, and the
				// value is bound afterwards.
				fbCommand.Prepare();
				fbCommand.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
				dbReader = fbCommand.ExecuteReader();
				while (dbReader.Read())
				{
					if (dbReader.GetInt16(0) == 1)
						rResult = true;
				}
				// On the normal path the reader is both closed here and disposed in finally; on an
				// exception only the dispose runs.
				dbReader.Close();
			}
			finally { fbCommand.Dispose(); if (dbReader != null) dbReader.Dispose(); }
			return rResult;
		}
	}
}
