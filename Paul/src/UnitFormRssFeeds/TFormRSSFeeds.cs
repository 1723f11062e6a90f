/*
 * A form that loads RSS feed rows dated within an inclusive range from a Firebird database into a
 * grid. It then flags any row whose title contains a keyword from the GSS table and paints flagged
 * rows red. Double-clicking a row opens its link in the default browser if it is an absolute http
 * or https address. The caller must set fbCon, FDatumVon and FDatumBis before the form loads,
 * because Load attaches the connection and runs the first refresh.
 */
using System;
using Borland.Delphi;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Borland.Vcl;
using System.Data;
using System.Globalization;
using Borland.Vcl.Units;
using DevExpress.XtraGrid.Views.Grid;

namespace UnitFormRssFeeds
{
	using UnitFormStandard;
	using FirebirdSql.Data.FirebirdClient;
	using UnitCommon.Units;

	[TUnitNameAttribute("UnitFormRssFeeds")]
	public class TFormRSSFeeds : TFormStandard
	{
		private System.ComponentModel.IContainer components;
		private System.Data.DataSet ds;
		private System.Data.DataTable dtRSSFeeds;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private System.Data.DataColumn DataColumn4;
		private System.Data.DataColumn DataColumn5;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daRssFeeds;
		private FirebirdSql.Data.FirebirdClient.FbCommand comRssFeeds;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private DevExpress.XtraGrid.GridControl grdRss;
		private DevExpress.XtraGrid.Views.Grid.GridView gvRss;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colTitle;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colLink;
		private DevExpress.XtraGrid.Columns.GridColumn colDatum;
		private System.Data.DataColumn DataColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn colGSS;
		private System.Windows.Forms.ImageList ilGrid;
		/// <summary>
		/// Used by both the adapter's select command (attached in Load) and the keyword query in
		/// RefreshRssFeeds.
		/// </summary>
		public FbConnection fbCon;
		/// <summary>
		/// Together with FDatumVon, these are the inclusive DATUM bounds bound to the query
		/// parameters on every refresh.
		/// </summary>
		public DateTime FDatumVon;
		public DateTime FDatumBis;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormRSSFeeds));
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.ds = new System.Data.DataSet();
			this.dtRSSFeeds = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.DataColumn6 = new System.Data.DataColumn();
			this.daRssFeeds = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comRssFeeds = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.grdRss = new DevExpress.XtraGrid.GridControl();
			this.gvRss = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLink = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGSS = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ilGrid = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtRSSFeeds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdRss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvRss)).BeginInit();
			this.SuspendLayout();
			// 
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
			this.ds.Tables.AddRange(new System.Data.DataTable[] {
																	this.dtRSSFeeds});
			// 
			// dtRSSFeeds
			// 
			this.dtRSSFeeds.Columns.AddRange(new System.Data.DataColumn[] {
																									  this.DataColumn1,
																									  this.DataColumn2,
																									  this.DataColumn3,
																									  this.DataColumn4,
																									  this.DataColumn5,
																									  this.DataColumn6});
			this.dtRSSFeeds.TableName = "RSSFeeds";
			// 
			// DataColumn1
			// 
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			// 
			// DataColumn2
			// 
			this.DataColumn2.ColumnName = "Title";
			// 
			// DataColumn3
			// 
			this.DataColumn3.ColumnName = "Description";
			// 
			// DataColumn4
			// 
			this.DataColumn4.ColumnName = "Link";
			// 
			// DataColumn5
			// 
			this.DataColumn5.ColumnName = "Datum";
			this.DataColumn5.DataType = typeof(System.DateTime);
			// 
			// DataColumn6
			// 
			this.DataColumn6.ColumnName = "GSS";
			this.DataColumn6.DataType = typeof(int);
			// 
			// daRssFeeds
			// 
			this.daRssFeeds.SelectCommand = this.comRssFeeds;

			// 
			// comRssFeeds
			// 
			this.comRssFeeds.CommandText = "SELECT\r\n    ID,\r\n    TITLE,\r\n    DESCRIPTION,\r\n    LINK,\r\n    DATUM FROM\r\n" +
