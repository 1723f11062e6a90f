/*
 * Shows the manual stock bookings stored in LAGER_BUCHUNGEN_PSM for one PSM record in a read-only
 * grid, with a header that shows that record's NR and BEZEICHNUNG. The caller must first construct
 * the form with an open Firebird connection, which the constructor hands to the grid's select
 * command, and then assign PSMID, which loads the header and fills the grid. The Neu and
 * Bearbeiten buttons open an edit dialog with the same connection, the PSM id and a booking id,
 * and they reload the grid only when that dialog returns OK. Löschen deletes the selected booking
 * after a confirmation prompt, and the remaining buttons move the grid cursor or close the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using Borland.Delphi;
using Borland.Vcl;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using UnitCommon.Units;
using System.Runtime.CompilerServices;
using IWin32Window = System.Windows.Forms.IWin32Window;
using DevExpress.XtraBars;

namespace UnitformLager_Buchungen_PSM {
	[TUnitName("UnitformLager_Buchungen_PSM")]
	public class TFormLager_Buchungen_PSM  : UnitFormStandard.TFormStandard
	{
	
		private System.ComponentModel.IContainer components;
	
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormLager_Buchungen_PSM));
			gcHeader = new DevExpress.XtraEditors.GroupControl();
			txtPSMBezeichnung = new DevExpress.XtraEditors.TextEdit();
			txtPSMNr = new DevExpress.XtraEditors.TextEdit();
			LabelControl1 = new DevExpress.XtraEditors.LabelControl();
			fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			ds = new System.Data.DataSet();
			dtLager_Buchungen_PSM = new System.Data.DataTable();
			DataColumn1 = new System.Data.DataColumn();
			DataColumn2 = new System.Data.DataColumn();
			DataColumn3 = new System.Data.DataColumn();
			DataColumn4 = new System.Data.DataColumn();
			daLager_Buchungen_PSM = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			comLager_Buchungen_PSM = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			grdBuchungen = new DevExpress.XtraGrid.GridControl();
			gvBuchungen = new DevExpress.XtraGrid.Views.Grid.GridView();
			colID = new DevExpress.XtraGrid.Columns.GridColumn();
			colDatumZeit = new DevExpress.XtraGrid.Columns.GridColumn();
			colMenge = new DevExpress.XtraGrid.Columns.GridColumn();
			RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			colBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
			bMain = new DevExpress.XtraBars.Bar();
			bmMain = new DevExpress.XtraBars.BarManager(components);
			Bar2 = new DevExpress.XtraBars.Bar();
			btnNeu = new DevExpress.XtraBars.BarButtonItem();
			btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
			btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
			btnFirst = new DevExpress.XtraBars.BarButtonItem();
			btnPrev = new DevExpress.XtraBars.BarButtonItem();
			btnNext = new DevExpress.XtraBars.BarButtonItem();
			btnLast = new DevExpress.XtraBars.BarButtonItem();
			btnClose = new DevExpress.XtraBars.BarButtonItem();
			barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			ilBar = new System.Windows.Forms.ImageList(components);
			((System.ComponentModel.ISupportInitialize) gcHeader).BeginInit();
			gcHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) txtPSMBezeichnung.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) txtPSMNr.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) ds).BeginInit();
			((System.ComponentModel.ISupportInitialize) dtLager_Buchungen_PSM).BeginInit();
			((System.ComponentModel.ISupportInitialize) grdBuchungen).BeginInit();
			((System.ComponentModel.ISupportInitialize) gvBuchungen).BeginInit();
			((System.ComponentModel.ISupportInitialize) RepositoryItemTextEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize) bmMain).BeginInit();
			this.SuspendLayout();
			// 
			// gcHeader
			// 
			this.gcHeader.Controls.Add(this.txtPSMBezeichnung);
			this.gcHeader.Controls.Add(this.txtPSMNr);
			this.gcHeader.Controls.Add(this.LabelControl1);
			this.gcHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.gcHeader.Location = new System.Drawing.Point(0, 34);
			this.gcHeader.Name = "gcHeader";
			this.gcHeader.Size = new System.Drawing.Size(608, 54);
			this.gcHeader.TabIndex = 0;
			this.gcHeader.Text = "PSM";
			// 
			// txtPSMBezeichnung
			// 
			this.txtPSMBezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.txtPSMBezeichnung.Enabled = false;
			this.txtPSMBezeichnung.Location = new System.Drawing.Point(112, 28);
			this.txtPSMBezeichnung.Name = "txtPSMBezeichnung";
			this.txtPSMBezeichnung.Size = new System.Drawing.Size(480, 20);
			this.txtPSMBezeichnung.TabIndex = 2;
			// 
			// txtPSMNr
			// 
			this.txtPSMNr.Enabled = false;
			this.txtPSMNr.Location = new System.Drawing.Point(56, 28);
			this.txtPSMNr.Name = "txtPSMNr";
			this.txtPSMNr.Size = new System.Drawing.Size(48, 20);
			this.txtPSMNr.TabIndex = 1;
			// 
			// LabelControl1
			// 
			this.LabelControl1.Location = new System.Drawing.Point(16, 28);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(40, 14);
			this.LabelControl1.TabIndex = 0;
			this.LabelControl1.Text = "PSM:";
			// 
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
			this.ds.Tables.AddRange(new DataTable[] {
														this.dtLager_Buchungen_PSM});
			// 
			// dtLager_Buchungen_PSM
			// 
			this.dtLager_Buchungen_PSM.Columns.AddRange(new DataColumn[] {
																			this.DataColumn1,
																			this.DataColumn2,
																			this.DataColumn3,
																			this.DataColumn4});
			this.dtLager_Buchungen_PSM.TableName = "Lager_Buchungen_PSM";
			// 
			// DataColumn1
			// 
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			// 
			// DataColumn2
			// 
			this.DataColumn2.ColumnName = "Menge";
			this.DataColumn2.DataType = typeof(decimal);
			// 
			// DataColumn3
			// 
			this.DataColumn3.ColumnName = "DatumZeit";
			this.DataColumn3.DataType = typeof(System.DateTime);
			// 
			// DataColumn4
			// 
			this.DataColumn4.ColumnName = "Bemerkung";
			// 
			// daLager_Buchungen_PSM
			// 
			this.daLager_Buchungen_PSM.SelectCommand = this.comLager_Buchungen_PSM;
			// 
			// comLager_Buchungen_PSM
			// 
			this.comLager_Buchungen_PSM.CommandText = "SELECT ID, Menge, DATUMZEIT, BEMERKUNG FROM LAGER_BUCHUNGEN_PSM " +
				"WHERE PSMID = @PSMID";
			this.comLager_Buchungen_PSM.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			// 
			// grdBuchungen
			// 
			this.grdBuchungen.DataSource = this.dtLager_Buchungen_PSM;
			this.grdBuchungen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdBuchungen.EmbeddedNavigator.Name = "";
			this.grdBuchungen.Location = new System.Drawing.Point(0, 88);
			this.grdBuchungen.MainView = this.gvBuchungen;
			this.grdBuchungen.Name = "grdBuchungen";
			this.grdBuchungen.RepositoryItems.AddRange(new RepositoryItem[] {
																				this.RepositoryItemTextEdit1});
			this.grdBuchungen.Size = new System.Drawing.Size(608, 372);
			this.grdBuchungen.TabIndex = 1;
			this.grdBuchungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.gvBuchungen});
			this.grdBuchungen.DoubleClick += new System.EventHandler(this.grdBuchungen_DoubleClick);
			// 
			// gvBuchungen
			// 
			this.gvBuchungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							   this.colID,
																							   this.colDatumZeit,
																							   this.colMenge,
																							   this.colBemerkung});
			this.gvBuchungen.GridControl = this.grdBuchungen;
			this.gvBuchungen.Name = "gvBuchungen";
			this.gvBuchungen.OptionsBehavior.Editable = false;
			this.gvBuchungen.OptionsView.ShowGroupPanel = false;
			// 
			// colID
			// 
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			// 
			// colDatumZeit
			// 
			this.colDatumZeit.Caption = "Datum/Zeit";
			this.colDatumZeit.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
			this.colDatumZeit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDatumZeit.FieldName = "DatumZeit";
			this.colDatumZeit.Name = "colDatumZeit";
			this.colDatumZeit.Visible = true;
			this.colDatumZeit.VisibleIndex = 0;
			this.colDatumZeit.Width = 123;
			// 
			// colMenge
			// 
			this.colMenge.Caption = "Menge";
			this.colMenge.ColumnEdit = this.RepositoryItemTextEdit1;
			this.colMenge.FieldName = "Menge";
			this.colMenge.Name = "colMenge";
			this.colMenge.Visible = true;
			this.colMenge.VisibleIndex = 1;
			this.colMenge.Width = 86;
			// 
			// RepositoryItemTextEdit1
			// 
			this.RepositoryItemTextEdit1.AutoHeight = false;
			this.RepositoryItemTextEdit1.Mask.EditMask = "#####0.00";
			this.RepositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.RepositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
			this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
			// 
			// colBemerkung
			// 
			this.colBemerkung.Caption = "Bemerkung";
			this.colBemerkung.FieldName = "Bemerkung";
			this.colBemerkung.Name = "colBemerkung";
			this.colBemerkung.Visible = true;
			this.colBemerkung.VisibleIndex = 2;
			this.colBemerkung.Width = 378;
			// 
			// bMain
			// 
			this.bMain.BarName = "Custom 3";
			this.bMain.DockCol = 0;
			this.bMain.DockRow = 0;
			this.bMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bMain.OptionsBar.AllowQuickCustomization = false;
			this.bMain.OptionsBar.DrawDragBorder = false;
			this.bMain.OptionsBar.MultiLine = true;
			this.bMain.OptionsBar.UseWholeRow = true;
			this.bMain.Text = "Custom 3";
			// 
			// bmMain
			// 
			this.bmMain.AllowCustomization = false;
			this.bmMain.AllowMoveBarOnToolbar = false;
			this.bmMain.AllowQuickCustomization = false;
			this.bmMain.AllowShowToolbarsPopup = false;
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
																			 this.btnFirst,
																			 this.btnPrev,
																			 this.btnNext,
																			 this.btnLast,
																			 this.btnClose});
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
																							  new DevExpress.XtraBars.LinkPersistInfo(this.btnFirst, true),
																							  new DevExpress.XtraBars.LinkPersistInfo(this.btnPrev),
																							  new DevExpress.XtraBars.LinkPersistInfo(this.btnNext),
																							  new DevExpress.XtraBars.LinkPersistInfo(this.btnLast),
																							  new DevExpress.XtraBars.LinkPersistInfo(this.btnClose, true)});
			this.Bar2.OptionsBar.AllowQuickCustomization = false;
			this.Bar2.OptionsBar.DisableCustomization = true;
			this.Bar2.OptionsBar.DrawDragBorder = false;
			this.Bar2.OptionsBar.MultiLine = true;
			this.Bar2.OptionsBar.UseWholeRow = true;
			this.Bar2.Text = "Custom 3";
			// 
			// btnNeu
			// 
			this.btnNeu.Caption = "Neu";
			this.btnNeu.Id = 0;
			this.btnNeu.ImageIndex = 0;
			this.btnNeu.Name = "btnNeu";
			this.btnNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNeu_ItemClick);
			// 
			// btnBearbeiten
			// 
			this.btnBearbeiten.Caption = "Bearbeiten";
			this.btnBearbeiten.Id = 1;
			this.btnBearbeiten.ImageIndex = 1;
			this.btnBearbeiten.Name = "btnBearbeiten";
			this.btnBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeiten_ItemClick);
			// 
			// btnLoeschen
			// 
			this.btnLoeschen.Caption = "btnLoeschen";
			this.btnLoeschen.Id = 2;
			this.btnLoeschen.ImageIndex = 2;
			this.btnLoeschen.Name = "btnLoeschen";
			this.btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);
			// 
			// btnFirst
			// 
			this.btnFirst.Caption = "Erster";
			this.btnFirst.Id = 3;
			this.btnFirst.ImageIndex = 3;
			this.btnFirst.Name = "btnFirst";
			this.btnFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFirst_ItemClick);
			// 
			// btnPrev
			// 
			this.btnPrev.Caption = "Vorheriger";
			this.btnPrev.Id = 4;
			this.btnPrev.ImageIndex = 4;
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrev_ItemClick);
			// 
			// btnNext
			// 
			this.btnNext.Caption = "Nächster";
			this.btnNext.Id = 5;
			this.btnNext.ImageIndex = 5;
			this.btnNext.Name = "btnNext";
			this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
			// 
			// btnLast
			// 
			this.btnLast.Caption = "Letzter";
			this.btnLast.Id = 6;
			this.btnLast.ImageIndex = 6;
			this.btnLast.Name = "btnLast";
			this.btnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLast_ItemClick);
			// 
			// btnClose
			// 
			this.btnClose.Caption = "Schließen";
			this.btnClose.Id = 7;
			this.btnClose.ImageIndex = 7;
			this.btnClose.Name = "btnClose";
			this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
			// 
			// ilBar
			// 
			this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
			this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("ilBar.ImageStream")));
			this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// TFormLager_Buchungen_PSM
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(608, 460);
			this.Controls.Add(this.grdBuchungen);
			this.Controls.Add(this.gcHeader);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "TFormLager_Buchungen_PSM";
			this.Text = "Manuelle Lagerbuchungen PSM";
			this.Load += new System.EventHandler(this.formLager_Buchungen_PSM_Load);
			((System.ComponentModel.ISupportInitialize) gcHeader).EndInit();
			gcHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) txtPSMBezeichnung.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) txtPSMNr.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) ds).EndInit();
			((System.ComponentModel.ISupportInitialize) dtLager_Buchungen_PSM).EndInit();
			((System.ComponentModel.ISupportInitialize) grdBuchungen).EndInit();
			((System.ComponentModel.ISupportInitialize) gvBuchungen).EndInit();
			((System.ComponentModel.ISupportInitialize) RepositoryItemTextEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize) bmMain).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private DevExpress.XtraEditors.GroupControl gcHeader;
		private DevExpress.XtraEditors.LabelControl LabelControl1;
		private DevExpress.XtraEditors.TextEdit txtPSMNr;
		private DevExpress.XtraEditors.TextEdit txtPSMBezeichnung;
		private FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		private System.Data.DataSet ds;
		private System.Data.DataTable dtLager_Buchungen_PSM;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private System.Data.DataColumn DataColumn4;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daLager_Buchungen_PSM;
		private FirebirdSql.Data.FirebirdClient.FbCommand comLager_Buchungen_PSM;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private DevExpress.XtraGrid.GridControl grdBuchungen;
		private DevExpress.XtraGrid.Views.Grid.GridView gvBuchungen;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colMenge;
		private DevExpress.XtraGrid.Columns.GridColumn colDatumZeit;
		private DevExpress.XtraGrid.Columns.GridColumn colBemerkung;
		private DevExpress.XtraBars.Bar bMain;
		private DevExpress.XtraBars.BarManager bmMain;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Bar Bar2;
		private DevExpress.XtraBars.BarButtonItem btnNeu;
		private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
		private System.Windows.Forms.ImageList ilBar;
		private DevExpress.XtraBars.BarButtonItem btnLoeschen;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItemTextEdit1;
		private DevExpress.XtraBars.BarButtonItem btnFirst;
		private DevExpress.XtraBars.BarButtonItem btnPrev;
		private DevExpress.XtraBars.BarButtonItem btnNext;
		private DevExpress.XtraBars.BarButtonItem btnLast;
		private DevExpress.XtraBars.BarButtonItem btnClose;


		/// <summary>
		/// Id of the PSM whose bookings are listed. It filters the select and is passed to the edit
		/// dialog. Writing it directly, rather than through PSMID, loads neither the header nor the
		/// grid.
		/// </summary>
		internal int F_PSMID;

		private void formLager_Buchungen_PSM_Load(object sender, System.EventArgs e)
		{
		}

		private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Booking id 0 is passed here for a new booking, where Bearbeiten passes the selected
			// row's ID.
			UnitformLager_Buchungen_PSM_Edit.TFormLager_Buchungen_PSM_Edit frmEditDialog = new UnitformLager_Buchungen_PSM_Edit.TFormLager_Buchungen_PSM_Edit(this.fbCon, F_PSMID, 0);
			try
			{
				if (frmEditDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				{
					RefreshBuchungen();
				}
			}
			finally
			{
				// Freed in finally so the dialog is released even if ShowDialog or the refresh
				// throws.
				Borland.Delphi.TObjectHelper.Free(frmEditDialog);
			}
		}

		private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// With no selected row this does nothing, so a double-click on an empty grid opens no
			// dialog.
			if (this.gvBuchungen.GetSelectedRows().Length > 0)
			{
				UnitformLager_Buchungen_PSM_Edit.TFormLager_Buchungen_PSM_Edit frmEditDialog = new UnitformLager_Buchungen_PSM_Edit.TFormLager_Buchungen_PSM_Edit(this.fbCon, F_PSMID, UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvBuchungen, "ID"));
				try
				{
					if (frmEditDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
					{
						RefreshBuchungen();
					}
				}
				finally
				{
					Borland.Delphi.TObjectHelper.Free(frmEditDialog);
				}
			}
		}

		private void grdBuchungen_DoubleClick(object sender, System.EventArgs e)
		{
			// Reuses the edit handler, which ignores its sender and event arguments, so passing
			// nulls is harmless.
			btnBearbeiten_ItemClick(null, null);
		}

		private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (this.gvBuchungen.GetSelectedRows().Length > 0)
			{
				if (System.Windows.Forms.MessageBox.Show(this, "Möchten Sie diese Buchung wirklich löschen?", "Löschen", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				{
					// The delete is keyed on the booking ID alone. The PSM id is not part of the
					// filter.
					FirebirdSql.Data.FirebirdClient.FbCommand DeleteCommand = new FbCommand("DELETE FROM LAGER_BUCHUNGEN_PSM WHERE ID = @ID", this.fbCon);
					try
					{
						DeleteCommand.Prepare();
						DeleteCommand.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvBuchungen, "ID");
						DeleteCommand.ExecuteNonQuery();
						// The grid is reloaded from the database rather than by removing the row
						// locally, so it matches the table after the delete.
						RefreshBuchungen();
					}
					finally
					{
						Borland.Delphi.TObjectHelper.Free(DeleteCommand);
					}
				}
			}
		}

		private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Setting DialogResult on a form shown with ShowDialog closes it, and the caller
			// receives OK.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// All four navigation buttons delegate to MoveGridPosition on the same view and differ
			// only in the position constant.
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvBuchungen, UnitCommon.TGridPosition.gpFirst);
		}

		private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvBuchungen, UnitCommon.TGridPosition.gpPrev);
		}

		private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvBuchungen, UnitCommon.TGridPosition.gpNext);
		}

		private void btnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvBuchungen, UnitCommon.TGridPosition.gpLast);
		}
	
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose( Disposing );
		}
	
		internal void RefreshBuchungen()
		{
			// The table has no primary key, so Fill would append the rows again on top of the old
			// ones without this Clear. A second refresh would then show each booking twice.
			dtLager_Buchungen_PSM.Clear();
			// The parameter is reset on every call from F_PSMID, so the grid always follows the
			// current PSM id.
			comLager_Buchungen_PSM.Parameters["@PSMID"].Value = F_PSMID;
			daLager_Buchungen_PSM.Fill(dtLager_Buchungen_PSM);
		}
	
		public TFormLager_Buchungen_PSM(FirebirdSql.Data.FirebirdClient.FbConnection con)
			: base()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
			fbCon = con;
			// The adapter's SelectCommand is this command. Without this line Fill would run on the
			// designer's own connection object instead of the caller's.
			comLager_Buchungen_PSM.Connection = fbCon;
		}

		[System.ComponentModel.Browsable(false)]
		public int PSMID
		{
			get
			{
				return F_PSMID;
			}
			set
			{
				// The id is stored first because the header query below and RefreshBuchungen both
				// read F_PSMID.
				F_PSMID = value;
				FirebirdSql.Data.FirebirdClient.FbDataReader drData = null;
				FirebirdSql.Data.FirebirdClient.FbCommand command = new FbCommand("SELECT NR, BEZEICHNUNG FROM PSM WHERE ID = @ID", fbCon);
				try
				{
					command.Prepare();
					command.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F_PSMID;
					drData = command.ExecuteReader();
					// If no PSM row matches, the text boxes keep whatever they showed before, and
					// the grid is still refreshed for the new id.
					if (drData.Read())
					{
						txtPSMNr.Text = drData.GetString(0);
						txtPSMBezeichnung.Text = drData.GetString(1);
					}
					drData.Close();
				}
				finally
				{
					// The reader and the command are freed in finally, so they are released even
					// when Prepare, ExecuteReader or a GetString call throws. drData is still null
					// if the failure happens before ExecuteReader.
					Borland.Delphi.TObjectHelper.Free(drData);
					Borland.Delphi.TObjectHelper.Free(command);
				}
				// This runs after the reader is closed and freed, so the header query's reader is
				// no longer open on the connection when the adapter fills the grid.
				RefreshBuchungen();
			}
		}

	}
}
