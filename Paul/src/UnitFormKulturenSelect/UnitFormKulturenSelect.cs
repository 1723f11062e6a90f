/*
 * Shows every row of the KULTUREN table in a read-only grid, with a toolbar to add, edit, delete,
 * move between rows, print and preview. The caller must set the public fbCon before the form
 * loads. The Load handler then binds the connection and fills dsKulturen. Add and edit open
 * TFormKulturenEdit modally with that connection and a record ID, then reload the grid. Delete
 * asks for confirmation, runs a parameterized DELETE and reloads. Print hands the loaded dataset
 * to TFormReportViewer. The unit class runs the edit, report viewer and constants units' static
 * setup before the form uses them.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi.Units;
using UnitCommon.Units;
using UnitFormKulturenEdit;
using UnitFormReportViewer;
using UnitFormStandard;
using UnitPaulConst.Units;
namespace UnitFormKulturenSelect
{
	namespace Units
	{
		[Borland.Delphi.TUnitNameAttribute("UnitFormKulturenSelect")]
		public class UnitFormKulturenSelect
		{
			static UnitFormKulturenSelect()
			{
				// Forces the static setup of the units this form calls into to run before any of
				// their members are used.
				RuntimeHelpers.RunClassConstructor(typeof(UnitFormKulturenEdit.Units.UnitFormKulturenEdit).TypeHandle);
				// The report viewer unit backs Print, and the constants unit supplies the report
				// file name that Print appends to the report path.
				RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
				RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
			}
		}
	}
	[Borland.Delphi.TUnitNameAttribute("UnitFormKulturenSelect")]
	public class TFormKulturenSelect : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Bound directly to dtKulturen, so each refill of dsKulturen is what the grid shows.
		/// </summary>
		private DevExpress.XtraGrid.GridControl grdKulturen;
		private System.Data.DataSet dsKulturen;
		private System.Data.DataTable dtKulturen;
		/// <summary>
		/// ID and NR are typed int; Bezeichnung keeps the DataColumn default of string.
		/// </summary>
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		/// <summary>
		/// Only a select command is set, so this adapter is used for Fill alone; deletes go through
		/// their own command.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daKulturen;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturen;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand7;
		/// <summary>
		/// Not editable, so records change only through the edit dialog or delete. The ID column is
		/// not visible, but edit and delete still read it from the focused row.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gvKulturen;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colNR;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
		/// <summary>
		/// Toolbar item Ids run from 0 to 10, which matches MaxItemId 11.
		/// </summary>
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
		/// <summary>
		/// Supplies the 24x24 images that the buttons pick by ImageIndex 0 to 7; the print items
		/// use their own glyphs.
		/// </summary>
		private System.Windows.Forms.ImageList ilbar;
		private DevExpress.XtraBars.BarSubItem BarSubItem1;
		private DevExpress.XtraBars.BarButtonItem btnDrucken;
		private DevExpress.XtraBars.BarButtonItem btnVorschau;
		/// <summary>
		/// Public so the opener can set it; it is passed on to the select command, every edit
		/// dialog and every delete command.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		
		static TFormKulturenSelect()
		{
			// Runs the unit-level static constructor above whenever this form type is first
			// touched.
			RuntimeHelpers.RunClassConstructor(typeof(UnitFormKulturenSelect.Units.UnitFormKulturenSelect).TypeHandle);
		}
		
		public TFormKulturenSelect()
		{
			// Builds the controls only; no connection is bound and no data is loaded until Load
			// fires.
			InitializeComponent();
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			// Only when called through Dispose (not a finalizer) are the container's components,
			// such as the bar manager and image list, released.
			if (Disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void  InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormKulturenSelect));
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsKulturen = new System.Data.DataSet();
			this.dtKulturen = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.daKulturen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comKulturen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.grdKulturen = new DevExpress.XtraGrid.GridControl();
			this.gvKulturen = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bmMain = new DevExpress.XtraBars.BarManager(components);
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
			this.ilbar = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize) (this.dsKulturen)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.dtKulturen)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.grdKulturen)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.gvKulturen)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.bmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// dsKulturen
			// 
			this.dsKulturen.DataSetName = "NewDataSet";
			this.dsKulturen.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsKulturen.Tables.AddRange(new System.Data.DataTable[] {
			this.dtKulturen});
			// 
			// dtKulturen
			// 
			this.dtKulturen.Columns.AddRange(new System.Data.DataColumn[] {
			this.DataColumn1,
			this.DataColumn2,
			this.DataColumn3});
			this.dtKulturen.TableName = "Kulturen";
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
			this.DataColumn3.ColumnName = "Bezeichnung";
			// 
			// daKulturen
			// 
			this.daKulturen.SelectCommand = this.comKulturen;
			// 
			// comKulturen
			// 
			this.comKulturen.CommandText = "SELECT * FROM KULTUREN";
			// 
			// grdKulturen
			// 
			this.grdKulturen.DataSource = this.dtKulturen;
			this.grdKulturen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdKulturen.EmbeddedNavigator.Name = "";
			this.grdKulturen.Location = new System.Drawing.Point(0, 34);
			this.grdKulturen.MainView = this.gvKulturen;
			this.grdKulturen.Name = "grdKulturen";
			this.grdKulturen.Size = new System.Drawing.Size(504, 243);
			this.grdKulturen.TabIndex = 3;
			this.grdKulturen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvKulturen});
			this.grdKulturen.DoubleClick += new System.EventHandler(this.grdKulturen_DoubleClick);
			// 
			// gvKulturen
			// 
			this.gvKulturen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colID,
			this.colNR,
			this.colBezeichnung});
			this.gvKulturen.GridControl = this.grdKulturen;
			this.gvKulturen.Name = "gvKulturen";
			this.gvKulturen.OptionsBehavior.Editable = false;
			this.gvKulturen.OptionsView.ShowGroupPanel = false;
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
			this.colNR.Width = 59;
			// 
			// colBezeichnung
			// 
			this.colBezeichnung.Caption = "Bezeichnung";
			this.colBezeichnung.FieldName = "Bezeichnung";
			this.colBezeichnung.Name = "colBezeichnung";
			this.colBezeichnung.Visible = true;
			this.colBezeichnung.VisibleIndex = 1;
			this.colBezeichnung.Width = 424;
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
			this.bmMain.Images = this.ilbar;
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
			this.BarSubItem1.Glyph = ((System.Drawing.Image) (resources.GetObject("BarSubItem1.Glyph")));
			this.BarSubItem1.Id = 8;
			this.BarSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btnVorschau),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnDrucken)});
			this.BarSubItem1.Name = "BarSubItem1";
			// 
			// btnVorschau
			// 
			this.btnVorschau.Caption = "Seitenvorschau";
			this.btnVorschau.Glyph = ((System.Drawing.Image) (resources.GetObject("btnVorschau.Glyph")));
			this.btnVorschau.Hint = "Seitenvorschau";
			this.btnVorschau.Id = 10;
			this.btnVorschau.Name = "btnVorschau";
			this.btnVorschau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorschau_ItemClick);
			// 
			// btnDrucken
			// 
			this.btnDrucken.Caption = "Drucken";
			this.btnDrucken.Glyph = ((System.Drawing.Image) (resources.GetObject("btnDrucken.Glyph")));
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
			// ilbar
			// 
			this.ilbar.ImageSize = new System.Drawing.Size(24, 24);
			this.ilbar.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("ilbar.ImageStream")));
			this.ilbar.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// TFormKulturenSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(504, 277);
			this.Controls.Add(this.grdKulturen);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimizeBox = false;
			this.Name = "TFormKulturenSelect";
			this.Text = "Kulturen";
			this.Load += new System.EventHandler(this.FormKulturenSelect_Load);
			((System.ComponentModel.ISupportInitialize) (this.dsKulturen)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.dtKulturen)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.grdKulturen)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.gvKulturen)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.bmMain)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
		private void  FormKulturenSelect_Load(System.Object sender, System.EventArgs e)
		{
			// The connection is assigned here rather than in the designer, so the caller must set
			// the public fbCon before the form loads; the first RefreshGrid needs it.
			comKulturen.Connection = fbCon;
			RefreshGrid();
		}
		
		/// <summary>
		/// Runs comKulturen's SELECT over fbCon, so it needs the connection that the Load handler
		/// assigns.
		/// </summary>
		protected void  RefreshGrid()
		{
			// Clearing first keeps a refill from appending the same rows again after every add,
			// edit or delete.
			dsKulturen.Clear();
			((System.Data.Common.DbDataAdapter) daKulturen).Fill(dsKulturen, "kulturen");
		}
		
		private void  grdKulturen_DoubleClick(System.Object sender, System.EventArgs e)
		{
			// The edit handler never reads its event args, so passing null is enough; a
			// double-click behaves exactly like the edit button, including doing nothing when no
			// row is selected.
			this.btnBearbeiten_ItemClick(sender, null);
		}
		
		private void  btnNeu_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			TFormKulturenEdit FormKulturenEdit = new TFormKulturenEdit();
			try
			{
				// The dialog works on the same connection, so its changes are visible to the
				// RefreshGrid that follows.
				FormKulturenEdit.fbCon = fbCon;
				FormKulturenEdit.Owner = this;
				// An ID of 0 is what this form passes for a new entry; editing passes the ID of
				// the current row instead.
				FormKulturenEdit.iID = 0;
				FormKulturenEdit.ShowDialog();
				// The grid is reloaded however the dialog was closed, so cancelled dialogs also
				// cost a full reload.
				RefreshGrid();
			}
			finally
			{
				// Freed in finally so the dialog is released even when ShowDialog or the reload
				// throws.
				Borland.Delphi.TObjectHelper.Free(FormKulturenEdit);
			}
		}
		
		private void  btnBearbeiten_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// GetSelectedRows may return null; both null and an empty array count as no selection,
			// and the button then does nothing.
			if ((gvKulturen.GetSelectedRows() != null?gvKulturen.GetSelectedRows().Length:0) > 0)
			{
				TFormKulturenEdit FormKulturenEdit = new TFormKulturenEdit();
				try
				{
					FormKulturenEdit.fbCon = fbCon;
					FormKulturenEdit.Owner = this;
					// The hidden ID of the focused row tells the dialog which record to edit; any
					// nonzero ID marks an existing entry, in contrast to the 0 used by btnNeu.
					FormKulturenEdit.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvKulturen, "ID");
					FormKulturenEdit.ShowDialog();
					RefreshGrid();
				}
				finally
				{
					Borland.Delphi.TObjectHelper.Free(FormKulturenEdit);
				}
			}
		}
		
		private void  btnLoeschen_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Uses the same null-or-empty selection check as the edit button, so delete does
			// nothing without a row.
			if ((gvKulturen.GetSelectedRows() != null?gvKulturen.GetSelectedRows().Length:0) > 0)
			{
				// Nothing is deleted unless the user answers Yes.
				if (System.Windows.Forms.MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				{
					FirebirdSql.Data.FirebirdClient.FbCommand DelCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
					try
					{
						DelCommand.Connection = fbCon;
						// The ID goes in as a parameter rather than being pasted into the SQL
						// text.
						DelCommand.CommandText = "DELETE FROM KULTUREN WHERE ID = @ID";
						DelCommand.Prepare();
						// The ID comes from the focused row, which is the row the user confirmed.
						DelCommand.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvKulturen, "ID");
						// The reader is closed at once; only the side effect of the DELETE is
						// wanted before the grid reloads.
						DelCommand.ExecuteReader().Close();
						// Reloads so the deleted row disappears from the grid and the dataset.
						RefreshGrid();
					}
					finally
					{
						// Frees the command even when the DELETE fails, for example on a database
						// error.
						Borland.Delphi.TObjectHelper.Free(DelCommand);
					}
				}
			}
		}
		
		/// <summary>
		/// The four navigation handlers move the grid's focused row through the shared
		/// MoveGridPosition helper. They differ only in the TGridPosition value they pass.
		/// </summary>
		private void  btnErster_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvKulturen, UnitCommon.TGridPosition.gpFirst);
		}
		
		private void  btnVorheriger_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvKulturen, UnitCommon.TGridPosition.gpPrev);
		}
		
		private void  btnNaechster_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvKulturen, UnitCommon.TGridPosition.gpNext);
		}
		
		private void  btnLetzter_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvKulturen, UnitCommon.TGridPosition.gpLast);
		}
		
		private void  btnBeenden_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Setting DialogResult closes the form when it was shown modally and reports OK to the
			// caller.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
		/// <summary>
		/// Print and preview share one path; only the flag passed to Print differs.
		/// </summary>
		private void  btnDrucken_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Print(false);
		}
		
		private void  btnVorschau_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Print(true);
		}
		
		/// <summary>
		/// When bVorschau is true the report opens in a preview window owned by this form;
		/// otherwise it goes straight to the printer.
		/// </summary>
		internal void  Print(bool bVorschau)
		{
			// A new viewer is created for each call and freed in finally, whether printing
			// succeeds or throws.
			TFormReportViewer FormReportViewer = new TFormReportViewer();
			try
			{
				// The report file is looked up under the common report path, so that path must
				// hold the crop-types report.
				FormReportViewer.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportStammdatenKulturen;
				// The report is bound to the whole dataset as last loaded, so it shows the same
				// rows as the grid, not just the selection.
				FormReportViewer.DataSource = dsKulturen;
				if (bVorschau)
				{
					// Modal, so the viewer is freed only after the user closes the preview.
					FormReportViewer.ShowDialog(this);
				}
				else
				{
					FormReportViewer.PrintReport();
				}
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(FormReportViewer);
			}
		}
	}
}
