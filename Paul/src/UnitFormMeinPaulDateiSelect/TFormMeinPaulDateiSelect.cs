/*
 * Shows a dialog that lists rows of the DATEIEN table from a Firebird database and lets the user
 * pick one. On load, the date filter is set to the current year, the select command is bound to
 * fbCon, and RefreshDateien fills the grid. Each change of the focused row stores that row's ID,
 * which the caller reads through SelectedDateiID after OK. Bearbeiten opens an edit dialog on the
 * focused row and reloads the list when that dialog returns OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using UnitFormStandard;
using UnitCommon.Units;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using Borland.Delphi;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraGrid.Columns;
using Borland.Vcl.Units;

namespace UnitFormMeinPaulDateiSelect
{
	[TUnitName("UnitFormMeinPaulDateiSelect")]
	public class TFormMeinPaulDateiSelect : TFormStandard
	{
		
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.Panel pnlButtons;
		private SimpleButton btnBearbeiten;
		private SimpleButton btnOk;
		private SimpleButton btnAbbrechen;
		private System.Windows.Forms.Panel pnlKriterien;
		private SimpleButton btnLeeren;
		private SimpleButton btnAnzeigen;
		private DateEdit deDatumBis;
		private DateEdit deDatumVon;
		private Label Label13;
		private Label Label3;
		private Label Label2;
		private Label Label1;
		private System.Data.DataSet ds;
		private DataTable dtDateien;
		private DataColumn DataColumn1;
		private DataColumn DataColumn2;
		private DataColumn DataColumn3;
		private DataColumn DataColumn4;
		private DevExpress.XtraGrid.GridControl grdDateien;
		private DevExpress.XtraGrid.Views.Grid.GridView gvDateien;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colDatum;
		private FbDataAdapter daDateien;
		private FbCommand comDateien;
		private TextEdit txtBezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colLink;
		private FbCommand FbCommand2;
		private FbCommand FbCommand3;
		private FbCommand FbCommand4;
	
		/// <summary>
		/// Set only by gvDateien_FocusedRowChanged; 0 means no row is selected.
		/// </summary>
		internal int FSelectedDateiID;
		
		[Browsable(false)]
		public int SelectedDateiID
		{
			get
			{
				int point = FSelectedDateiID;
				return point;
			}
		}
		
		/// <summary>
		/// InitializeComponent creates a fresh connection here. A caller must set its own before
		/// the form loads, because Load binds comDateien to whatever this field holds at that
		/// moment.
		/// </summary>
		public FbConnection fbCon;

		public TFormMeinPaulDateiSelect()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormMeinPaulDateiSelect));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnBearbeiten = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.pnlKriterien = new System.Windows.Forms.Panel();
			this.txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
			this.Label1 = new System.Windows.Forms.Label();
			this.btnLeeren = new DevExpress.XtraEditors.SimpleButton();
			this.btnAnzeigen = new DevExpress.XtraEditors.SimpleButton();
			this.deDatumBis = new DevExpress.XtraEditors.DateEdit();
			this.deDatumVon = new DevExpress.XtraEditors.DateEdit();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.ds = new System.Data.DataSet();
			this.dtDateien = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.grdDateien = new DevExpress.XtraGrid.GridControl();
			this.gvDateien = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLink = new DevExpress.XtraGrid.Columns.GridColumn();
			this.daDateien = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comDateien = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.pnlButtons.SuspendLayout();
			this.pnlKriterien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatumBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatumVon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDateien)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDateien)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDateien)).BeginInit();
			this.SuspendLayout();
			this.pnlButtons.Controls.Add(this.btnBearbeiten);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 333);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(672, 40);
			this.pnlButtons.TabIndex = 9;
			this.btnBearbeiten.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnBearbeiten.Image = ((System.Drawing.Image)(resources.GetObject("btnBearbeiten.Image")));
			this.btnBearbeiten.Location = new System.Drawing.Point(304, 3);
			this.btnBearbeiten.Name = "btnBearbeiten";
			this.btnBearbeiten.Size = new System.Drawing.Size(88, 32);
            this.btnBearbeiten.TabIndex = 2;
			this.btnBearbeiten.Text = "Bearbeiten";
			this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
			this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
			this.btnOk.Location = new System.Drawing.Point(400, 3);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(168, 32);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&In \"Mein P.A.u.L\" anzeigen";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnAbbrechen.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.Location = new System.Drawing.Point(576, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
            this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			this.pnlKriterien.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlKriterien.Controls.Add(this.txtBezeichnung);
			this.pnlKriterien.Controls.Add(this.Label1);
			this.pnlKriterien.Controls.Add(this.btnLeeren);
			this.pnlKriterien.Controls.Add(this.btnAnzeigen);
			this.pnlKriterien.Controls.Add(this.deDatumBis);
			this.pnlKriterien.Controls.Add(this.deDatumVon);
			this.pnlKriterien.Controls.Add(this.Label13);
			this.pnlKriterien.Controls.Add(this.Label3);
			this.pnlKriterien.Controls.Add(this.Label2);
			this.pnlKriterien.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlKriterien.Location = new System.Drawing.Point(448, 0);
			this.pnlKriterien.Name = "pnlKriterien";
			this.pnlKriterien.Size = new System.Drawing.Size(224, 333);
			this.pnlKriterien.TabIndex = 10;
			this.txtBezeichnung.Location = new System.Drawing.Point(112, 80);
			this.txtBezeichnung.Name = "txtBezeichnung";
            this.txtBezeichnung.TabIndex = 44;
			this.Label1.Location = new System.Drawing.Point(16, 80);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(80, 23);
            this.Label1.TabIndex = 43;
			this.Label1.Text = "Bezeichnung:";
			this.btnLeeren.Location = new System.Drawing.Point(80, 112);
			this.btnLeeren.Name = "btnLeeren";
			this.btnLeeren.Size = new System.Drawing.Size(64, 32);
            this.btnLeeren.TabIndex = 41;
			this.btnLeeren.Text = "Leeren";
			this.btnLeeren.Click += new System.EventHandler(this.btnLeeren_Click);
			this.btnAnzeigen.Location = new System.Drawing.Point(8, 112);
			this.btnAnzeigen.Name = "btnAnzeigen";
			this.btnAnzeigen.Size = new System.Drawing.Size(64, 32);
            this.btnAnzeigen.TabIndex = 16;
			this.btnAnzeigen.Text = "Anzeigen";
			this.btnAnzeigen.Click += new System.EventHandler(this.btnAnzeigen_Click);
			this.deDatumBis.EditValue = null;
			this.deDatumBis.Location = new System.Drawing.Point(112, 56);
			this.deDatumBis.Name = "deDatumBis";
            this.deDatumBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deDatumBis.Size = new System.Drawing.Size(104, 20);
            this.deDatumBis.TabIndex = 15;
			this.deDatumVon.EditValue = null;
			this.deDatumVon.Location = new System.Drawing.Point(112, 32);
			this.deDatumVon.Name = "deDatumVon";
            this.deDatumVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deDatumVon.Size = new System.Drawing.Size(104, 20);
            this.deDatumVon.TabIndex = 14;
			this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label13.Dock = System.Windows.Forms.DockStyle.Top;
			this.Label13.Location = new System.Drawing.Point(0, 0);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(222, 23);
			this.Label13.TabIndex = 12;
			this.Label13.Text = "Suchkriterien";
			this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label3.Location = new System.Drawing.Point(16, 56);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(32, 23);
			this.Label3.TabIndex = 2;
			this.Label3.Text = "bis:";
			this.Label2.Location = new System.Drawing.Point(16, 32);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(32, 23);
			this.Label2.TabIndex = 1;
			this.Label2.Text = "von:";
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
			this.ds.Tables.AddRange(new System.Data.DataTable[] {this.dtDateien});
			this.dtDateien.Columns.AddRange(new System.Data.DataColumn[] {this.DataColumn1, this.DataColumn2, this.DataColumn3, this.DataColumn4});
			this.dtDateien.TableName = "Dateien";
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			this.DataColumn2.ColumnName = "Bezeichnung";
			this.DataColumn3.ColumnName = "Datum";
			this.DataColumn3.DataType = typeof(System.DateTime);
			this.DataColumn4.ColumnName = "Link";
			this.grdDateien.DataSource = this.dtDateien;
			this.grdDateien.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDateien.EmbeddedNavigator.Name = "";
			this.grdDateien.Location = new System.Drawing.Point(0, 0);
			this.grdDateien.MainView = this.gvDateien;
			this.grdDateien.Name = "grdDateien";
			this.grdDateien.Size = new System.Drawing.Size(448, 333);
			this.grdDateien.TabIndex = 11;
			this.grdDateien.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvDateien});
			this.gvDateien.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colID, this.colDatum, this.colBezeichnung, this.colLink});
			this.gvDateien.GridControl = this.grdDateien;
			this.gvDateien.Name = "gvDateien";
			this.gvDateien.OptionsBehavior.Editable = false;
			this.gvDateien.OptionsView.ShowGroupPanel = false;
			this.gvDateien.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDateien_FocusedRowChanged);
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			this.colDatum.Caption = "Datum";
			this.colDatum.FieldName = "Datum";
			this.colDatum.Name = "colDatum";
			this.colDatum.Visible = true;
			this.colDatum.VisibleIndex = 0;
			this.colDatum.Width = 70;
			this.colBezeichnung.Caption = "Bezeichnung";
			this.colBezeichnung.FieldName = "Bezeichnung";
			this.colBezeichnung.Name = "colBezeichnung";
			this.colBezeichnung.Visible = true;
			this.colBezeichnung.VisibleIndex = 1;
			this.colBezeichnung.Width = 145;
			this.colLink.Caption = "Link";
			this.colLink.FieldName = "Link";
			this.colLink.Name = "colLink";
			this.colLink.Visible = true;
			this.colLink.VisibleIndex = 2;
			this.colLink.Width = 148;
			this.daDateien.SelectCommand = this.comDateien;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(672, 373);
			this.Controls.Add(this.grdDateien);
			this.Controls.Add(this.pnlKriterien);
			this.Controls.Add(this.pnlButtons);
			this.MinimumSize = new System.Drawing.Size(384, 216);
			this.Name = "TFormMeinPaulDateiSelect";
			this.Text = "Dokument suchen";
			this.Load += new System.EventHandler(this.FormMeinPaulDateiSelect_Load);
			this.pnlButtons.ResumeLayout(false);
			this.pnlKriterien.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatumBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatumVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDateien)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDateien)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDateien)).EndInit();
			this.ResumeLayout(false);
		}

		private void FormMeinPaulDateiSelect_Load(object sender, EventArgs e)
		{

			// The default range covers the whole current year.
			deDatumVon.DateTime = (System.DateTime)DateUtils.StartOfTheYear(DateUtils.Today());
			deDatumBis.DateTime = (System.DateTime)DateUtils.EndOfTheYear(DateUtils.Today());

			comDateien.Connection = fbCon;

			RefreshDateien();
		}

		internal void RefreshDateien()
		{
			// Clearing first keeps Fill from merging new rows into the previous result.
			dtDateien.Clear();

			// Each criterion that is set appends its condition, with AND in front once QueryWhere
			// is non-empty. For example, von set, bis empty and text "ab" give DATUM >= <date> AND
			// UPPER(BEZEICHNUNG) LIKE UPPER('%ab%'). With no criteria, no WHERE is added and all
			// rows load.
			string QueryWhere = "";

			if (deDatumVon.EditValue != null)
			{
				if (QueryWhere != "")
				{
					QueryWhere = QueryWhere + " AND ";

				}
				QueryWhere = QueryWhere + " DATUM >= " + UnitCommon.Units.UnitCommon.GetSqlDate((TDateTime)System.Convert.ToDateTime(deDatumVon.EditValue));
			}

			if (deDatumBis.EditValue != null)
			{
				if (QueryWhere != "")
				{
					QueryWhere = QueryWhere + " AND ";

				}
				QueryWhere = QueryWhere + " DATUM <= " + UnitCommon.Units.UnitCommon.GetSqlDate((TDateTime)System.Convert.ToDateTime(deDatumBis.EditValue));
			}

			if (txtBezeichnung.Text != "")
			{
				if (QueryWhere != "")
				{
					QueryWhere = QueryWhere + " AND ";

				}
				// Doubling single quotes keeps a typed quote inside the SQL string literal. The %
				// wildcards make this a substring match, and UPPER on both sides makes it
				// case-insensitive.
				QueryWhere = QueryWhere + " UPPER(BEZEICHNUNG) LIKE UPPER('%" + txtBezeichnung.Text.Replace("'", "''") + "%')"; 
			}

			comDateien.CommandText = "SELECT ID, BEZEICHNUNG, DATUM, LINK FROM DATEIEN ";
			if (QueryWhere != "")
			{
				comDateien.CommandText = comDateien.CommandText + " WHERE " + QueryWhere;
			}

			this.daDateien.Fill(dtDateien);

		}

		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void btnAnzeigen_Click(object sender, EventArgs e)
		{
			RefreshDateien();
		}

		private void btnBearbeiten_Click(object sender, EventArgs e)
		{
            // Nothing happens when no row is selected.
            int[] Rows = gvDateien.GetSelectedRows();
			if ((Rows != null ? Rows.Length : 0) > 0)
			{
				UnitFormMeinMibelioDateiEdit.TFormMeinMibelioDateiEdit FormMeinPaulDateiEdit = new UnitFormMeinMibelioDateiEdit.TFormMeinMibelioDateiEdit();
				try
				{
                    FormMeinPaulDateiEdit.fbCon = fbCon;
                    FormMeinPaulDateiEdit.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvDateien, "ID");
					if (FormMeinPaulDateiEdit.ShowDialog(this) == DialogResult.OK)
					{
						RefreshDateien();
					}
				}
				finally
				{
					// Freed in finally so the edit dialog is released even if ShowDialog throws.
					TObjectHelper.Free(FormMeinPaulDateiEdit);
				}
			}
		}

		private void gvDateien_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{			
			// An empty selection resets the ID to 0; otherwise the focused row's ID is taken.
			int[] xRows = gvDateien.GetSelectedRows();
            if ((xRows != null ? xRows.Length : 0) <= 0)
            {
                this.FSelectedDateiID = 0;
            }
            else
            {
                FSelectedDateiID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvDateien, "ID");
            }
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
            // There is no selection check, so SelectedDateiID can still be 0 here.
            this.DialogResult = DialogResult.OK;
		}

		private void btnLeeren_Click(object sender, EventArgs e)
		{
            txtBezeichnung.Text = "";
            // Only the text filter is cleared; the date range stays and the list reloads with it.
            btnAnzeigen_Click(btnAnzeigen, null);
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (this.Components != null)
				{
					this.Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
	}
}
