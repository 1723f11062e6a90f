/*
 * Shows the Produktionsarten table in a read-only grid and lets the user add, edit, delete and
 * navigate its rows. A Firebird adapter fills a DataTable that the grid is bound to. The form's
 * Load handler attaches the public fbCon to the select command and runs the first fill. The
 * toolbar handlers move the grid focus, delete the focused record after confirmation, or open the
 * edit dialog. Each change reloads the grid by clearing the data and filling it again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using Borland.VCL;
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.Forms;
using Borland.Delphi.Graphics;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using UnitFormStandard;
using UnitCommon;
using UnitCommon.Units;
using UnitFormProduktionsartenEdit;
using UnitFormProduktionsartenEdit.Units;

namespace UnitFormProduktionsartenSelect
{
[TUnitName("UnitFormProduktionsartenSelect")]
/// <summary>
///  formProduktionsartenSelect
/// </summary>
public class TFormProduktionsartenSelect : TFormStandard
{

  private IContainer components;

  private GridControl grdProduktionsarten;
  private System.Data.DataSet dsGrid;
  private System.Data.DataTable dtProduktionsarten;
  private System.Data.DataColumn DataColumn1;
  private System.Data.DataColumn DataColumn2;
  private System.Data.DataColumn DataColumn3;
  private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGrid;
  private FirebirdSql.Data.FirebirdClient.FbCommand comGrid;
  private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
  private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
  private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
  private DevExpress.XtraGrid.Views.Grid.GridView gvProduktionsarten;
  private DevExpress.XtraGrid.Columns.GridColumn colID;
  private DevExpress.XtraGrid.Columns.GridColumn colNR;
  private DevExpress.XtraGrid.Columns.GridColumn colBEZEICHNUNG;
	private DevExpress.XtraBars.BarManager bmToolbar;
	private DevExpress.XtraBars.BarDockControl barDockControlBottom;
	private DevExpress.XtraBars.BarDockControl barDockControlLeft;
	private DevExpress.XtraBars.BarDockControl barDockControlRight;
	private DevExpress.XtraBars.Bar tbMain;
	private DevExpress.XtraBars.BarButtonItem btnNeu;
	private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
	private DevExpress.XtraBars.BarButtonItem btnLoeschen;
	private DevExpress.XtraBars.BarButtonItem btnErster;
	private DevExpress.XtraBars.BarButtonItem btnVorheriger;
	private DevExpress.XtraBars.BarButtonItem btnNaechster;
	private DevExpress.XtraBars.BarButtonItem btnLetzter;
	private DevExpress.XtraBars.BarButtonItem btnBeenden;
	private System.Windows.Forms.ImageList ilToolbar;

	private BarDockControl BarDockControl1;

	/// <summary>
	/// InitializeComponent creates this connection without setting a connection string. Load, the
	/// delete command and the edit dialogs all use whatever connection this field holds at that
	/// moment.
	/// </summary>
	public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;

	#region " Vom Komponenten-Designer generierter Code "

	/// <summary>
	/// Defines the table schema: ID and NR are Int32, and BEZEICHNUNG keeps the default string
	/// type. Binds the grid to that table and hides the ID column while still using it for lookups.
	/// Toolbar items take Ids 0 to 7, so MaxItemId is 8.
	/// </summary>
	private void InitializeComponent()
	{
	  this.components = new System.ComponentModel.Container();
	  System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormProduktionsartenSelect));
	  this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
	  dsGrid = new System.Data.DataSet();
	  dtProduktionsarten = new System.Data.DataTable();
	  DataColumn1 = new System.Data.DataColumn();
	  DataColumn2 = new System.Data.DataColumn();
	  DataColumn3 = new System.Data.DataColumn();
	  daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
	  comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
	  FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
	  FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
	  FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
	  grdProduktionsarten = new DevExpress.XtraGrid.GridControl();
	  gvProduktionsarten = new DevExpress.XtraGrid.Views.Grid.GridView();
	  colID = new DevExpress.XtraGrid.Columns.GridColumn();
	  colNR = new DevExpress.XtraGrid.Columns.GridColumn();
	  colBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
	  bmToolbar = new DevExpress.XtraBars.BarManager(this.components);
	  tbMain = new DevExpress.XtraBars.Bar();
	  btnNeu = new DevExpress.XtraBars.BarButtonItem();
	  btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
	  btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
	  btnErster = new DevExpress.XtraBars.BarButtonItem();
	  btnVorheriger = new DevExpress.XtraBars.BarButtonItem();
	  btnNaechster = new DevExpress.XtraBars.BarButtonItem();
	  btnLetzter = new DevExpress.XtraBars.BarButtonItem();
	  btnBeenden = new DevExpress.XtraBars.BarButtonItem();
	  barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
	  barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
	  barDockControlRight = new DevExpress.XtraBars.BarDockControl();
	  BarDockControl1 = new DevExpress.XtraBars.BarDockControl();
	  ilToolbar = new System.Windows.Forms.ImageList(this.components);
	  ((System.ComponentModel.ISupportInitialize)(dsGrid)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(dtProduktionsarten)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(grdProduktionsarten)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.gvProduktionsarten)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.bmToolbar)).BeginInit();
	  this.SuspendLayout();
	  dsGrid.DataSetName = "NewDataSet";
	  dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
	  dsGrid.Tables.AddRange(new System.Data.DataTable[] {dtProduktionsarten});
	  dtProduktionsarten.Columns.AddRange(new System.Data.DataColumn[] {DataColumn1, DataColumn2, DataColumn3});
	  dtProduktionsarten.TableName = "Produktionsarten";
	  DataColumn1.ColumnName = "ID";
	  DataColumn1.DataType = typeof(System.Int32);
	  DataColumn2.ColumnName = "NR";
	  DataColumn2.DataType = typeof(System.Int32);
	  DataColumn3.Caption = "Bezeichnung";
	  DataColumn3.ColumnName = "BEZEICHNUNG";
	  daGrid.SelectCommand = comGrid;
	  comGrid.CommandText = "select ID, NR, BEZEICHNUNG FROM Produktionsarten";
	  grdProduktionsarten.DataSource = dtProduktionsarten;
	  this.grdProduktionsarten.Dock = System.Windows.Forms.DockStyle.Fill;
	  this.grdProduktionsarten.EmbeddedNavigator.Name = "";
	  this.grdProduktionsarten.Location = new System.Drawing.Point(0, 34);
	  this.grdProduktionsarten.MainView = gvProduktionsarten;
	  this.grdProduktionsarten.Name = "grdProduktionsarten";
	  this.grdProduktionsarten.Size = new System.Drawing.Size(408, 323);
	  this.grdProduktionsarten.TabIndex = 3;
	  grdProduktionsarten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {gvProduktionsarten});
	  ((DevExpress.XtraGrid.Views.Base.ColumnView)gvProduktionsarten).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {colID, colNR, colBEZEICHNUNG});
	  ((DevExpress.XtraGrid.Views.Base.BaseView)gvProduktionsarten).GridControl = grdProduktionsarten;
	  ((DevExpress.XtraGrid.Views.Base.BaseView)gvProduktionsarten).Name = "gvProduktionsarten";
	  gvProduktionsarten.OptionsBehavior.Editable = false;
	  gvProduktionsarten.OptionsCustomization.AllowGroup = false;
	  gvProduktionsarten.OptionsView.ShowGroupPanel = false;
	  colID.Caption = "ID";
	  colID.FieldName = "ID";
	  colID.Name = "colID";
	  colNR.Caption = "Nr.";
	  colNR.FieldName = "NR";
	  colNR.Name = "colNR";
	  colNR.Visible = true;
	  colNR.VisibleIndex = 0;
	  colNR.Width = 81;
	  colBEZEICHNUNG.Caption = "Bezeichnung";
	  colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
	  colBEZEICHNUNG.Name = "colBEZEICHNUNG";
	  colBEZEICHNUNG.Visible = true;
	  colBEZEICHNUNG.VisibleIndex = 1;
	  colBEZEICHNUNG.Width = 306;
	  
	  //
	  // bmToolbar
	  //
	  bmToolbar.Bars.AddRange(new DevExpress.XtraBars.Bar[] {tbMain});
	  bmToolbar.DockControls.Add(barDockControlBottom);
	  bmToolbar.DockControls.Add(barDockControlLeft);
	  bmToolbar.DockControls.Add(barDockControlRight);
	  bmToolbar.DockControls.Add(BarDockControl1);
	  bmToolbar.Form = this;
	  bmToolbar.Images = ilToolbar;
	  bmToolbar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {btnNeu, btnBearbeiten, btnLoeschen, btnErster, btnVorheriger, btnNaechster, btnLetzter, btnBeenden});
	  bmToolbar.MainMenu = tbMain;
	  bmToolbar.MaxItemId = 8;
	  //
	  // tbMain
	  //
	  tbMain.BarName = "Custom 3";
	  tbMain.DockCol = 0;
	  tbMain.DockRow = 0;
	  tbMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
	  tbMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {new DevExpress.XtraBars.LinkPersistInfo(btnNeu), new DevExpress.XtraBars.LinkPersistInfo(btnBearbeiten), new DevExpress.XtraBars.LinkPersistInfo(btnLoeschen), new DevExpress.XtraBars.LinkPersistInfo(btnErster, true), new DevExpress.XtraBars.LinkPersistInfo(btnVorheriger), new DevExpress.XtraBars.LinkPersistInfo(btnNaechster), new DevExpress.XtraBars.LinkPersistInfo(btnLetzter), new DevExpress.XtraBars.LinkPersistInfo(btnBeenden, true)});
	  tbMain.OptionsBar.AllowQuickCustomization = false;
	  tbMain.OptionsBar.DrawDragBorder = false;
	  tbMain.OptionsBar.MultiLine = true;
	  tbMain.OptionsBar.UseWholeRow = true;
	  tbMain.Text = "Custom 3";
	  //
	  // btnNew
	  //
	  btnNeu.Caption = "Neu";
	  btnNeu.Hint = "Neu";
	  btnNeu.Id = 0;
	  btnNeu.ImageIndex = 0;
	  btnNeu.Name = "btnNeu";
	  btnNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNeu_ItemClick);
	  //
	  // btnEdit
	  //
	  btnBearbeiten.Caption = "Bearbeiten";
	  btnBearbeiten.Hint = "Bearbeiten";
	  btnBearbeiten.Id = 1;
	  btnBearbeiten.ImageIndex = 1;
	  btnBearbeiten.Name = "btnBearbeiten";
	  btnBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeiten_ItemClick);
	  //
	  // btnDel
	  //
	  btnLoeschen.Caption = "Löschen";
	  btnLoeschen.Hint = "Löschen";
	  btnLoeschen.Id = 2;
	  btnLoeschen.ImageIndex = 2;
	  btnLoeschen.Name = "btnLoeschen";
	  btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);
	  //
	  // btnFirst
	  //
	  btnErster.Caption = "Erster";
	  btnErster.Hint = "Erster";
	  btnErster.Id = 3;
	  btnErster.ImageIndex = 3;
	  btnErster.Name = "btnErster";
	  btnErster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnErster_ItemClick);
	  //
	  // btnPrior
	  //
	  btnVorheriger.Caption = "Vorheriger";
	  btnVorheriger.Hint = "Vorheriger";
	  btnVorheriger.Id = 4;
	  btnVorheriger.ImageIndex = 4;
	  btnVorheriger.Name = "btnVorheriger";
	  btnVorheriger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorheriger_ItemClick);
	  //
	  // btnNext
	  //
	  btnNaechster.Caption = "Nächster";
	  btnNaechster.Hint = "Nächster";
	  btnNaechster.Id = 5;
	  btnNaechster.ImageIndex = 5;
	  btnNaechster.Name = "btnNaechster";
	  btnNaechster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaechster_ItemClick);
	  //
	  // btnLast
	  //
	  btnLetzter.Caption = "Letzter";
	  btnLetzter.Hint = "Letzter";
	  btnLetzter.Id = 6;
	  btnLetzter.ImageIndex = 6;
	  btnLetzter.Name = "btnLetzter";
	  btnLetzter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLetzter_ItemClick);
	  //
	  // btnClose
	  //
	  btnBeenden.Caption = "Beenden";
	  btnBeenden.Hint = "Beenden";
	  btnBeenden.Id = 7;
	  btnBeenden.ImageIndex = 7;
	  btnBeenden.Name = "btnBeenden";
	  btnBeenden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeenden_ItemClick);
	  //
	  // ilToolbar
	  //
	  ilToolbar.ImageSize = new System.Drawing.Size(24, 24);
	  ilToolbar.ImageStream = resources.GetObject("ilToolbar.ImageStream") as System.Windows.Forms.ImageListStreamer;
	  ilToolbar.TransparentColor = System.Drawing.Color.Fuchsia;
	  //
	  // TFormProduktionsartenSelect
	  //
	  this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
	this.ClientSize = new System.Drawing.Size(408, 357);
	  this.Controls.AddRange(new System.Windows.Forms.Control[] {this.grdProduktionsarten, this.barDockControlRight, this.BarDockControl1, this.barDockControlLeft, this.barDockControlBottom});
	  this.MinimizeBox = false;
	  this.Name = "TFormProduktionsartenSelect";
	  this.Text = "Produktionsarten";
	  this.Load += new System.EventHandler(this.formProduktionsartenSelect_Load);
	  ((System.ComponentModel.ISupportInitialize)(dsGrid)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(dtProduktionsarten)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(grdProduktionsarten)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.gvProduktionsarten)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.bmToolbar)).EndInit();
	  this.ResumeLayout(false);
	}

	#endregion

	/// <summary>
	/// Disposing the container also releases the bar manager and image list that were created with
	/// it.
	/// </summary>
	protected override void Dispose(bool Disposing)
	{
		if (Disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(Disposing);
	}

	private void formProduktionsartenSelect_Load(System.Object sender, System.EventArgs e)
	{
		// The connection is attached at load time rather than in the designer code, so a
		// connection assigned after construction is used.
		daGrid.SelectCommand.Connection = fbCon;
		RefreshGrid();
	}

	public TFormProduktionsartenSelect()
	{
		InitializeComponent();
	}

	private void btnBeenden_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		// Setting DialogResult closes the form when it is shown modally.
		DialogResult = DialogResult.OK;
	}

	public void RefreshGrid()
	{
		// The table has no primary key, so Fill appends rows. Without this Clear, every refresh
		// would duplicate all rows.
		dsGrid.Clear();

		((System.Data.Common.DbDataAdapter)daGrid).Fill(dsGrid, "Produktionsarten");
	}

	private void btnLetzter_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
        // Each navigation button forwards to the shared helper with a different TGridPosition
        // value.
        UnitCommon.Units.UnitCommon.MoveGridPosition(gvProduktionsarten, TGridPosition.gpLast);
	}

	private void btnNaechster_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
        UnitCommon.Units.UnitCommon.MoveGridPosition(gvProduktionsarten, TGridPosition.gpNext);
	}

	private void btnVorheriger_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
        UnitCommon.Units.UnitCommon.MoveGridPosition(gvProduktionsarten, TGridPosition.gpPrev);
	}

	private void btnErster_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
        UnitCommon.Units.UnitCommon.MoveGridPosition(gvProduktionsarten, TGridPosition.gpFirst);
	}

	private void btnLoeschen_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		FbCommand com;

        var _with2 = gvProduktionsarten;
		// A null result from GetSelectedRows is treated as an empty array, so having no selection
		// does nothing.
		if ((_with2.GetSelectedRows() ?? new int[] { }).Length > 0)
		{
			// No is the default button, and any answer other than No proceeds with the delete.
			if (MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != DialogResult.No)
			{
				com = new FirebirdSql.Data.FirebirdClient.FbCommand();
				try
				{
					var _with3 = com;
					_with3.Connection = fbCon;
					_with3.CommandText = "DELETE FROM Produktionsarten WHERE ID = @ID";
					_with3.Prepare();
                    // The parameter value is the ID of the grid's current row, read through the
                    // shared helper.
                    _with3.Parameters.Add("@ID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvProduktionsarten, "ID");

					// The reader is closed immediately because the statement returns no rows.
					_with3.ExecuteReader().Close();

					// The grid is reloaded after the delete so the removed row disappears.
					RefreshGrid();
				}
				finally
				{
					// The command is freed even if the delete throws.
					Borland.Delphi.TObjectHelper.Free(com);
				}
			}
		}
	}

	private void btnBearbeiten_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
        UnitFormProduktionsartenEdit.TFormProduktionsartenEdit fEdit;

        var _with4 = gvProduktionsarten;
		if ((_with4.GetSelectedRows() ?? new int[] { }).Length > 0)
		{
			fEdit = new TFormProduktionsartenEdit();
			try
			{
				var _with5 = fEdit;
				_with5.fbCon = fbCon;
				_with5.Owner = this;
                // The edit dialog receives the shared connection, this form as owner, and the
                // focused row's ID.
                _with5.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvProduktionsarten, "ID");

				_with5.ShowDialog();

				// The grid is refreshed after the modal dialog closes, whatever result the dialog
				// returned.
				RefreshGrid();
			}
			finally
			{
                Borland.Delphi.TObjectHelper.Free(fEdit);
			}
		}
	}

	private void btnNeu_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
        UnitFormProduktionsartenEdit.TFormProduktionsartenEdit fEdit = new TFormProduktionsartenEdit();
		try
		{
			var _with6 = fEdit;
			_with6.fbCon = fbCon;
			_with6.Owner = this;
            // Passes 0 instead of a row ID, which is the only difference from the edit path.
            _with6.iID = 0;

			_with6.ShowDialog();

			RefreshGrid();
		}
		finally
		{
            Borland.Delphi.TObjectHelper.Free(fEdit);
		}
	}
}
}
