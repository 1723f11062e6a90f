/*
 * A modal dialog for picking a Kulturart and some of its Sorten. On load it points both adapters'
 * commands at fbCon and fills the upper grid with Kulturarten that have at least one Sorte linked
 * to a booking valid today. Each focus change in the upper grid stores the focused row's ID in
 * FSelectedKulturartID and reloads the lower grid with that Kulturart's Sorten. The buttons and
 * grid double-clicks only set DialogResult. The caller then reads SelectedKulturartID and
 * GetSelectedSorten, which collects the IDs of the rows selected in the multi-select lower grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using System.Data;
using System.Globalization;

using Borland.Delphi.System;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using UnitCommon.Units;

using Borland.Delphi;
using UnitFormStandard;

namespace UnitFormBuchungenKulturenSelect
{
	[TUnitName("UnitFormBuchungenKulturenSelect")]
	public class TFormBuchungenKulturenSelect : TFormStandard
	{
		private IContainer Components;
		private Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private DataSet ds;
		private DataTable dtKulturarten;
		private DataColumn DataColumn1;
		private DataColumn DataColumn2;
		private DataColumn DataColumn3;
		private GridControl grdKulturen;
		private GridView gvKulturen;
		private GridColumn colID;
		private GridColumn colNR;
		private GridColumn colBezeichnung;
		private FbDataAdapter daKulturarten;
		private FbCommand comKulturartent;
		private FbCommand FbCommand2;
		private FbCommand FbCommand3;
		private FbCommand FbCommand4;
		private DataTable dtKulturarten_Sorten;
		private DataColumn DataColumn4;
		private DataColumn DataColumn5;
		private DataColumn DataColumn6;
		private DataColumn DataColumn7;
		private GridControl grdKulturarten_Sorten;
		private GridView gvKulturarten_Sorten;
		private GridColumn colID1;
		private GridColumn colNr1;
		private GridColumn colBezeichnung1;
		private FbDataAdapter daKulturarten_Sorten;
		private FbCommand comKulturarten_Sorten;
		private FbCommand FbCommand5;
		private FbCommand FbCommand6;
		private FbCommand FbCommand7;
		
		/// <summary>
		/// Holds 0 until the upper grid's focus first changes, and -1 when that grid has no
		/// selected row. RefreshSorten passes it as the query parameter.
		/// </summary>
		internal int FSelectedKulturartID = 0;
		public FbConnection fbCon;
		
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormBuchungenKulturenSelect));
			this.pnlButtons = new Panel();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.ds = new DataSet();
			this.dtKulturarten = new DataTable();
			this.DataColumn1 = new DataColumn();
			this.DataColumn2 = new DataColumn();
			this.DataColumn3 = new DataColumn();
			this.dtKulturarten_Sorten = new DataTable();
			this.DataColumn4 = new DataColumn();
			this.DataColumn5 = new DataColumn();
			this.DataColumn6 = new DataColumn();
			this.DataColumn7 = new DataColumn();
			this.grdKulturen = new GridControl();
			this.gvKulturen = new GridView();
			this.colID = new GridColumn();
			this.colNR = new GridColumn();
			this.colBezeichnung = new GridColumn();
			this.fbCon = new FbConnection();
			this.daKulturarten = new FbDataAdapter();
			this.comKulturartent = new FbCommand();
			this.FbCommand2 = new FbCommand();
			this.FbCommand3 = new FbCommand();
			this.FbCommand4 = new FbCommand();
			this.grdKulturarten_Sorten = new GridControl();
			this.gvKulturarten_Sorten = new GridView();
			this.colID1 = new GridColumn();
			this.colNr1 = new GridColumn();
			this.colBezeichnung1 = new GridColumn();
			this.daKulturarten_Sorten = new FbDataAdapter();
			this.comKulturarten_Sorten = new FbCommand();
			this.FbCommand5 = new FbCommand();
			this.FbCommand6 = new FbCommand();
			this.FbCommand7 = new FbCommand();
			this.pnlButtons.SuspendLayout();
			((ISupportInitialize)(this.ds)).BeginInit();
			((ISupportInitialize)(this.dtKulturarten)).BeginInit();
			((ISupportInitialize)(this.dtKulturarten_Sorten)).BeginInit();
			((ISupportInitialize)(this.grdKulturen)).BeginInit();
			((ISupportInitialize)(this.gvKulturen)).BeginInit();
			((ISupportInitialize)(this.grdKulturarten_Sorten)).BeginInit();
			((ISupportInitialize)(this.gvKulturarten_Sorten)).BeginInit();
			this.SuspendLayout();
			
			//
			//pnlButtons
			//
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = DockStyle.Bottom;
			this.pnlButtons.Location = new Point(0, 388);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new Size(600, 40);
			this.pnlButtons.TabIndex = 7;
			
			//
			//btnOk
			//
			this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnOk.Image = resources.GetObject("btnOk.Image") as Image;
			this.btnOk.Location = new Point(400, 3);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(96, 32);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Auswählen";
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			
			//
			//btnAbbrechen
			//
			this.btnAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as Image;
			this.btnAbbrechen.Location = new Point(504, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
			
			//
			//ds
			//
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new CultureInfo("de-DE");
			this.ds.Tables.AddRange(new DataTable[]{this.dtKulturarten, this.dtKulturarten_Sorten});
			
			//
			//dtKulturarten
			//
			this.dtKulturarten.Columns.AddRange(new DataColumn[]{this.DataColumn1, this.DataColumn2, this.DataColumn3});
			this.dtKulturarten.TableName = "Kulturarten";
			
			//
			//DataColumn1
			//
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			
			//
			//DataColumn2
			//
			this.DataColumn2.ColumnName = "NR";
			this.DataColumn2.DataType = typeof(int);
			
			//
			//DataColumn3
			//
			this.DataColumn3.ColumnName = "Bezeichnung";
			
			//
			//dtKulturarten_Sorten
			//
			this.dtKulturarten_Sorten.Columns.AddRange(new DataColumn[]{this.DataColumn4, this.DataColumn5, this.DataColumn6, this.DataColumn7});
			this.dtKulturarten_Sorten.TableName = "Kulturarten_Sorten";
			
			//
			//DataColumn4
			//
			this.DataColumn4.ColumnName = "ID";
			this.DataColumn4.DataType = typeof(int);
			
			//
			//DataColumn5
			//
			this.DataColumn5.ColumnName = "KulturartID";
			
			//
			//DataColumn6
			//
			this.DataColumn6.ColumnName = "Nr";
			this.DataColumn6.DataType = typeof(int);
			
			//
			//DataColumn7
			//
			this.DataColumn7.ColumnName = "Bezeichnung";
			
			//
			//grdKulturen
			//
			this.grdKulturen.DataSource = this.dtKulturarten;
			this.grdKulturen.Dock = DockStyle.Top;
			this.grdKulturen.EmbeddedNavigator.Name = "";
			this.grdKulturen.Location = new Point(0, 0);
			this.grdKulturen.MainView = this.gvKulturen;
			this.grdKulturen.Name = "grdKulturen";
			this.grdKulturen.Size = new Size(600, 184);
			this.grdKulturen.TabIndex = 8;
			this.grdKulturen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]{this.gvKulturen});
			this.grdKulturen.DoubleClick += new EventHandler(this.btnOk_Click);
			
			//
			//gvKulturen
			//
			this.gvKulturen.Columns.AddRange(new GridColumn[]{this.colID, this.colNR, this.colBezeichnung});
			this.gvKulturen.GridControl = this.grdKulturen;
			this.gvKulturen.Name = "gvKulturen";
			this.gvKulturen.OptionsBehavior.Editable = false;
			this.gvKulturen.OptionsView.ShowGroupPanel = false;
			this.gvKulturen.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvKulturen_FocusedRowChanged);
			
			//
			//colID
			//
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			
			//
			//colNR
			//
			this.colNR.Caption = "NR";
			this.colNR.FieldName = "NR";
			this.colNR.Name = "colNR";
			this.colNR.Visible = true;
			this.colNR.VisibleIndex = 0;
			this.colNR.Width = 65;
			
			//
			//colBezeichnung
			//
			this.colBezeichnung.Caption = "Bezeichnung";
			this.colBezeichnung.FieldName = "Bezeichnung";
			this.colBezeichnung.Name = "colBezeichnung";
			this.colBezeichnung.Visible = true;
			this.colBezeichnung.VisibleIndex = 1;
			this.colBezeichnung.Width = 514;
			
			//
			//daKulturarten
			//
			this.daKulturarten.SelectCommand = this.comKulturartent;
			
			//
			//comKulturartent
			//
			this.comKulturartent.CommandText = "select\r\n    ID,\r\n    Nr,\r\n    Bezeichnung\r\nFrom\r\n    Kulturarten ka\r\nwhere\r\n    exists(select\r\n            *\r\n           from\r\n            kulturarten_sorten ks\r\n           join\r\n            buchungen b on (b.p_kulturart_sorteid = ks.id)\r\n           where ks.kulturartid = ka.id and\r\n                 b.p_gueltigab <= Current_Date and\r\n                 (b.p_gueltigbis >= Current_Date or b.p_gueltigbis is null))";
			
			//
			//grdKulturarten_Sorten
			//
			this.grdKulturarten_Sorten.DataSource = this.dtKulturarten_Sorten;
			this.grdKulturarten_Sorten.Dock = DockStyle.Fill;
			this.grdKulturarten_Sorten.EmbeddedNavigator.Name = "";
			this.grdKulturarten_Sorten.Location = new Point(0, 184);
			this.grdKulturarten_Sorten.MainView = this.gvKulturarten_Sorten;
			this.grdKulturarten_Sorten.Name = "grdKulturarten_Sorten";
			this.grdKulturarten_Sorten.Size = new Size(600, 204);
			this.grdKulturarten_Sorten.TabIndex = 9;
			this.grdKulturarten_Sorten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]{this.gvKulturarten_Sorten});
			this.grdKulturarten_Sorten.DoubleClick += new EventHandler(this.btnOk_Click);
			
			//
			//gvKulturarten_Sorten
			//
			this.gvKulturarten_Sorten.Columns.AddRange(new GridColumn[]{this.colID1, this.colNr1, this.colBezeichnung1});
			this.gvKulturarten_Sorten.GridControl = this.grdKulturarten_Sorten;
			this.gvKulturarten_Sorten.Name = "gvKulturarten_Sorten";
			this.gvKulturarten_Sorten.OptionsBehavior.Editable = false;
			this.gvKulturarten_Sorten.OptionsSelection.MultiSelect = true;
			this.gvKulturarten_Sorten.OptionsView.ShowGroupPanel = false;
			
			//
			//colID1
			//
			this.colID1.Caption = "ID";
			this.colID1.FieldName = "ID";
			this.colID1.Name = "colID1";
			
			//
			//colNr1
			//
			this.colNr1.Caption = "Nr";
			this.colNr1.FieldName = "Nr";
			this.colNr1.Name = "colNr1";
			this.colNr1.Visible = true;
			this.colNr1.VisibleIndex = 0;
			this.colNr1.Width = 67;
			
			//
			//colBezeichnung1
			//
			this.colBezeichnung1.Caption = "Bezeichnung";
			this.colBezeichnung1.FieldName = "Bezeichnung";
			this.colBezeichnung1.Name = "colBezeichnung1";
			this.colBezeichnung1.Visible = true;
			this.colBezeichnung1.VisibleIndex = 1;
			this.colBezeichnung1.Width = 512;
			
			//
			//daKulturarten_Sorten
			//
			this.daKulturarten_Sorten.SelectCommand = this.comKulturarten_Sorten;
			
			//
			//comKulturarten_Sorten
			//
			this.comKulturarten_Sorten.CommandText = "SELECT ID, KULTURARTID, NR, BEZEICHNUNG FROM KULTURARTEN_SORTEN WHERE KULTURARTID = @KULTURARTID";
			this.comKulturarten_Sorten.Parameters.Add(new FbParameter("@KULTURARTID", FbDbType.Integer));
			
			//
			//TFormBuchungenKulturenSelect
			//
			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(600, 428);
			this.Controls.Add(this.grdKulturarten_Sorten);
			this.Controls.Add(this.grdKulturen);
			this.Controls.Add(this.pnlButtons);
			this.Name = "TFormBuchungenKulturenSelect";
			this.Text = "Kulturen";
			this.Load += new EventHandler(this.FormBuchungenKulturenSelect_Load);
			this.pnlButtons.ResumeLayout(false);
			((ISupportInitialize)(this.ds)).EndInit();
			((ISupportInitialize)(this.dtKulturarten)).EndInit();
			((ISupportInitialize)(this.dtKulturarten_Sorten)).EndInit();
			((ISupportInitialize)(this.grdKulturen)).EndInit();
			((ISupportInitialize)(this.gvKulturen)).EndInit();
			((ISupportInitialize)(this.grdKulturarten_Sorten)).EndInit();
			((ISupportInitialize)(this.gvKulturarten_Sorten)).EndInit();
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Double-clicks on both grids also run this handler. On a modally shown form, setting
		/// DialogResult closes it.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}
		
		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		
		private void FormBuchungenKulturenSelect_Load(object sender, EventArgs e)
		{
			// The commands are bound here rather than in InitializeComponent. That way the
			// connection the caller places in fbCon before showing the dialog is the one both
			// queries use.
			daKulturarten.SelectCommand.Connection = fbCon;
			daKulturarten_Sorten.SelectCommand.Connection = fbCon;
			RefreshKulturarten();
		}
		
		private void gvKulturen_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			int[] selectedRows = gvKulturen.GetSelectedRows();
			if (selectedRows != null && selectedRows.Length > 0) {
				// The selected-rows check is only a guard: the ID is read from the currently
				// focused row.
				FSelectedKulturartID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvKulturen, "ID");
			} else {
				FSelectedKulturartID = -1;
			}
			RefreshSorten();
		}
		
		
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if ((Components != null))
				{
					Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

	    [Browsable(false)]
	    public int SelectedKulturartID
	    {
	      get
	      {
	        int Result = FSelectedKulturartID;
	        return Result;
	      }
	      set
	      {
	        FSelectedKulturartID = value;
	      }
	    }


	  internal void RefreshKulturarten()
	  {
	    daKulturarten.Fill(dtKulturarten);
	  }

	  internal void RefreshSorten()
	  {
	    // The table is cleared first so that Sorten of the previously focused Kulturart don't stay
	    // in the lower grid.
	    dtKulturarten_Sorten.Clear();
	    daKulturarten_Sorten.SelectCommand.Parameters["@KULTURARTID"].Value = FSelectedKulturartID;
	    daKulturarten_Sorten.Fill(dtKulturarten_Sorten);
	  }

	  public TFormBuchungenKulturenSelect()
	  {
	    InitializeComponent();
	  }

	  public int[] GetSelectedSorten()
	  {
	    // Example: if rows 0 and 2 are selected with IDs 17 and 23, the result is {17, 23}. With
	    // no selection the result is an empty array, not null.
	    int[] selectedRows = gvKulturarten_Sorten.GetSelectedRows();
	    int count = (selectedRows != null) ? selectedRows.Length : 0;
	    int[] SelectedSorten = new int[count];
	    for (int i = 0; i < count; i++)
	    {
	      SelectedSorten[i] = UnitCommon.Units.UnitCommon.ConvertInt(gvKulturarten_Sorten.GetRowCellValue(selectedRows[i], "ID"));
	    }
	    return SelectedSorten;
	  }

	  static TFormBuchungenKulturenSelect()
	  {
	    // This forces the static constructor of the unit type to run once, before this form class
	    // is first used.
	    Type typeFromHandle = typeof(UnitFormBuchungenKulturenSelect.Units.UnitFormBuchungenKulturenSelect);
	    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeFromHandle.TypeHandle);
	  }
	}
}
