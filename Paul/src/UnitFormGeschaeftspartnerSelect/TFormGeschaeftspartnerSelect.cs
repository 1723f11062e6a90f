/*
 * Lists the rows of the Geschaeftspartner table, with the country name joined in, in a read-only
 * grid and drives every action from the toolbar. The public fbCon connection must be assigned by
 * the caller before the form loads, because Load attaches it to the select command and then fills
 * the grid. New and Edit open the edit form modally, sharing fbCon and passing an ID in iID.
 * Afterwards they reload the grid and move back to the row whose ID that form leaves in iID.
 * Delete, print and the four navigation buttons act on the grid's current row or on the whole
 * table.
 */
#pragma warning disable 1591

namespace UnitFormGeschaeftspartnerSelect
{
	using System;
	using System.Windows.Forms;
	using Borland.Delphi;
	using Borland.Vcl;
	using UnitFormStandard;
	using UnitCommon;
	using UnitFormReportViewer;
	using UnitPaulCommon;
	using System.Drawing.Imaging;
	using FirebirdSql.Data.FirebirdClient;
	using System.Drawing.Drawing2D;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraNavBar;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.Base;

	[Borland.Delphi.TUnitName("UnitFormGeschaeftspartnerSelect")]
	public partial class TFormGeschaeftspartnerSelect : UnitFormStandard.TFormStandard
	{
		private void formGeschaeftspartnerSelect_Load(object sender, System.EventArgs e)
		{
			// The check editors get Int16 values so they equal the short values held in the Kunde
			// and Lieferant data columns; an Int32 1 would not equal a boxed short 1.
			this.chkKunde.ValueChecked = System.Convert.ToInt16((sbyte)1);
			this.chkKunde.ValueUnchecked = System.Convert.ToInt16((sbyte)0);
			this.chkLieferant.ValueChecked = System.Convert.ToInt16((sbyte)1);
			this.chkLieferant.ValueUnchecked = System.Convert.ToInt16((sbyte)0);
			// The designer leaves the select command without a connection, so it must be attached
			// here before RefreshGrid runs.
			this.daGrid.SelectCommand.Connection = this.fbCon;
			this.RefreshGrid();
		}
		
		private void grdGeschaeftspartner_DoubleClick(object sender, System.EventArgs e)
		{
			// The event args are passed as null, which works because the edit handler never reads
			// them.
			this.btnBearbeiten_ItemClick(sender, null);
		}
		
		private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormGeschaeftspartnerEdit.TFormGeschaeftspartnerEdit form;
			form = new UnitFormGeschaeftspartnerEdit.TFormGeschaeftspartnerEdit();
			try
			{
				form.fbCon = this.fbCon;
				form.Owner = this;
				form.iID = 0;
				form.ShowDialog();
				// The grid is reloaded whatever the dialog returned, then placed on the row whose
				// ID matches form.iID as it stands after the dialog.
				this.RefreshGrid();
				UnitCommon.Units.UnitCommon.ReposGrid(this.gvGeschaeftspartner, "ID", form.iID);
			}
			finally
			{
				TObjectHelper.Free(form);
			}
		}
		
		private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormGeschaeftspartnerEdit.TFormGeschaeftspartnerEdit form;
			// Edit does nothing when no row is selected; the null check treats a null result as
			// zero selected rows.
			if ((this.gvGeschaeftspartner.GetSelectedRows() != null ? this.gvGeschaeftspartner.GetSelectedRows().Length : 0) > 0)
			{
				form = new UnitFormGeschaeftspartnerEdit.TFormGeschaeftspartnerEdit();
				try
				{
					form.fbCon = this.fbCon;
					form.Owner = this;
					form.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvGeschaeftspartner, "ID");
					form.ShowDialog();
					this.RefreshGrid();
					UnitCommon.Units.UnitCommon.ReposGrid(this.gvGeschaeftspartner, "ID", form.iID);
				}
				finally
				{
					TObjectHelper.Free(form);
				}
			}
		}
		
		private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FirebirdSql.Data.FirebirdClient.FbCommand com;
			if ((this.gvGeschaeftspartner.GetSelectedRows() != null ? this.gvGeschaeftspartner.GetSelectedRows().Length : 0) > 0)
			{
				if (this.CheckDelete(UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvGeschaeftspartner, "ID")))
				{
					// The default button is No, so pressing Enter cancels; any answer other than
					// No deletes the row.
					if (System.Windows.Forms.MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.No)
					{
						com = new FirebirdSql.Data.FirebirdClient.FbCommand();
						try
						{
							com.Connection = this.fbCon;
							com.CommandText = "DELETE FROM Geschaeftspartner WHERE ID = @ID";
							com.Prepare();
							com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = (object)UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvGeschaeftspartner, "ID");
							// The delete runs through a reader that is closed at once. The grid is
							// then refilled, so the deleted row disappears from view.
							com.ExecuteReader().Close();
							this.RefreshGrid();
						}
						finally
						{
							TObjectHelper.Free(com);
						}
					}
				}
			}
		}
		
		private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvGeschaeftspartner, UnitCommon.TGridPosition.gpFirst);
		}
		
		private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvGeschaeftspartner, UnitCommon.TGridPosition.gpPrev);
		}
		
		private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvGeschaeftspartner, UnitCommon.TGridPosition.gpNext);
		}
		
		private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvGeschaeftspartner, UnitCommon.TGridPosition.gpLast);
		}
		
		private void btnSchliessen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Setting DialogResult closes the form when it is shown modally and hands OK to the
			// caller.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
		private void btnDrucken_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Print(false);
		}
		
		private void btnVorschau_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Print(true);
		}
		
		/// <summary>
		/// components owns the bar manager and the image list, so disposing it releases both.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if ( this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		
		internal bool CheckDelete(int iID)
		{
			try
			{
				return true;
			}
			finally
			{
			}
		}
		
		internal void Print(bool bVorschau)
		{
			UnitFormReportViewer.TFormReportViewer report;
			UnitPaulCommon.TPaulCommon MibelioCommon;
			report = new UnitFormReportViewer.TFormReportViewer();
			MibelioCommon = new UnitPaulCommon.TPaulCommon(this.fbCon);
			try
			{
				report.Text = "Stammdaten Geschäftspartner";
				report.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportStammdatenGeschaeftspartner;
				// The report receives a data set requested for both tables, so it can resolve
				// country names itself instead of using the grid's joined query.
				report.DataSource = MibelioCommon.GetDataSetWithTables(new string[]{"Geschaeftspartner", "LAENDER"});
				if (bVorschau)
				{
					report.ShowDialog(this);
				}
				else
				{
					report.PrintReport();
				}
			}
			finally
			{
				// Both objects are freed even if loading or printing the report throws.
				TObjectHelper.Free(report);
				MibelioCommon.Free();
			}
		}
		
		
		public TFormGeschaeftspartnerSelect()
		{
			InitializeComponent();
		}
		
		public void RefreshGrid()
		{
			// The data table has no primary key, so Fill would append duplicate rows; clearing the
			// data set first makes each refresh a full reload.
			this.dsGrid.Clear();
			this.daGrid.Fill(this.dtGeschaeftspartner);
		}
	}
}

#pragma warning restore 1591
