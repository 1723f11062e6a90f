/*
 * Lists the Arbeitsverfahren records in a read-only grid and lets the user add, edit, delete,
 * navigate, preview and print them. On Load the form's fbCon is attached to the grid's select
 * command and RefreshGrid fills dtArbeitsverfahren, which the grid is bound to. Adding, editing
 * and deleting each end with another RefreshGrid, so the grid shows the database state afterwards.
 * A delete must pass CheckDelete, which blocks it while bookings still reference the record, and
 * then a confirmation box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using Borland.Delphi;
using Borland.Vcl;
using DevExpress.XtraBars;
using UnitCommon;
using UnitFormArbeitsverfahrenEdit;
using UnitFormStandard;
using UnitFormReportViewer;
using UnitPaulCommon;

namespace UnitFormArbeitsverfahrenSelect
{
	[TUnitName("UnitFormArbeitsverfahrenSelect")]
	public class TFormArbeitsverfahrenSelect : UnitFormStandard.TFormStandard
	{
		/// <summary>
		/// Owns bmMain and ilBar, which are constructed with it, so Dispose releases them through
		/// this container.
		/// </summary>
		private IContainer components;
		private DevExpress.XtraGrid.GridControl grdArbeitsverfahren;
		private DataSet dsGrid;
		private DataTable dtArbeitsverfahren;
		private DataColumn DataColumn1;
		private DataColumn DataColumn2;
		private DataColumn DataColumn3;
		private DataColumn DataColumn5;
		private DataColumn DataColumn6;
		private FbDataAdapter daGrid;
		/// <summary>
		/// Select command of daGrid; it has no connection until the Load handler assigns fbCon.
		/// </summary>
		private FbCommand comGrid;
		private FbCommand FbCommand2;
		private FbCommand FbCommand3;
		private FbCommand FbCommand4;
		private DevExpress.XtraGrid.Views.Grid.GridView gvArbeitsverfahren;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colNR;
		private DevExpress.XtraGrid.Columns.GridColumn colBEZEICHNUNG;
		private DevExpress.XtraGrid.Columns.GridColumn colMOBIL;
		private DevExpress.XtraGrid.Columns.GridColumn colAKTIV;
		/// <summary>
		/// Shared by the MOBIL and AKTIV columns: a short value of 1 shows as checked and 0 as
		/// unchecked, matching the short DataType of both data columns.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1;
		private BarManager bmMain;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private Bar bMain;
		private BarCheckItem BarCheckItem1;
		private BarButtonItem btnNeu;
		private BarButtonItem btnBearbeiten;
		private BarButtonItem btnLoeschen;
		private BarButtonItem btnErster;
		private BarButtonItem btnVorheriger;
		private BarButtonItem btnNaechster;
		private BarButtonItem btnLetzter;
		private BarButtonItem btnBeenden;
		private ImageList ilBar;
		private BarSubItem BarSubItem1;
		private BarButtonItem btnDrucken;
		private BarButtonItem btnVorschau;
		/// <summary>
		/// Public so the opener can replace it; whichever connection it holds is used by the grid
		/// query, both edit dialogs, the delete and booking check commands and the report data.
		/// </summary>
		public FbConnection fbCon;
		
		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TFormArbeitsverfahrenSelect));
			this.fbCon = new FbConnection();
			this.dsGrid = new DataSet();
			this.dtArbeitsverfahren = new DataTable();
			this.DataColumn1 = new DataColumn();
			this.DataColumn2 = new DataColumn();
			this.DataColumn3 = new DataColumn();
			this.DataColumn5 = new DataColumn();
			this.DataColumn6 = new DataColumn();
			this.daGrid = new FbDataAdapter();
			this.comGrid = new FbCommand();
			this.FbCommand2 = new FbCommand();
			this.FbCommand3 = new FbCommand();
			this.FbCommand4 = new FbCommand();
			this.grdArbeitsverfahren = new DevExpress.XtraGrid.GridControl();
			this.gvArbeitsverfahren = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMOBIL = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colAKTIV = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bmMain = new BarManager(this.components);
			this.bMain = new Bar();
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
			this.ilBar = new ImageList(this.components);
			this.BarCheckItem1 = new BarCheckItem();
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtArbeitsverfahren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdArbeitsverfahren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvArbeitsverfahren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// dsGrid
			// 
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new DataTable[] {
																										this.dtArbeitsverfahren});
			// 
			// dtArbeitsverfahren
			// 
			this.dtArbeitsverfahren.Columns.AddRange(new DataColumn[] {
																																	this.DataColumn1,
																																	this.DataColumn2,
																																	this.DataColumn3,
																																	this.DataColumn5,
																																	this.DataColumn6});
			this.dtArbeitsverfahren.TableName = "Arbeitsverfahren";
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
			this.comGrid.CommandText = "select ID, NR, BEZEICHNUNG, MOBIL, AKTIV FROM Arbeitsverfahren";
			// 
			// grdArbeitsverfahren
			// 
			this.grdArbeitsverfahren.DataSource = this.dtArbeitsverfahren;
			this.grdArbeitsverfahren.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdArbeitsverfahren.EmbeddedNavigator.Name = "";
			this.grdArbeitsverfahren.Location = new System.Drawing.Point(0, 34);
			this.grdArbeitsverfahren.MainView = this.gvArbeitsverfahren;
			this.grdArbeitsverfahren.Name = "grdArbeitsverfahren";
			this.grdArbeitsverfahren.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																																																this.RepositoryItemCheckEdit1});
			this.grdArbeitsverfahren.Size = new System.Drawing.Size(496, 251);
			this.grdArbeitsverfahren.TabIndex = 3;
			this.grdArbeitsverfahren.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																																																			this.gvArbeitsverfahren});
			this.grdArbeitsverfahren.DoubleClick += new System.EventHandler(this.grdParzellen_DoubleClick);
			// 
			// gvArbeitsverfahren
			// 
			this.gvArbeitsverfahren.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																																															 this.colID,
																																															 this.colNR,
																																															 this.colBEZEICHNUNG,
																																															 this.colMOBIL,
																																															 this.colAKTIV});
			this.gvArbeitsverfahren.GridControl = this.grdArbeitsverfahren;
			this.gvArbeitsverfahren.Name = "gvArbeitsverfahren";
			this.gvArbeitsverfahren.OptionsBehavior.Editable = false;
			this.gvArbeitsverfahren.OptionsView.ShowGroupPanel = false;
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
			this.colNR.Width = 56;
			// 
			// colBEZEICHNUNG
			// 
			this.colBEZEICHNUNG.Caption = "Bezeichnung";
			this.colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
			this.colBEZEICHNUNG.Name = "colBEZEICHNUNG";
			this.colBEZEICHNUNG.Visible = true;
			this.colBEZEICHNUNG.VisibleIndex = 1;
			this.colBEZEICHNUNG.Width = 297;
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
			this.colAKTIV.Width = 63;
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
																																		 this.BarCheckItem1,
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
			this.bmMain.MainMenu = this.bMain;
			this.bmMain.MaxItemId = 12;
			// 
			// bMain
			// 
			this.bMain.BarName = "Custom 3";
			this.bMain.DockCol = 0;
			this.bMain.DockRow = 0;
			this.bMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																																											 new LinkPersistInfo(this.btnNeu),
																																											 new LinkPersistInfo(this.btnBearbeiten),
																																											 new LinkPersistInfo(this.btnLoeschen),
																																											 new LinkPersistInfo(this.btnErster, true),
																																											 new LinkPersistInfo(this.btnVorheriger),
																																											 new LinkPersistInfo(this.btnNaechster),
																																											 new LinkPersistInfo(this.btnLetzter),
																																											 new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BarSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
																																											 new LinkPersistInfo(this.btnBeenden, true)});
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
			this.btnNeu.Id = 1;
			this.btnNeu.ImageIndex = 0;
			this.btnNeu.Name = "btnNeu";
			this.btnNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNeu_ItemClick);
			// 
			// btnBearbeiten
			// 
			this.btnBearbeiten.Caption = "Bearbeiten";
			this.btnBearbeiten.Hint = "Bearbeiten";
			this.btnBearbeiten.Id = 2;
			this.btnBearbeiten.ImageIndex = 1;
			this.btnBearbeiten.Name = "btnBearbeiten";
			this.btnBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeiten_ItemClick);
			// 
			// btnLoeschen
			// 
			this.btnLoeschen.Caption = "Löschen";
			this.btnLoeschen.Hint = "Löschen";
			this.btnLoeschen.Id = 3;
			this.btnLoeschen.ImageIndex = 2;
			this.btnLoeschen.Name = "btnLoeschen";
			this.btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);
			// 
			// btnErster
			// 
			this.btnErster.Caption = "Erster";
			this.btnErster.Hint = "Erster";
			this.btnErster.Id = 4;
			this.btnErster.ImageIndex = 3;
			this.btnErster.Name = "btnErster";
			this.btnErster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnErster_ItemClick);
			// 
			// btnVorheriger
			// 
			this.btnVorheriger.Caption = "Vorheriger";
			this.btnVorheriger.Hint = "Vorheriger";
			this.btnVorheriger.Id = 5;
			this.btnVorheriger.ImageIndex = 4;
			this.btnVorheriger.Name = "btnVorheriger";
			this.btnVorheriger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorheriger_ItemClick);
			// 
			// btnNaechster
			// 
			this.btnNaechster.Caption = "Nächster";
			this.btnNaechster.Hint = "Nächster";
			this.btnNaechster.Id = 6;
			this.btnNaechster.ImageIndex = 5;
			this.btnNaechster.Name = "btnNaechster";
			this.btnNaechster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaechster_ItemClick);
			// 
			// btnLetzter
			// 
			this.btnLetzter.Caption = "Letzter";
			this.btnLetzter.Hint = "Letzter";
			this.btnLetzter.Id = 7;
			this.btnLetzter.ImageIndex = 6;
			this.btnLetzter.Name = "btnLetzter";
			this.btnLetzter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLetzter_ItemClick);
			// 
			// BarSubItem1
			// 
			this.BarSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("BarSubItem1.Glyph")));
			this.BarSubItem1.Id = 9;
			this.BarSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																																														new LinkPersistInfo(this.btnVorschau),
																																														new LinkPersistInfo(this.btnDrucken)});
			this.BarSubItem1.Name = "BarSubItem1";
			// 
			// btnVorschau
			// 
			this.btnVorschau.Caption = "Seitenvorschau";
			this.btnVorschau.Glyph = ((System.Drawing.Image)(resources.GetObject("btnVorschau.Glyph")));
			this.btnVorschau.Hint = "Seitenvorschau";
			this.btnVorschau.Id = 11;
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
			this.btnBeenden.Id = 8;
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
			// BarCheckItem1
			// 
			this.BarCheckItem1.Caption = "BarCheckItem1";
			this.BarCheckItem1.Id = 0;
			this.BarCheckItem1.Name = "BarCheckItem1";
			// 
			// TFormArbeitsverfahrenSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(496, 285);
			this.Controls.Add(this.grdArbeitsverfahren);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimizeBox = false;
			this.Name = "TFormArbeitsverfahrenSelect";
			this.Text = "Arbeitsverfahren";
			this.Load += new System.EventHandler(this.formArbeitsverfahrenSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtArbeitsverfahren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdArbeitsverfahren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvArbeitsverfahren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void formArbeitsverfahrenSelect_Load(object sender, System.EventArgs e)
		{
			// Must run before RefreshGrid, because daGrid.Fill executes comGrid on this
			// connection.
			daGrid.SelectCommand.Connection = fbCon;
			RefreshGrid();
		}
		
		private void grdParzellen_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click behaves like the Bearbeiten button; the handler does not read its event
			// args, so passing null is harmless.
			btnBearbeiten_ItemClick(sender, null);
		}

		private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			TFormArbeitsverfahrenEdit formArbeitsverfahrenEdit = new TFormArbeitsverfahrenEdit();
			try
			{
				formArbeitsverfahrenEdit.fbCon = fbCon;
				formArbeitsverfahrenEdit.Owner = this;
				// Passes 0 where Bearbeiten passes the selected row's ID.
				formArbeitsverfahrenEdit.iID = 0;
				formArbeitsverfahrenEdit.ShowDialog();
				// Runs after the dialog closes, whatever result it returned.
				RefreshGrid();
			}
			finally
			{
			    TObjectHelper.Free(formArbeitsverfahrenEdit);
			}
		}

		private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			TFormArbeitsverfahrenEdit formArbeitsverfahrenEdit;
			// With an empty grid or no selected row the click does nothing.
			if (gvArbeitsverfahren.GetSelectedRows().Length>0)
			{
				formArbeitsverfahrenEdit = new TFormArbeitsverfahrenEdit();
				try
				{
					formArbeitsverfahrenEdit.fbCon = fbCon;
					formArbeitsverfahrenEdit.Owner = this;
					// Reads the ID column of the focused row; colID is not visible, but the value
					// is still in the bound table.
					formArbeitsverfahrenEdit.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvArbeitsverfahren, "ID");
					formArbeitsverfahrenEdit.ShowDialog();
					RefreshGrid();
				}
				finally
				{
					TObjectHelper.Free(formArbeitsverfahrenEdit);
				}
			}
		}

		private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FbCommand comArbeitsverfahren;
			if (gvArbeitsverfahren.GetSelectedRows().Length>0)
			{
				// CheckDelete shows its own error box when bookings exist, so a false result
				// simply ends the handler.
				if (CheckDelete(UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvArbeitsverfahren, "ID")))
				{
					// Button2 (No) is the default, so Enter cancels; only Yes deletes.
					if(MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
					{
						comArbeitsverfahren = new FbCommand();
						try
						{
							comArbeitsverfahren.Connection = fbCon;
							comArbeitsverfahren.CommandText = "DELETE FROM Arbeitsverfahren WHERE ID = @ID";
							comArbeitsverfahren.Prepare();
							comArbeitsverfahren.Parameters.Add("@ID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvArbeitsverfahren, "ID");
							comArbeitsverfahren.ExecuteReader().Close();
							RefreshGrid();
						}
						finally
						{
							TObjectHelper.Free(comArbeitsverfahren);
						}
					}
				}
			}
		}
		
		private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvArbeitsverfahren, TGridPosition.gpFirst);
		}

		private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvArbeitsverfahren, TGridPosition.gpPrev);
		}

		private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvArbeitsverfahren, TGridPosition.gpNext);
		}

		private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvArbeitsverfahren, TGridPosition.gpLast);
		}

		private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Setting DialogResult closes the form when it was opened with ShowDialog.
			DialogResult = DialogResult.OK;
		}

		private void btnDrucken_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Print(false);
		}

		private void btnVorschau_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Print(true);
		}

		/// <summary>
		/// Benutzen Sie bitte das Clean Up, um alle verwendeten Ressourcen freizugeben.
		/// </summary>
		protected override void Dispose( bool Disposing )
		{
			if(Disposing)
			{
				// components holds the bar manager and image list created in InitializeComponent.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( Disposing );
		}

		internal bool CheckDelete(int iID)
		{
			FbDataReader drTemp = null;
			FbCommand comTemp  = null;
			bool Result;

			try
			{
				comTemp = new FbCommand();
                comTemp.Connection = fbCon;
				// COUNT(*) returns exactly one row: for example 3 bookings give 3 and block the
				// delete, while 0 lets it proceed.
				comTemp.CommandText = "SELECT COUNT(*) FROM BUCHUNGEN_Arbeitsverfahren WHERE ARBEITSVERFAHRENID = @ID";
				comTemp.Prepare();
				comTemp.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
				drTemp = comTemp.ExecuteReader();
				while (drTemp.Read())
				{
					// Returning from inside try still runs the finally block, so the reader and
					// command are freed on this path as well.
					if(drTemp.GetInt32(0) > 0)
					{
						MessageBox.Show(this, "Das Arbeitsverfahren ist noch in einer Buchung in Verwendung und kann daher nicht gelöscht werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
						Result = false;
						return Result;
					}
				}
				drTemp.Close();
				
				Result = true;
			}
			finally
			{
                TObjectHelper.Free(drTemp);
                TObjectHelper.Free(comTemp);
			}

			return Result;
		}

		internal void Print(bool bVorschau)
		{
			TFormReportViewer formReportViewer = new TFormReportViewer();
			TPaulCommon Mibelio = new TPaulCommon(fbCon);
			try
			{
                // The report file name is appended directly to the base report path.
                formReportViewer.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportStammdatenArbeitsverfahren;
                // The report gets its own data set loaded by TPaulCommon, not the grid's dsGrid,
                // so any grid sorting or filtering does not affect the printout.
                formReportViewer.DataSource = Mibelio.GetDataSetWithTables(new string[] { "ARBEITSVERFAHREN" });

				// Preview opens the viewer modally with this form as owner; otherwise the report
				// is printed directly without showing the viewer.
				if (bVorschau)
					formReportViewer.ShowDialog(this);
				else
					formReportViewer.PrintReport();
			}
			finally
			{
                TObjectHelper.Free(formReportViewer);
				// Mibelio holds fbCon and is freed in finally even if loading or printing fails.
				Mibelio.Free();
			}
		}

		public TFormArbeitsverfahrenSelect()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		public void RefreshGrid()
		{
			// Clearing first is needed because dtArbeitsverfahren has no primary key, so Fill
			// would append a second copy of every row instead of updating them.
			dsGrid.Clear();
			// The table name "Arbeitsverfahren" matches dtArbeitsverfahren.TableName, so the rows
			// land in the table the grid is bound to.
			daGrid.Fill(dsGrid, "Arbeitsverfahren");
		}
	}
}
