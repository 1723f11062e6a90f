/*
 * Shows the rows of the Firebird table Duengemittelarten in a read-only DevExpress grid and lets
 * the user add, edit, delete and step through them from a toolbar. The caller must set the public
 * fbCon before the form loads, because the load handler hands it to the grid's select command and
 * then calls RefreshGrid. New and Edit open a modal edit form that shares the same connection,
 * then reload the grid. Delete first asks CheckDelete whether any fertilizer still uses the kind,
 * then asks the user, runs a parameterized DELETE and reloads.
 */
#pragma warning disable 1591
namespace UnitFormDuengemittelartenSelect
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Borland.Delphi;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraBars;
	using System.Data;
	using System.Globalization;
	using System.Resources;
	using FirebirdSql.Data.FirebirdClient;
	
	[TUnitName("UnitFormDuengemittelartenSelect")]
	public class TFormDuengemittelartenSelect : UnitFormStandard.TFormStandard
	{
		
		private IContainer components;
		
		/// <summary>
		/// Holds the single table that the grid binds to; RefreshGrid fills it by the name
		/// "Duengemittelarten", which must match dtDuengemittelarten.TableName or Fill would create
		/// a second, unbound table.
		/// </summary>
		private DataSet dsGrid;
		
		private DataTable dtDuengemittelarten;
		
		private DataColumn DataColumn1;
		
		private DataColumn DataColumn2;
		
		private DataColumn DataColumn3;
		
		/// <summary>
		/// Its SelectCommand is comGrid, which gets a connection only in the load handler, so until
		/// Load has run comGrid has no connection attached.
		/// </summary>
		private FbDataAdapter daGrid;
		
		private FbCommand comGrid;
		
		private FbCommand FbCommand2;
		
		private FbCommand FbCommand3;
		
		private FbCommand FbCommand4;
		
		private GridControl grdDuengemittelarten;
		
		private GridView gvDuengemittelarten;
		
		private GridColumn colID;
		
		private GridColumn colNR;
		
		private GridColumn colBEZEICHNUNG;
		
		private BarManager bmMain;
		
		private BarDockControl barDockControlBottom;
		
		private BarDockControl barDockControlLeft;
		
		private BarDockControl barDockControlRight;
		
		private Bar barMain;
		
		private BarButtonItem btnNeu;
		
		private BarButtonItem btnBearbeiten;
		
		private BarButtonItem btnLoeschen;
		
		private BarButtonItem btnErster;
		
		private BarButtonItem btnVorheriger;
		
		private BarButtonItem btnNaechster;
		
		private BarButtonItem btnLetzter;
		
		private BarButtonItem btnBeenden;
		
		private ImageList ilBar;
		
		private BarDockControl BarDockControl1;
		
		/// <summary>
		/// Shared by the grid query, the delete and usage-check commands and every edit form opened
		/// from here, so all of them work on the same database.
		/// </summary>
		public FbConnection fbCon;
		
		public void RefreshGrid()
		{
			// Clearing first matters because the table has no primary key, so Fill would append a
			// second copy of every row instead of merging.
			dsGrid.Clear();
			daGrid.Fill(dsGrid, "Duengemittelarten");
		}
		
		/// <summary>
		/// Item Ids 0 to 7 stay below MaxItemId 8, and each button's ImageIndex picks the image at
		/// the same position in ilBar. The ID column has no Visible setting, so it stays hidden but
		/// remains in the table for reading the current row's key.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ResourceManager resources = new ResourceManager(typeof(TFormDuengemittelartenSelect));
			fbCon = new FbConnection();
			bmMain = new BarManager(components);
			barMain = new Bar();
			btnNeu = new BarButtonItem();
			btnBearbeiten = new BarButtonItem();
			btnLoeschen = new BarButtonItem();
			btnErster = new BarButtonItem();
			btnVorheriger = new BarButtonItem();
			btnNaechster = new BarButtonItem();
			btnLetzter = new BarButtonItem();
			btnBeenden = new BarButtonItem();
			barDockControlBottom = new BarDockControl();
			barDockControlLeft = new BarDockControl();
			barDockControlRight = new BarDockControl();
			BarDockControl1 = new DevExpress.XtraBars.BarDockControl();
			ilBar = new ImageList(components);
			grdDuengemittelarten = new GridControl();
			gvDuengemittelarten = new GridView();
			colID = new GridColumn();
			colNR = new GridColumn();
			colBEZEICHNUNG = new GridColumn();
			dsGrid = new DataSet();
			dtDuengemittelarten = new DataTable();
			DataColumn1 = new DataColumn();
			DataColumn2 = new DataColumn();
			DataColumn3 = new DataColumn();
			daGrid = new FbDataAdapter();
			comGrid = new FbCommand();
			FbCommand2 = new FbCommand();
			FbCommand3 = new FbCommand();
			FbCommand4 = new FbCommand();
			((ISupportInitialize) (bmMain)).BeginInit();
			((ISupportInitialize) (grdDuengemittelarten)).BeginInit();
			((ISupportInitialize) (gvDuengemittelarten)).BeginInit();
			((ISupportInitialize) (dsGrid)).BeginInit();
			((ISupportInitialize) (dtDuengemittelarten)).BeginInit();
			SuspendLayout();
			// 
			// bmMain
			// 
			bmMain.Bars.AddRange(new Bar[] {barMain});
			bmMain.DockControls.Add(barDockControlBottom);
			bmMain.DockControls.Add(barDockControlLeft);
			bmMain.DockControls.Add(barDockControlRight);
			bmMain.DockControls.Add(BarDockControl1);
			bmMain.Form = this;
			bmMain.Images = ilBar;
			bmMain.Items.AddRange(new BarItem[] {btnNeu, btnBearbeiten, btnLoeschen, btnErster, btnVorheriger, btnNaechster, btnLetzter, btnBeenden});
			bmMain.MainMenu = barMain;
			bmMain.MaxItemId = 8;
			// 
			// barMain
			// 
			barMain.BarName = "Custom 3";
			barMain.DockCol = 0;
			barMain.DockRow = 0;
			barMain.DockStyle = BarDockStyle.Top;
			barMain.LinksPersistInfo.AddRange(new LinkPersistInfo[] {new LinkPersistInfo(btnNeu), new LinkPersistInfo(btnBearbeiten), new LinkPersistInfo(btnLoeschen), new LinkPersistInfo(btnErster, true), new LinkPersistInfo(btnVorheriger), new LinkPersistInfo(btnNaechster), new LinkPersistInfo(btnLetzter), new LinkPersistInfo(btnBeenden, true)});
			barMain.OptionsBar.AllowQuickCustomization = false;
			barMain.OptionsBar.DrawDragBorder = false;
			barMain.OptionsBar.MultiLine = true;
			barMain.OptionsBar.UseWholeRow = true;
			barMain.Text = "Custom 3";
			// 
			// btnNeu
			// 
			btnNeu.Caption = "Neu";
			btnNeu.Hint = "Neu";
			btnNeu.Id = 0;
			btnNeu.ImageIndex = 0;
			btnNeu.Name = "btnNeu";
			btnNeu.ItemClick += btnNeu_ItemClick;
			// 
			// btnBearbeiten
			// 
			btnBearbeiten.Caption = "Bearbeiten";
			btnBearbeiten.Hint = "Bearbeiten";
			btnBearbeiten.Id = 1;
			btnBearbeiten.ImageIndex = 1;
			btnBearbeiten.Name = "btnBearbeiten";
			btnBearbeiten.ItemClick += btnBearbeiten_ItemClick;
			// 
			// btnLoeschen
			// 
			btnLoeschen.Caption = "Löschen";
			btnLoeschen.Hint = "Löschen";
			btnLoeschen.Id = 2;
			btnLoeschen.ImageIndex = 2;
			btnLoeschen.Name = "btnLoeschen";
			btnLoeschen.ItemClick += btnLoeschen_ItemClick;
			// 
			// btnErster
			// 
			btnErster.Caption = "Erster";
			btnErster.Hint = "Erster";
			btnErster.Id = 3;
			btnErster.ImageIndex = 3;
			btnErster.Name = "btnErster";
			btnErster.ItemClick += btnErster_ItemClick;
			// 
			// btnVorheriger
			// 
			btnVorheriger.Caption = "Vorheriger";
			btnVorheriger.Hint = "Vorheriger";
			btnVorheriger.Id = 4;
			btnVorheriger.ImageIndex = 4;
			btnVorheriger.Name = "btnVorheriger";
			btnVorheriger.ItemClick += btnVorheriger_ItemClick;
			// 
			// btnNaechster
			// 
			btnNaechster.Caption = "Nächster";
			btnNaechster.Hint = "Nächster";
			btnNaechster.Id = 5;
			btnNaechster.ImageIndex = 5;
			btnNaechster.Name = "btnNaechster";
			btnNaechster.ItemClick += btnNaechster_ItemClick;
			// 
			// btnLetzter
			// 
			btnLetzter.Caption = "Letzter";
			btnLetzter.Hint = "Letzter";
			btnLetzter.Id = 6;
			btnLetzter.ImageIndex = 6;
			btnLetzter.Name = "btnLetzter";
			btnLetzter.ItemClick += btnLetzter_ItemClick;
			// 
			// btnBeenden
			// 
			btnBeenden.Caption = "Beenden";
			btnBeenden.Hint = "Beenden";
			btnBeenden.Id = 7;
			btnBeenden.ImageIndex = 7;
			btnBeenden.Name = "btnBeenden";
			btnBeenden.ItemClick += btnBeenden_ItemClick;
			// 
			// ilBar
			// 
			ilBar.ImageSize = new Size(24, 24);
			ilBar.ImageStream = resources.GetObject("ilBar.ImageStream") as ImageListStreamer;
			ilBar.TransparentColor = Color.Fuchsia;
			// 
			// grdDuengemittelarten
			// 
			grdDuengemittelarten.DataSource = dtDuengemittelarten;
			grdDuengemittelarten.Dock = DockStyle.Fill;
			grdDuengemittelarten.EmbeddedNavigator.Name = "";
			grdDuengemittelarten.Location = new Point(0, 34);
			grdDuengemittelarten.MainView = gvDuengemittelarten;
			grdDuengemittelarten.Name = "grdDuengemittelarten";
			grdDuengemittelarten.Size = new Size(384, 251);
			grdDuengemittelarten.TabIndex = 3;
			grdDuengemittelarten.ViewCollection.AddRange(new BaseView[] {gvDuengemittelarten});
			grdDuengemittelarten.DoubleClick += grdDuengemittelarten_DoubleClick1;
			// 
			// gvDuengemittelarten
			// 
			gvDuengemittelarten.Columns.AddRange(new GridColumn[] {colID, colNR, colBEZEICHNUNG});
			gvDuengemittelarten.GridControl = grdDuengemittelarten;
			gvDuengemittelarten.Name = "gvDuengemittelarten";
			gvDuengemittelarten.OptionsBehavior.Editable = false;
			gvDuengemittelarten.OptionsView.ShowGroupPanel = false;
			// 
			// colID
			// 
			colID.Caption = "ID";
			colID.FieldName = "ID";
			colID.Name = "colID";
			// 
			// colNR
			// 
			colNR.Caption = "Nr.";
			colNR.FieldName = "NR";
			colNR.Name = "colNR";
			colNR.Visible = true;
			colNR.VisibleIndex = 0;
			colNR.Width = 52;
			// 
			// colBEZEICHNUNG
			// 
			colBEZEICHNUNG.Caption = "Bezeichnung";
			colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
			colBEZEICHNUNG.Name = "colBEZEICHNUNG";
			colBEZEICHNUNG.Visible = true;
			colBEZEICHNUNG.VisibleIndex = 1;
			colBEZEICHNUNG.Width = 231;
			// 
			// dsGrid
			// 
			dsGrid.DataSetName = "NewDataSet";
			dsGrid.Locale = new CultureInfo("de-DE");
			dsGrid.Tables.AddRange(new DataTable[] {dtDuengemittelarten});
			// 
			// dtDuengemittelarten
			// 
			dtDuengemittelarten.Columns.AddRange(new DataColumn[] {DataColumn1, DataColumn2, DataColumn3});
			dtDuengemittelarten.TableName = "Duengemittelarten";
			// 
			// DataColumn1
			// 
			DataColumn1.ColumnName = "ID";
			DataColumn1.DataType = typeof(int);
			// 
			// DataColumn2
			// 
			DataColumn2.ColumnName = "NR";
			DataColumn2.DataType = typeof(int);
			// 
			// DataColumn3
			// 
			DataColumn3.Caption = "Bezeichnung";
			DataColumn3.ColumnName = "BEZEICHNUNG";
			// 
			// daGrid
			// 
			daGrid.SelectCommand = comGrid;
			// 
			// comGrid
			// 
			comGrid.CommandText = "select ID, NR, BEZEICHNUNG FROM Duengemittelarten";
			// 
			// TFormDuengemittelartenSelect
			// 
			AutoScaleBaseSize = new Size(5, 13);
			base.ClientSize = new Size(384, 285);
			Controls.Add(grdDuengemittelarten);
			Controls.Add(barDockControlRight);
			Controls.Add(BarDockControl1);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlBottom);
			MinimizeBox = false;
			Name = "TFormDuengemittelartenSelect";
			Text = "Düngemittelarten";
			DockChanged += formDuengemittelartenSelect_Load;
			Load += formDuengemittelartenSelect_Load;
            ((ISupportInitialize)(bmMain)).EndInit();
			((ISupportInitialize) (grdDuengemittelarten)).EndInit();
			((ISupportInitialize) (gvDuengemittelarten)).EndInit();
			((ISupportInitialize) (dsGrid)).EndInit();
			((ISupportInitialize) (dtDuengemittelarten)).EndInit();
			ResumeLayout(false);
		}
		
		/// <summary>
		/// Besides Load, DockChanged is also wired to this handler, so a dock change re-attaches
		/// the connection and reloads all rows.
		/// </summary>
		private void formDuengemittelartenSelect_Load(object sender, System.EventArgs e)
		{
			// The connection is attached here rather than in InitializeComponent because fbCon is
			// public and may be replaced by the caller between construction and showing the form.
			daGrid.SelectCommand.Connection = fbCon;
			RefreshGrid();
		}
		
		/// <summary>
		/// The edit form is owned by this form and is freed in finally even when ShowDialog throws.
		/// </summary>
		private void btnNeu_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormDuengemittelartenEdit.TFormDuengemittelartenEdit frm;

			frm = new UnitFormDuengemittelartenEdit.TFormDuengemittelartenEdit();
			try
			{
				frm.fbCon = fbCon;
				frm.Owner = this;
				// New passes ID 0, while Edit passes the selected row's ID.
				frm.iID = 0;
				frm.ShowDialog();
				// The grid is reloaded whatever the dialog returned, because the edit dialog may
				// have written to the database either way.
				RefreshGrid();
			}
			finally
			{
                TObjectHelper.Free(frm);
			}
		}
		
		private void btnBearbeiten_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormDuengemittelartenEdit.TFormDuengemittelartenEdit frm;
			
			// With no selected row, nothing happens. This also covers a double-click on an empty
			// grid.
			if (this.gvDuengemittelarten.GetSelectedRows().Length > 0)
			{
				frm = new UnitFormDuengemittelartenEdit.TFormDuengemittelartenEdit();
				try
				{
					frm.fbCon = fbCon;
					frm.Owner = this;
					// Reads the hidden ID column of the focused row; this key is what the edit
					// form loads and saves against.
					frm.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvDuengemittelarten, "ID");
					frm.ShowDialog();
					RefreshGrid();
				}
				finally
				{
                    TObjectHelper.Free(frm);
				}
			}
		}
		
		/// <summary>
		/// Deletes only the focused row, and only when CheckDelete returns true and the user does
		/// not choose No.
		/// </summary>
		private void btnLoeschen_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FbCommand cmd;
			
			if (this.gvDuengemittelarten.GetSelectedRows().Length > 0)
			{
				// The usage check runs before the confirmation prompt, so the user is never asked
				// to confirm a delete that will be refused.
				if (CheckDelete(UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvDuengemittelarten, "ID")))
				{
					// No is the default button, and any result other than No counts as consent.
					if (MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
					{
						cmd = new FbCommand();
						try
						{
							cmd.Connection = fbCon;
							cmd.CommandText = "DELETE FROM Duengemittelarten WHERE ID = @ID";
							cmd.Prepare();
							// The ID is read from the current row again at delete time, so it must
							// still be the row that CheckDelete examined.
							cmd.Parameters.Add("@ID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvDuengemittelarten, "ID");
							// The reader is only used to run the statement and is closed at once
							// because DELETE returns no rows.
							cmd.ExecuteReader().Close();
							RefreshGrid();
						}
						finally
						{
                            // Freed in finally so the command is released even if the DELETE
                            // fails, for example on a database constraint.
                            TObjectHelper.Free(cmd);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Returns true unless some fertilizer references iID. On refusal it shows its own error
		/// message, so callers only need to stop.
		/// </summary>
		protected bool CheckDelete(int iID)
		{
			FbDataReader dr = null;
			FbCommand cmd = null;
			bool result;
			
			// Starts true so that deletion stays allowed unless a count above zero is read.
			result = true;
			try
			{
				cmd = new FbCommand();
				cmd.Connection = fbCon;
				// count(*) always yields exactly one row, so the loop body runs once.
				cmd.CommandText = "select count(*) from duengemittel where duengemittelartID = @ID";
				cmd.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
				dr = cmd.ExecuteReader();
				while (dr.Read())
				{
					// For example, a count of 2 shows the error and returns false, while a count
					// of 0 leaves result true and no message appears.
					if (dr.GetInt32(0) > 0)
					{
						MessageBox.Show(this, "Die Düngemittelart ist noch bei einem Düngemittel in Verwendung und kann daher nicht gelöscht werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						result = false;
					}
				}
				// The reader is closed before the command is freed in finally, since a command
				// with an open reader still holds the result.
				dr.Close();
			}
			finally
			{
                TObjectHelper.Free(cmd);
                TObjectHelper.Free(dr);
			}
			return result;
		}
		
		private void btnErster_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Navigation is handed to a shared helper together with this grid view and the wanted
			// position; this button and the next three differ only in the position value.
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvDuengemittelarten, UnitCommon.TGridPosition.gpFirst);
		}
		
		private void btnVorheriger_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvDuengemittelarten, UnitCommon.TGridPosition.gpPrev);
		}
		
		private void btnNaechster_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvDuengemittelarten, UnitCommon.TGridPosition.gpNext);
		}
		
		private void btnLetzter_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvDuengemittelarten, UnitCommon.TGridPosition.gpLast);
		}
		
		private void btnBeenden_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Setting DialogResult closes a modally shown form, and OK is reported regardless of
			// any changes made.
			DialogResult = DialogResult.OK;
		}

        /// <summary>
        /// components owns bmMain and ilBar, which were created with it as container, so disposing
        /// it releases them; the grid and dock controls are released through the base form's
        /// Controls.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Routes a double-click to the Edit handler, so the same selected-row check and reload
        /// apply.
        /// </summary>
        private void grdDuengemittelarten_DoubleClick1(object sender, System.EventArgs e)
        {
            // The event args are null because this handler never reads them.
            btnBearbeiten_ItemClick(sender, null);
        }

        public TFormDuengemittelartenSelect()
            : base()
		{
			// All controls, bindings and event handlers exist only after this call, so nothing may
			// touch them before it.
			InitializeComponent();
		}
		
		static TFormDuengemittelartenSelect()
		{
			// Forces the unit's class initializer to run before any instance of this form exists.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormDuengemittelartenSelect.Units.UnitFormDuengemittelartenSelect).TypeHandle);
		}
	}
}
#pragma warning restore 1591