"    RSSFEEDS R\r\nWHERE\r\n    DATUM >= @DATUMVON and\r\n    DATUM <= @DATUMBIS";
			this.comRssFeeds.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@DATUMVON", FbDbType.TimeStamp));
			this.comRssFeeds.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@DATUMBIS", FbDbType.TimeStamp));
			// 
			// grdRss
			// 
			this.grdRss.DataSource = this.dtRSSFeeds;
			this.grdRss.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdRss.EmbeddedNavigator.Name = "";
			this.grdRss.Location = new System.Drawing.Point(0, 0);
			this.grdRss.MainView = this.gvRss;
			this.grdRss.Name = "grdRss";
			this.grdRss.Size = new System.Drawing.Size(560, 317);
			this.grdRss.TabIndex = 0;
			this.grdRss.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								  this.gvRss});
			this.grdRss.DoubleClick += new System.EventHandler(this.grdRss_DoubleClick);
			this.gvRss.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																						 this.colID,
																						 this.colTitle,
																						 this.colDescription,
																						 this.colLink,
																						 this.colDatum,
																						 this.colGSS});
			this.gvRss.GridControl = this.grdRss;
			this.gvRss.Images = this.ilGrid;
			this.gvRss.Name = "gvRss";
			this.gvRss.OptionsBehavior.Editable = false;
			this.gvRss.OptionsView.ShowGroupPanel = false;
			this.gvRss.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvRss_RowCellStyle);
			// 
			// colID
			// 
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			// 
			// colTitle
			// 
			this.colTitle.Caption = "Titel";
			this.colTitle.FieldName = "Title";
			this.colTitle.Name = "colTitle";
			this.colTitle.Visible = true;
			this.colTitle.VisibleIndex = 0;
			// 
			// colDescription
			// 
			this.colDescription.Caption = "Beschreibung";
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 1;
			// 
			// colLink
			// 
			this.colLink.Caption = "Link";
			this.colLink.FieldName = "Link";
			this.colLink.Name = "colLink";
			this.colLink.Visible = true;
			this.colLink.VisibleIndex = 2;
			// 
			// colDatum
			// 
			this.colDatum.Caption = "Datum";
			this.colDatum.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
			this.colDatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDatum.FieldName = "Datum";
			this.colDatum.Name = "colDatum";
			this.colDatum.Visible = true;
			this.colDatum.VisibleIndex = 3;
			// 
			// colGSS
			// 
			this.colGSS.Caption = "GSS";
			this.colGSS.FieldName = "GSS";
			this.colGSS.Name = "colGSS";
			// 
			// ilGrid
			// 
			this.ilGrid.ImageSize = new System.Drawing.Size(24, 24);
			this.ilGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilGrid.ImageStream")));
			this.ilGrid.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// TFormRSSFeeds
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(560, 317);
			this.Controls.Add(this.grdRss);
			this.Name = "TFormRSSFeeds";
			this.Text = "RSS-Feeds";
			this.Load += new System.EventHandler(this.TFormRSSFeeds_Load);
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtRSSFeeds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdRss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvRss)).EndInit();
			this.ResumeLayout(false);
		}
		private void TFormRSSFeeds_Load(object sender, System.EventArgs e)
		{
			// The connection must be attached before refreshing, because Fill runs comRssFeeds.
			this.comRssFeeds.Connection = this.fbCon;
			this.RefreshRssFeeds();
		}

		private void gvRss_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			// GSS is set to 1 by RefreshRssFeeds; the feed query itself does not return that
			// column.
			if (UnitCommon.ConvertInt(gvRss.GetRowCellValue(e.RowHandle, "GSS")) > 0)
			{
				e.Appearance.BackColor = Color.FromKnownColor(KnownColor.Red);
				e.Appearance.Options.UseBackColor = true;
			}
		}

		private void grdRss_DoubleClick(object sender, System.EventArgs e)
		{
			if (gvRss.SelectedRowsCount > 0)
			try
			{
				Uri uri;
				// Only absolute http or https links reach Process.Start; any other value is
				// silently ignored.
				if (Uri.TryCreate(UnitCommon.GetCurrentCellValueString(gvRss, "Link"), UriKind.Absolute, out uri)
					&& (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
				{
					System.Diagnostics.Process.Start(uri.AbsoluteUri);
				}
			}
			catch (System.Exception __p__exception)
			{
				System.Exception E = __p__exception;
				System.Windows.Forms.MessageBox.Show(this, (("Die Homepage konnte nicht ge" + "öffnet werden!\r\n") + E.Message), "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		internal void RefreshRssFeeds()
		{
			int i = 0;
			int iMax = 0;
			FbDataReader dr = null;
			// Clearing first keeps repeated refreshes from appending rows twice.
			this.dtRSSFeeds.Clear();
			this.comRssFeeds.Parameters["@DatumVon"].Value = this.FDatumVon;
			this.comRssFeeds.Parameters["@DatumBis"].Value = this.FDatumBis;
			this.daRssFeeds.Fill(this.dtRSSFeeds);
			FbCommand dc = new FbCommand();
			try
			{
				dc.Connection = this.fbCon;
				dc.CommandText = "SELECT SCHLAGWORT FROM GSS";
				dr = dc.ExecuteReader();
				// For each keyword, every row's title is scanned with a case-insensitive substring
				// test. For example, keyword "gas" matches the title "Gaspreis steigt" because Pos
				// returns 1. A row matched by several keywords still ends up with GSS 1.
				while (dr.Read())
				{
					i = 0;
					for (iMax = (this.dtRSSFeeds.Rows.Count - 1); i <= iMax; i++)
					{
						if (Borland.Delphi.Units.System.Pos(SysUtils.UpperCase(UnitCommon.ConvertString(dr.GetString(0))), SysUtils.UpperCase(UnitCommon.ConvertString(this.dtRSSFeeds.Rows[i]["Title"]))) > 0)
						{
							this.dtRSSFeeds.Rows[i]["GSS"] = 1;
						}
					} // end of for
				} // end of while
				dr.Close();
			}
			finally
			{
				// Runs even when the keyword query throws, so the command and reader are always
				// freed.
				TObjectHelper.Free(dc);
				TObjectHelper.Free(dr);
			}
		}

		public TFormRSSFeeds()
		{
			InitializeComponent();
		}
	}
}
