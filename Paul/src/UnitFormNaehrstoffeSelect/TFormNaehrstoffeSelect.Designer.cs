using Borland.Delphi;
using System;

namespace UnitFormNaehrstoffeSelect {
	public partial class TFormNaehrstoffeSelect : global::UnitFormStandard.TFormStandard
	{

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.Resources.ResourceManager rm = new global::System.Resources.ResourceManager(typeof(TFormNaehrstoffeSelect));
			this.fbCon = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsGrid = new global::System.Data.DataSet();
			this.dtNaehrstoffe = new global::System.Data.DataTable();
			this.DataColumn1 = new global::System.Data.DataColumn();
			this.DataColumn2 = new global::System.Data.DataColumn();
			this.DataColumn3 = new global::System.Data.DataColumn();
			this.daGrid = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comGrid = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.grdNaehrstoffe = new global::DevExpress.XtraGrid.GridControl();
			this.gvNaehrstoffe = new global::DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.colBEZEICHNUNG = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.bmMain = new global::DevExpress.XtraBars.BarManager(this.components);
			this.bmain = new global::DevExpress.XtraBars.Bar();
			this.btnNeu = new global::DevExpress.XtraBars.BarButtonItem();
			this.btnBearbeiten = new global::DevExpress.XtraBars.BarButtonItem();
			this.btnLoeschen = new global::DevExpress.XtraBars.BarButtonItem();
			this.btnerster = new global::DevExpress.XtraBars.BarButtonItem();
			this.btnVorheriger = new global::DevExpress.XtraBars.BarButtonItem();
			this.btnNaechster = new global::DevExpress.XtraBars.BarButtonItem();
			this.btnLetzter = new global::DevExpress.XtraBars.BarButtonItem();
			this.btnBeenden = new global::DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
			this.ilBar = new global::System.Windows.Forms.ImageList(this.components);
			((global::System.ComponentModel.ISupportInitialize)(this.dsGrid)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtNaehrstoffe)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.grdNaehrstoffe)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.gvNaehrstoffe)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			this.SuspendLayout();

			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new global::System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new global::System.Data.DataTable[] { this.dtNaehrstoffe });
			this.dtNaehrstoffe.Columns.AddRange(new global::System.Data.DataColumn[] { this.DataColumn1, this.DataColumn2, this.DataColumn3 });
			this.dtNaehrstoffe.TableName = "Naehrstoffe";
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			this.DataColumn2.ColumnName = "NR";
			this.DataColumn2.DataType = typeof(int);
			this.DataColumn3.Caption = "Bezeichnung";
			this.DataColumn3.ColumnName = "BEZEICHNUNG";
			this.daGrid.SelectCommand = this.comGrid;
			this.comGrid.CommandText = "select ID, NR, BEZEICHNUNG FROM Naehrstoffe";
			this.grdNaehrstoffe.DataSource = this.dtNaehrstoffe;
			this.grdNaehrstoffe.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.grdNaehrstoffe.EmbeddedNavigator.Name = "";
			this.grdNaehrstoffe.Location = new global::System.Drawing.Point(0, 34);
			this.grdNaehrstoffe.MainView = this.gvNaehrstoffe;
			this.grdNaehrstoffe.Name = "grdNaehrstoffe";

			this.grdNaehrstoffe.Size = new global::System.Drawing.Size(368, 243);
			this.grdNaehrstoffe.TabIndex = 3;
			this.grdNaehrstoffe.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvNaehrstoffe });
			this.grdNaehrstoffe.DoubleClick += new global::System.EventHandler(this.grdNaehrstoffe_DoubleClick);
			this.gvNaehrstoffe.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] { this.colID, this.colNR, this.colBEZEICHNUNG });
			this.gvNaehrstoffe.GridControl = this.grdNaehrstoffe;
			this.gvNaehrstoffe.Name = "gvNaehrstoffe";
			this.gvNaehrstoffe.OptionsBehavior.Editable = false;
			this.gvNaehrstoffe.OptionsView.ShowGroupPanel = false;
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			this.colNR.Caption = "Nr.";
			this.colNR.FieldName = "NR";
			this.colNR.Name = "colNR";
			this.colNR.Visible = true;
			this.colNR.VisibleIndex = 0;
			this.colNR.Width = 51;
			this.colBEZEICHNUNG.Caption = "Bezeichnung";
			this.colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
			this.colBEZEICHNUNG.Name = "colBEZEICHNUNG";
			this.colBEZEICHNUNG.Visible = true;
			this.colBEZEICHNUNG.VisibleIndex = 1;
			this.colBEZEICHNUNG.Width = 232;
			this.bmMain.Bars.AddRange(new global::DevExpress.XtraBars.Bar[] { this.bmain });
			this.bmMain.DockControls.Add(this.barDockControlTop);
			this.bmMain.DockControls.Add(this.barDockControlBottom);
			this.bmMain.DockControls.Add(this.barDockControlLeft);
			this.bmMain.DockControls.Add(this.barDockControlRight);
			this.bmMain.Form = this;
			this.bmMain.Images = this.ilBar;
			this.bmMain.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] { this.btnNeu, this.btnBearbeiten, this.btnLoeschen, this.btnerster, this.btnVorheriger, this.btnNaechster, this.btnLetzter, this.btnBeenden });
			this.bmMain.MainMenu = this.bmain;
			this.bmMain.MaxItemId = 8;
			this.bmain.BarName = "Custom 3";
			this.bmain.DockCol = 0;
			this.bmain.DockRow = 0;
			this.bmain.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
			this.bmain.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] { new global::DevExpress.XtraBars.LinkPersistInfo(this.btnNeu), new global::DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeiten), new global::DevExpress.XtraBars.LinkPersistInfo(this.btnLoeschen), new global::DevExpress.XtraBars.LinkPersistInfo(this.btnerster, true), new global::DevExpress.XtraBars.LinkPersistInfo(this.btnVorheriger), new global::DevExpress.XtraBars.LinkPersistInfo(this.btnNaechster), new global::DevExpress.XtraBars.LinkPersistInfo(this.btnLetzter), new global::DevExpress.XtraBars.LinkPersistInfo(this.btnBeenden, true) });
			this.bmain.OptionsBar.AllowQuickCustomization = false;
			this.bmain.OptionsBar.DrawDragBorder = false;
			this.bmain.OptionsBar.MultiLine = true;
			this.bmain.OptionsBar.UseWholeRow = true;
			this.bmain.Text = "Custom 3";

			this.btnNeu.Caption = "Neu";
			this.btnNeu.Hint = "Neu";
			this.btnNeu.Id = 0;
			this.btnNeu.ImageIndex = 0;
			this.btnNeu.Name = "btnNeu";
			this.btnNeu.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnNeu_ItemClick);

			this.btnBearbeiten.Caption = "Bearbeiten";
			this.btnBearbeiten.Hint = "Bearbeiten";
			this.btnBearbeiten.Id = 1;
			this.btnBearbeiten.ImageIndex = 1;
			this.btnBearbeiten.Name = "btnBearbeiten";
			this.btnBearbeiten.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeiten_ItemClick);

			this.btnLoeschen.Caption = "Löschen";
			this.btnLoeschen.Hint = "Löschen";
			this.btnLoeschen.Id = 2;
			this.btnLoeschen.ImageIndex = 2;
			this.btnLoeschen.Name = "btnLoeschen";
			this.btnLoeschen.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);

			this.btnerster.Caption = "Erster";
			this.btnerster.Hint = "Erster";
			this.btnerster.Id = 3;
			this.btnerster.ImageIndex = 3;
			this.btnerster.Name = "btnerster";
			this.btnerster.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnerster_ItemClick);

			this.btnVorheriger.Caption = "Vorheriger";
			this.btnVorheriger.Hint = "Vorheriger";
			this.btnVorheriger.Id = 4;
			this.btnVorheriger.ImageIndex = 4;
			this.btnVorheriger.Name = "btnVorheriger";
			this.btnVorheriger.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnVorheriger_ItemClick);

			this.btnNaechster.Caption = "Nächster";
			this.btnNaechster.Hint = "Nächster";
			this.btnNaechster.Id = 5;
			this.btnNaechster.ImageIndex = 5;
			this.btnNaechster.Name = "btnNaechster";
			this.btnNaechster.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnNaechster_ItemClick);

			this.btnLetzter.Caption = "Letzter";
			this.btnLetzter.Hint = "Letzter";
			this.btnLetzter.Id = 6;
			this.btnLetzter.ImageIndex = 6;
			this.btnLetzter.Name = "btnLetzter";
			this.btnLetzter.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnLetzter_ItemClick);

			this.btnBeenden.Caption = "Beenden";
			this.btnBeenden.Hint = "Beenden";
			this.btnBeenden.Id = 7;
			this.btnBeenden.ImageIndex = 7;
			this.btnBeenden.Name = "btnBeenden";
			this.btnBeenden.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnBeenden_ItemClick);
			this.ilBar.ImageSize = new global::System.Drawing.Size(24, 24);
			this.ilBar.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(rm.GetObject("ilBar.ImageStream")));
			this.ilBar.TransparentColor = global::System.Drawing.Color.Fuchsia;
			this.AutoScaleBaseSize = new global::System.Drawing.Size(5, 13);
			this.ClientSize = new global::System.Drawing.Size(368, 277);
			this.Controls.Add(this.grdNaehrstoffe);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimizeBox = false;
			this.Name = "TFormNaehrstoffeSelect";
			this.Text = "Nährstoffe";
			this.Load += new global::System.EventHandler(this.formNaehrstoffeSelect_Load);
			((global::System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtNaehrstoffe)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.grdNaehrstoffe)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.gvNaehrstoffe)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
			this.ResumeLayout(false);
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(Disposing);
		}

		public global::FirebirdSql.Data.FirebirdClient.FbConnection fbCon;

		private void formNaehrstoffeSelect_Load(object sender, global::System.EventArgs e)
		{

			daGrid.SelectCommand.Connection = fbCon;
			RefreshGrid();
		}

		private void grdNaehrstoffe_DoubleClick(object sender, global::System.EventArgs e)
		{
			btnBearbeiten_ItemClick(sender, null);
		}

		private void btnNeu_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			global::UnitFormNaehrstoffeEdit.TFormNaehrstoffeEdit formNaehrstoffeEdit = new global::UnitFormNaehrstoffeEdit.TFormNaehrstoffeEdit();
			try {
				formNaehrstoffeEdit.fbCon = this.fbCon;
				formNaehrstoffeEdit.Owner = this;
				formNaehrstoffeEdit.iID = 0;
				formNaehrstoffeEdit.ShowDialog();
				RefreshGrid();
			} finally {
				global::Borland.Delphi.TObjectHelper.Free(formNaehrstoffeEdit);
			}
		}

		private void btnBearbeiten_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] selection = this.gvNaehrstoffe.GetSelectedRows();
			if (((selection != null ? selection.Length : 0) > 0) && (bool)(Check(global::UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvNaehrstoffe, "ID"), false))) {
				global::UnitFormNaehrstoffeEdit.TFormNaehrstoffeEdit formNaehrstoffeEdit = new global::UnitFormNaehrstoffeEdit.TFormNaehrstoffeEdit();
				try {
					formNaehrstoffeEdit.fbCon = this.fbCon;
					formNaehrstoffeEdit.Owner = this;
					formNaehrstoffeEdit.iID = global::UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvNaehrstoffe, "ID");
					formNaehrstoffeEdit.ShowDialog();
					RefreshGrid();
				} finally {
					global::Borland.Delphi.TObjectHelper.Free(formNaehrstoffeEdit);
				}
			}
		}

		private void btnLoeschen_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] selection = this.gvNaehrstoffe.GetSelectedRows();
			if (((selection != null ? selection.Length : 0) > 0) && (bool)(Check(global::UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvNaehrstoffe, "ID"), true))) {
				if (global::System.Windows.Forms.MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", global::System.Windows.Forms.MessageBoxButtons.YesNo, global::System.Windows.Forms.MessageBoxIcon.Question, global::System.Windows.Forms.MessageBoxDefaultButton.Button2) != global::System.Windows.Forms.DialogResult.No) {
					global::FirebirdSql.Data.FirebirdClient.FbCommand objCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
					try {
						objCommand.Connection = this.fbCon;
						objCommand.CommandText = "DELETE FROM Naehrstoffe WHERE ID = @ID";
						objCommand.Prepare();
						objCommand.Parameters.Add("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = global::UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvNaehrstoffe, "ID");
						objCommand.ExecuteReader().Close();
						RefreshGrid();
					} finally {
						global::Borland.Delphi.TObjectHelper.Free(objCommand);
					}
				}
			}
		}

		private void btnerster_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			global::UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvNaehrstoffe, global::UnitCommon.TGridPosition.gpFirst);
		}

		private void btnVorheriger_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			global::UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvNaehrstoffe, global::UnitCommon.TGridPosition.gpPrev);
		}

		private void btnNaechster_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			global::UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvNaehrstoffe, global::UnitCommon.TGridPosition.gpNext);
		}

		private void btnLetzter_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			global::UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvNaehrstoffe, global::UnitCommon.TGridPosition.gpLast);
		}

		private void btnBeenden_ItemClick(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.DialogResult = global::System.Windows.Forms.DialogResult.OK;
		}

		internal bool Check(global::System.Int32 iID, global::System.Boolean bCheckDuengemittel)
		{
			global::FirebirdSql.Data.FirebirdClient.FbCommand objCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			global::FirebirdSql.Data.FirebirdClient.FbDataReader objDataReader = default(global::FirebirdSql.Data.FirebirdClient.FbDataReader);
			bool Result = true;
			try {

				objCommand.Connection = this.fbCon;
				objCommand.CommandText = "SELECT NR FROM NAEHRSTOFFE WHERE ID = @ID";
				objCommand.Parameters.Add("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
				objDataReader = objCommand.ExecuteReader();
				if (objDataReader.Read() && objDataReader.GetInt32(0) <= 3) {
					global::System.Windows.Forms.MessageBox.Show(this, "Die Nährstoffe N, P, K können nicht gelöscht oder geändert werden!", "Fehler", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Error);
					Result = false;
				}
				objDataReader.Close();
				if (Result && bCheckDuengemittel) {
					objCommand.CommandText = "SELECT COUNT(*) FROM DUENGEMITTEL_NAEHRSTOFFE WHERE NAEHRSTOFFID = @ID";
					objCommand.Parameters.Clear();
					objCommand.Parameters.Add("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
					objDataReader = objCommand.ExecuteReader();
					if (objDataReader.Read()) {
						if (objDataReader.GetInt32(0) > 0) {
							global::System.Windows.Forms.MessageBox.Show(this, "Der Nährstoff wird noch in mindestens einem Düngemittel verwendet und kann daher nicht gelöscht werden!", "Fehler", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Error);
							Result = false;
						}
						objDataReader.Close();
					}
				}
			
			} finally {
				global::Borland.Delphi.TObjectHelper.Free(objCommand);
				global::Borland.Delphi.TObjectHelper.Free(objDataReader);
			}
			return Result;
		}
		private global::System.ComponentModel.IContainer components;
		private global::DevExpress.XtraGrid.GridControl grdNaehrstoffe;
		private global::System.Data.DataSet dsGrid;
		private global::System.Data.DataTable dtNaehrstoffe;
		private global::System.Data.DataColumn DataColumn1;
		private global::System.Data.DataColumn DataColumn2;
		private global::System.Data.DataColumn DataColumn3;
		private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daGrid;
		private global::FirebirdSql.Data.FirebirdClient.FbCommand comGrid;
		private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private global::DevExpress.XtraGrid.Views.Grid.GridView gvNaehrstoffe;
		private global::DevExpress.XtraGrid.Columns.GridColumn colID;
		private global::DevExpress.XtraGrid.Columns.GridColumn colNR;
		private global::DevExpress.XtraGrid.Columns.GridColumn colBEZEICHNUNG;
		private global::DevExpress.XtraBars.BarManager bmMain;
		private global::DevExpress.XtraBars.BarDockControl barDockControlTop;
		private global::DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private global::DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private global::DevExpress.XtraBars.BarDockControl barDockControlRight;
		private global::DevExpress.XtraBars.Bar bmain;
		private global::DevExpress.XtraBars.BarButtonItem btnNeu;
		private global::DevExpress.XtraBars.BarButtonItem btnBearbeiten;
		private global::DevExpress.XtraBars.BarButtonItem btnLoeschen;
		private global::DevExpress.XtraBars.BarButtonItem btnerster;
		private global::DevExpress.XtraBars.BarButtonItem btnVorheriger;
		private global::DevExpress.XtraBars.BarButtonItem btnNaechster;
		private global::DevExpress.XtraBars.BarButtonItem btnLetzter;
		private global::DevExpress.XtraBars.BarButtonItem btnBeenden;
		private global::System.Windows.Forms.ImageList ilBar;
		#endregion
	}
}
