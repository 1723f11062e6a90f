/*
 * Shows, edits and stores per-year prices for the active machines in a Firebird database, through
 * a DevExpress banded grid bound to one in-memory table. The caller sets fbCon. On Load the four
 * commands are bound to it and the year spinner is set, and setting the spinner triggers the first
 * grid fill. Edits in any price or VAT cell recompute the matching gross or net cell and stamp the
 * row's change time. Save writes the changed rows under the spinner's year in one transaction. It
 * runs before the year changes and again when the form closes, and the year is shared state that
 * every load, save and copy reads. A separate button replaces the current year's prices with
 * another year's prices, scaled by a percentage, and then reloads.
 */
namespace unitFormMaschinenPreise
{
	using System;
	using Borland.Delphi;

	[Borland.Delphi.TUnitName("unitFormMaschinenPreise")]
	public class TFormMaschinenPreise : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.Container Components;
		
		/// <summary>
		/// Holds only dtMaschinen_Preise. Its de-DE locale governs culture-sensitive operations on
		/// the table data.
		/// </summary>
		private System.Data.DataSet ds;
		/// <summary>
		/// Has sixteen columns: id, name, number, eight net/VAT values, four gross values and a
		/// timestamp. The gross columns come only from the SELECT and are never sent back by Save.
		/// </summary>
		private System.Data.DataTable dtMaschinen_Preise;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private System.Data.DataColumn DataColumn4;
		private System.Data.DataColumn DataColumn5;
		private DevExpress.XtraGrid.GridControl grdMaschinen_Preise;
		private System.Data.DataColumn DataColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colNr;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtV_PreisStd;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtV_MwStStd;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtV_BruttoStd;
		private DevExpress.XtraEditors.PanelControl PanelControl1;
		private System.Windows.Forms.Label Label1;
		/// <summary>
		/// Its value, limited to 2000 to 3000, is the year key for loading, for saving and for the
		/// adapter's row updates.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spnErntejahr;
		/// <summary>
		/// Only Fill is called on it in this form. Save runs the UPDATE and INSERT commands itself,
		/// row by row.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daMaschinen_Preise;
		private FirebirdSql.Data.FirebirdClient.FbCommand comMaschinen_Preise;
		/// <summary>
		/// Save gives this INSERT command, and the UPDATE below it, a new transaction on each call,
		/// because each save opens its own transaction.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comMaschinen_PreiseINSERT;
		private FirebirdSql.Data.FirebirdClient.FbCommand comMaschinen_PreiseUPDATE;
		private FirebirdSql.Data.FirebirdClient.FbCommand comMaschinen_PreiseDELETE;
		private DevExpress.XtraEditors.PanelControl PanelControl2;
		private DevExpress.XtraEditors.SimpleButton btnSchliessen;
		private DevExpress.XtraEditors.SimpleButton btnVorjahr;
		private System.Data.DataColumn DataColumn7;
		private System.Data.DataColumn DataColumn8;
		private System.Data.DataColumn DataColumn9;
		private System.Data.DataColumn DataColumn10;
		private System.Data.DataColumn DataColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn colMaschineID;
		private DevExpress.XtraGrid.Columns.GridColumn colV_PreisStd;
		private DevExpress.XtraGrid.Columns.GridColumn colV_MwStStd;
		private DevExpress.XtraGrid.Columns.GridColumn colV_PreisHA;
		private DevExpress.XtraGrid.Columns.GridColumn colV_MwStHA;
		private DevExpress.XtraGrid.Columns.GridColumn colF_PreisStd;
		private DevExpress.XtraGrid.Columns.GridColumn colF_MwStStd;
		private DevExpress.XtraGrid.Columns.GridColumn colF_PreisHA;
		private DevExpress.XtraGrid.Columns.GridColumn colF_MwStHA;
		private System.Data.DataColumn DataColumn12;
		private System.Data.DataColumn DataColumn13;
		private System.Data.DataColumn DataColumn14;
		private System.Data.DataColumn DataColumn15;
		private DevExpress.XtraGrid.Columns.GridColumn colV_BruttoStd;
		private DevExpress.XtraGrid.Columns.GridColumn colV_BruttoHA;
		private DevExpress.XtraGrid.Columns.GridColumn colF_BruttoStd;
		private DevExpress.XtraGrid.Columns.GridColumn colF_BruttoHA;
		/// <summary>
		/// GridView1 refers to this same view object, so code using either name addresses one view.
		/// </summary>
		private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gvMaschinen_Preise;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBand4;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBand5;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBand6;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBand7;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtV_PreisHA;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtV_MwStHA;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtV_BruttoHA;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtF_PreisStd;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtF_MwStStd;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtF_BruttoStd;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtF_PreisHA;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtF_MwStHA;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtF_BruttoHA;
		private System.Data.DataColumn DataColumn16;
		private DevExpress.XtraGrid.Columns.GridColumn colLETZTEAENDERUNG;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand GridBand8;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItemTextEdit1;
		private DevExpress.XtraEditors.SimpleButton btnKalkulation;
		private DevExpress.XtraGrid.Views.Grid.GridView GridView1;
		
		/// <summary>
		/// The rate last typed into any of the four VAT editors, in any row. CheckMwSt copies it
		/// into empty rate cells.
		/// </summary>
		internal decimal LastMwSt;
		/// <summary>
		/// Must be assigned before Load runs. Save and the year-copy button also open their
		/// transactions on this connection.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		
		/// <summary>
		/// Builds the table, the grid, its masked two-decimal editors and the four Firebird
		/// commands, and wires every handler. The four VAT editors share one Enter handler, and
		/// each price editor has its own EditValueChanged handler.
		/// </summary>
		private void  InitializeComponent()
		{
			 System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormMaschinenPreise));
			this.ds = new System.Data.DataSet();
			this.dtMaschinen_Preise = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn6 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.DataColumn7 = new System.Data.DataColumn();
			this.DataColumn8 = new System.Data.DataColumn();
			this.DataColumn9 = new System.Data.DataColumn();
			this.DataColumn10 = new System.Data.DataColumn();
			this.DataColumn11 = new System.Data.DataColumn();
			this.DataColumn12 = new System.Data.DataColumn();
			this.DataColumn13 = new System.Data.DataColumn();
			this.DataColumn14 = new System.Data.DataColumn();
			this.DataColumn15 = new System.Data.DataColumn();
			this.DataColumn16 = new System.Data.DataColumn();
			this.grdMaschinen_Preise = new DevExpress.XtraGrid.GridControl();
			this.txtV_PreisStd = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.txtV_MwStStd = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.txtV_BruttoStd = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.txtV_PreisHA = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.txtV_MwStHA = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.txtV_BruttoHA = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.txtF_PreisStd = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.txtF_MwStStd = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.txtF_BruttoStd = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.txtF_PreisHA = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.txtF_MwStHA = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.txtF_BruttoHA = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gvMaschinen_Preise = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
			this.GridView1 = this.gvMaschinen_Preise;
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.spnErntejahr = new DevExpress.XtraEditors.SpinEdit();
			this.Label1 = new System.Windows.Forms.Label();
			this.daMaschinen_Preise = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comMaschinen_PreiseDELETE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comMaschinen_PreiseINSERT = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comMaschinen_Preise = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comMaschinen_PreiseUPDATE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.PanelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.btnKalkulation = new DevExpress.XtraEditors.SimpleButton();
			this.btnVorjahr = new DevExpress.XtraEditors.SimpleButton();
			this.btnSchliessen = new DevExpress.XtraEditors.SimpleButton();
			this.colMaschineID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colV_PreisStd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colV_MwStStd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colV_PreisHA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colV_MwStHA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colF_PreisStd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colF_MwStStd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colF_PreisHA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colF_MwStHA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colV_BruttoStd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colV_BruttoHA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colF_BruttoStd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colF_BruttoHA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLETZTEAENDERUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize) (this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.dtMaschinen_Preise)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.grdMaschinen_Preise)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.txtV_PreisStd)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.txtV_MwStStd)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.txtV_BruttoStd)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.txtV_PreisHA)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.txtV_MwStHA)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.txtV_BruttoHA)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.txtF_PreisStd)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.txtF_MwStStd)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.txtF_BruttoStd)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.txtF_PreisHA)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.txtF_MwStHA)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.txtF_BruttoHA)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.RepositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.GridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.PanelControl1)).BeginInit();
			this.PanelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.spnErntejahr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.PanelControl2)).BeginInit();
			this.PanelControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
			this.ds.Tables.AddRange(new System.Data.DataTable[] {this.dtMaschinen_Preise});
			// 
			// dtMaschinen_Preise
			// 
			this.dtMaschinen_Preise.Columns.AddRange(new System.Data.DataColumn[] {this.DataColumn1, this.DataColumn2, this.DataColumn6, this.DataColumn3, this.DataColumn4, this.DataColumn5, this.DataColumn7, this.DataColumn8, this.DataColumn9, this.DataColumn10, this.DataColumn11, this.DataColumn12, this.DataColumn13, this.DataColumn14, this.DataColumn15, this.DataColumn16});
			this.dtMaschinen_Preise.TableName = "Maschinen_Preise";
			// 
			// DataColumn1
			// 
			this.DataColumn1.ColumnName = "MaschineID";
			this.DataColumn1.DataType = typeof(int);
			// 
			// DataColumn2
			// 
			this.DataColumn2.ColumnName = "Bezeichnung";
			// 
			// DataColumn6
			// 
			this.DataColumn6.ColumnName = "Nr";
			this.DataColumn6.DataType = typeof(int);
			// 
			// DataColumn3
			// 
			this.DataColumn3.ColumnName = "V_PreisStd";
			this.DataColumn3.DataType = typeof(decimal);
			// 
			// DataColumn4
			// 
			this.DataColumn4.ColumnName = "V_MwStStd";
			this.DataColumn4.DataType = typeof(decimal);
			// 
			// DataColumn5
			// 
			this.DataColumn5.ColumnName = "V_PreisHA";
			this.DataColumn5.DataType = typeof(decimal);
			// 
			// DataColumn7
			// 
			this.DataColumn7.ColumnName = "V_MwStHA";
			this.DataColumn7.DataType = typeof(decimal);
			// 
			// DataColumn8
			// 
			this.DataColumn8.ColumnName = "F_PreisStd";
			this.DataColumn8.DataType = typeof(decimal);
			// 
			// DataColumn9
			// 
			this.DataColumn9.ColumnName = "F_MwStStd";
			this.DataColumn9.DataType = typeof(decimal);
			// 
			// DataColumn10
			// 
			this.DataColumn10.ColumnName = "F_PreisHA";
			this.DataColumn10.DataType = typeof(decimal);
			// 
			// DataColumn11
			// 
			this.DataColumn11.ColumnName = "F_MwStHA";
			this.DataColumn11.DataType = typeof(decimal);
			// 
			// DataColumn12
			// 
			this.DataColumn12.ColumnName = "V_BruttoStd";
			this.DataColumn12.DataType = typeof(decimal);
			// 
			// DataColumn13
			// 
			this.DataColumn13.ColumnName = "V_BruttoHA";
			this.DataColumn13.DataType = typeof(decimal);
			// 
			// DataColumn14
			// 
			this.DataColumn14.ColumnName = "F_BruttoStd";
			this.DataColumn14.DataType = typeof(decimal);
			// 
			// DataColumn15
			// 
			this.DataColumn15.ColumnName = "F_BruttoHA";
			this.DataColumn15.DataType = typeof(decimal);
			// 
			// DataColumn16
			// 
			this.DataColumn16.ColumnName = "LETZTEAENDERUNG";
			this.DataColumn16.DataType = typeof(System.DateTime);
			// 
			// grdMaschinen_Preise
			// 
			this.grdMaschinen_Preise.DataSource = this.dtMaschinen_Preise;
			this.grdMaschinen_Preise.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdMaschinen_Preise.EmbeddedNavigator.Name = "";
			this.grdMaschinen_Preise.Location = new System.Drawing.Point(0, 32);
			this.grdMaschinen_Preise.MainView = this.GridView1;
			this.grdMaschinen_Preise.Name = "grdMaschinen_Preise";
			this.grdMaschinen_Preise.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.txtV_PreisStd, this.txtV_MwStStd, this.txtV_BruttoStd, this.txtV_PreisHA, this.txtV_MwStHA, this.txtV_BruttoHA, this.txtF_PreisStd, this.txtF_MwStStd, this.txtF_BruttoStd, this.txtF_PreisHA, this.txtF_MwStHA, this.txtF_BruttoHA, this.RepositoryItemTextEdit1});
			this.grdMaschinen_Preise.Size = new System.Drawing.Size(944, 308);
			this.grdMaschinen_Preise.TabIndex = 0;
			this.grdMaschinen_Preise.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.GridView1});
			// 
			// txtV_PreisStd
			// 
			this.txtV_PreisStd.AutoHeight = false;
			this.txtV_PreisStd.Mask.EditMask = "####0.00";
			this.txtV_PreisStd.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtV_PreisStd.Mask.UseMaskAsDisplayFormat = true;
			this.txtV_PreisStd.Name = "txtV_PreisStd";
			this.txtV_PreisStd.EditValueChanged += new System.EventHandler(this.txtV_PreisStd_EditValueChanged);
			// 
			// txtV_MwStStd
			// 
			this.txtV_MwStStd.AutoHeight = false;
			this.txtV_MwStStd.Mask.EditMask = "####0.00";
			this.txtV_MwStStd.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtV_MwStStd.Mask.UseMaskAsDisplayFormat = true;
			this.txtV_MwStStd.Name = "txtV_MwStStd";
			this.txtV_MwStStd.Enter += new System.EventHandler(this.txtF_MwStHA_Enter);
			this.txtV_MwStStd.EditValueChanged += new System.EventHandler(this.txtV_MwStStd_EditValueChanged);
			// 
			// txtV_BruttoStd
			// 
			this.txtV_BruttoStd.AutoHeight = false;
			this.txtV_BruttoStd.Mask.EditMask = "####0.00";
			this.txtV_BruttoStd.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtV_BruttoStd.Mask.UseMaskAsDisplayFormat = true;
			this.txtV_BruttoStd.Name = "txtV_BruttoStd";
			this.txtV_BruttoStd.EditValueChanged += new System.EventHandler(this.txtV_BruttoStd_EditValueChanged);
			// 
			// txtV_PreisHA
			// 
			this.txtV_PreisHA.AutoHeight = false;
			this.txtV_PreisHA.Mask.EditMask = "####0.00";
			this.txtV_PreisHA.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtV_PreisHA.Mask.UseMaskAsDisplayFormat = true;
			this.txtV_PreisHA.Name = "txtV_PreisHA";
			this.txtV_PreisHA.EditValueChanged += new System.EventHandler(this.txtV_PreisHA_EditValueChanged);
			// 
			// txtV_MwStHA
			// 
			this.txtV_MwStHA.AutoHeight = false;
			this.txtV_MwStHA.Mask.EditMask = "####0.00";
			this.txtV_MwStHA.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtV_MwStHA.Mask.UseMaskAsDisplayFormat = true;
			this.txtV_MwStHA.Name = "txtV_MwStHA";
			this.txtV_MwStHA.Enter += new System.EventHandler(this.txtF_MwStHA_Enter);
			this.txtV_MwStHA.EditValueChanged += new System.EventHandler(this.txtV_MwStHA_EditValueChanged);
			// 
			// txtV_BruttoHA
			// 
			this.txtV_BruttoHA.AutoHeight = false;
			this.txtV_BruttoHA.Mask.EditMask = "####0.00";
			this.txtV_BruttoHA.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtV_BruttoHA.Mask.UseMaskAsDisplayFormat = true;
			this.txtV_BruttoHA.Name = "txtV_BruttoHA";
			this.txtV_BruttoHA.EditValueChanged += new System.EventHandler(this.txtV_BruttoHA_EditValueChanged);
			// 
			// txtF_PreisStd
			// 
			this.txtF_PreisStd.AutoHeight = false;
			this.txtF_PreisStd.Mask.EditMask = "####0.00";
			this.txtF_PreisStd.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtF_PreisStd.Mask.UseMaskAsDisplayFormat = true;
			this.txtF_PreisStd.Name = "txtF_PreisStd";
			this.txtF_PreisStd.EditValueChanged += new System.EventHandler(this.txtF_PreisStd_EditValueChanged);
			// 
			// txtF_MwStStd
			// 
			this.txtF_MwStStd.AutoHeight = false;
			this.txtF_MwStStd.Mask.EditMask = "####0.00";
			this.txtF_MwStStd.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtF_MwStStd.Mask.UseMaskAsDisplayFormat = true;
			this.txtF_MwStStd.Name = "txtF_MwStStd";
			this.txtF_MwStStd.Enter += new System.EventHandler(this.txtF_MwStHA_Enter);
			this.txtF_MwStStd.EditValueChanged += new System.EventHandler(this.txtF_MwStStd_EditValueChanged);
			// 
			// txtF_BruttoStd
			// 
			this.txtF_BruttoStd.AutoHeight = false;
			this.txtF_BruttoStd.Mask.EditMask = "####0.00";
			this.txtF_BruttoStd.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtF_BruttoStd.Mask.UseMaskAsDisplayFormat = true;
			this.txtF_BruttoStd.Name = "txtF_BruttoStd";
			this.txtF_BruttoStd.EditValueChanged += new System.EventHandler(this.txtF_BruttoStd_EditValueChanged);
			// 
			// txtF_PreisHA
			// 
			this.txtF_PreisHA.AutoHeight = false;
			this.txtF_PreisHA.Mask.EditMask = "####0.00";
			this.txtF_PreisHA.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtF_PreisHA.Mask.UseMaskAsDisplayFormat = true;
			this.txtF_PreisHA.Name = "txtF_PreisHA";
			this.txtF_PreisHA.EditValueChanged += new System.EventHandler(this.txtF_PreisHA_EditValueChanged);
			// 
			// txtF_MwStHA
			// 
			this.txtF_MwStHA.AutoHeight = false;
			this.txtF_MwStHA.Mask.EditMask = "####0.00";
			this.txtF_MwStHA.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtF_MwStHA.Mask.UseMaskAsDisplayFormat = true;
			this.txtF_MwStHA.Name = "txtF_MwStHA";
			this.txtF_MwStHA.Enter += new System.EventHandler(this.txtF_MwStHA_Enter);
			this.txtF_MwStHA.EditValueChanged += new System.EventHandler(this.txtF_MwStHA_EditValueChanged);
			// 
			// txtF_BruttoHA
			// 
			this.txtF_BruttoHA.AutoHeight = false;
			this.txtF_BruttoHA.Mask.EditMask = "####0.00";
			this.txtF_BruttoHA.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtF_BruttoHA.Mask.UseMaskAsDisplayFormat = true;
			this.txtF_BruttoHA.Name = "txtF_BruttoHA";
			this.txtF_BruttoHA.EditValueChanged += new System.EventHandler(this.txtF_BruttoHA_EditValueChanged);
			// 
			// RepositoryItemTextEdit1
			// 
			this.RepositoryItemTextEdit1.AutoHeight = false;
			this.RepositoryItemTextEdit1.Mask.EditMask = "dd.MM.yyyy hh:mm:ss";
			this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
			// 
			// GridView1
			// 
			this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colMaschineID, this.colBezeichnung, this.colNr, this.colV_PreisStd, this.colV_MwStStd, this.colV_PreisHA, this.colV_MwStHA, this.colF_PreisStd, this.colF_MwStStd, this.colF_PreisHA, this.colF_MwStHA, this.colV_BruttoStd, this.colV_BruttoHA, this.colF_BruttoStd, this.colF_BruttoHA, this.colLETZTEAENDERUNG});
			this.GridView1.GridControl = this.grdMaschinen_Preise;
			this.GridView1.Name = "GridView1";
			// 
			// PanelControl1
			// 
			this.PanelControl1.Controls.Add(this.spnErntejahr);
			this.PanelControl1.Controls.Add(this.Label1);
			this.PanelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelControl1.Location = new System.Drawing.Point(0, 0);
			this.PanelControl1.Name = "PanelControl1";
			this.PanelControl1.Size = new System.Drawing.Size(944, 32);
			this.PanelControl1.TabIndex = 1;
			this.PanelControl1.Text = "PanelControl1";
			// 
			// spnErntejahr
			// 
			this.spnErntejahr.EditValue = new decimal(new int[] {2000, 0, 0, 0});
			this.spnErntejahr.Location = new System.Drawing.Point(72, 8);
			this.spnErntejahr.Name = "spnErntejahr";
			this.spnErntejahr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnErntejahr.Properties.Mask.EditMask = "0000";
			this.spnErntejahr.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spnErntejahr.Properties.MaxValue = new decimal(new int[] {3000, 0, 0, 0});
			this.spnErntejahr.Properties.MinValue = new decimal(new int[] {2000, 0, 0, 0});
			this.spnErntejahr.Size = new System.Drawing.Size(64, 20);
			this.spnErntejahr.TabIndex = 1;
			this.spnErntejahr.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spnErntejahr_EditValueChanging);
			this.spnErntejahr.EditValueChanged += new System.EventHandler(this.spnErntejahr_EditValueChanged);
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(8, 8);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(56, 16);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Erntejahr:";
			// 
			// daMaschinen_Preise
			// 
			this.daMaschinen_Preise.DeleteCommand = this.comMaschinen_PreiseDELETE;
			this.daMaschinen_Preise.InsertCommand = this.comMaschinen_PreiseINSERT;
			this.daMaschinen_Preise.SelectCommand = this.comMaschinen_Preise;
			this.daMaschinen_Preise.UpdateCommand = this.comMaschinen_PreiseUPDATE;
			this.daMaschinen_Preise.RowUpdating += new EventHandler<FirebirdSql.Data.FirebirdClient.FbRowUpdatingEventArgs>(this.daMaschinen_Preise_RowUpdating);
			// 
			// comMaschinen_PreiseDELETE
			// 
			this.comMaschinen_PreiseDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MaschineID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MaschineID", System.Data.DataRowVersion.Current, null));
			this.comMaschinen_PreiseDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			// 
			// comMaschinen_PreiseINSERT
			// 
			this.comMaschinen_PreiseINSERT.CommandText = "INSERT INTO\r\n    Maschinen_PREISE\r\n(MaschineID,\r\n ERNTEJAHR,\r\n V_PREISSTD,\r\n" +
				" V_MWSTSTD,\r\n V_PREISHA,\r\n V_MWSTHA,\r\n F_PREISSTD,\r\n F_MWSTSTD,\r\n F_PREISHA,\r" +
				"\n F_MWSTHA, LETZTEAENDERUNG\r\n )\r\nVALUES\r\n(@MaschineID,\r\n @ERNTEJAHR,\r\n @V_PRE" +
				"ISSTD,\r\n @V_MWSTSTD,\r\n @V_PREISHA,\r\n @V_MWSTHA,\r\n @F_PREISSTD,\r\n @F_MWSTSTD,\r" +
				"\n @F_PREISHA,\r\n @F_MWSTHA, @LETZTEAENDERUNG\r\n)";
			this.comMaschinen_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MaschineID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Current, null));
			this.comMaschinen_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comMaschinen_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@V_PREISSTD", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@V_MWSTSTD", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@V_PREISHA", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@V_MWSTHA", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@F_PREISSTD", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@F_MWSTSTD", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@F_PREISHA", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@F_MWSTHA", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@LETZTEAENDERUNG", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp));
			// 
			// comMaschinen_Preise
			// 
			this.comMaschinen_Preise.CommandText = "select\r\n    m.id as maschineID,\r\n    m.Nr,\r\n    m.Bezeichnung,\r\n    mp.v_pr" +
				"eisstd,\r\n    mp.v_mwststd,\r\n    mp.v_preisha,\r\n    mp.v_mwstha,\r\n    mp.f_prei" +
				"sstd,\r\n    mp.f_mwststd,\r\n    mp.f_preisha,\r\n    mp.f_mwstha,\r\n    mp.v_preisst" +
				"d * (1 + mp.v_mwststd / 100) as v_bruttostd,\r\n    mp.v_preisha * (1 + mp.v_mwst" +
				"ha / 100) as v_bruttoha,\r\n    mp.f_preisstd * (1 + mp.f_mwststd / 100) as f_bruttos" +
				"td,\r\n    mp.f_preisha * (1 + mp.f_mwstha / 100) as f_bruttoha, LETZTEAENDERUNG\r\nfrom" +
				"\r\n    maschinen m\r\nleft outer join maschinen_preise mp on (mp.maschineid = m.id and mp" +
				".Erntejahr = @Erntejahr)\r\nWHERE m.aktiv = 1";
			this.comMaschinen_Preise.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			// 
			// comMaschinen_PreiseUPDATE
			// 
			this.comMaschinen_PreiseUPDATE.CommandText = "UPDATE\r\n    Maschinen_PREISE\r\nSET\r\n    V_PREISSTD = @V_PREISSTD,\r\n    V_MWS" +
				"TSTD = @V_MWSTSTD,\r\n    V_PREISHA = @V_PREISHA,\r\n    V_MWSTHA = @V_MWSTHA,\r\n    " +
				"F_PREISSTD = @F_PREISSTD,\r\n    F_MWSTSTD = @F_MWSTSTD,\r\n    F_PREISHA = @F_PREISHA,\r" +
				"\n    F_MWSTHA = @F_MWSTHA, LETZTEAENDERUNG = @LETZTEAENDERUNG\r\nWHERE\r\n    MaschineI" +
				"D = @MaschineID AND\r\n    ERNTEJAHR = @ERNTEJAHR";
			this.comMaschinen_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MaschineID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Current, null));
			this.comMaschinen_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comMaschinen_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@V_PREISSTD", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@V_MWSTSTD", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@V_PREISHA", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@V_MWSTHA", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@F_PREISSTD", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@F_MWSTSTD", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@F_PREISHA", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@F_MWSTHA", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comMaschinen_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@LETZTEAENDERUNG", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp));
			// 
			// PanelControl2
			// 
			this.PanelControl2.Controls.Add(this.btnKalkulation);
			this.PanelControl2.Controls.Add(this.btnVorjahr);
			this.PanelControl2.Controls.Add(this.btnSchliessen);
			this.PanelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PanelControl2.Location = new System.Drawing.Point(0, 340);
			this.PanelControl2.Name = "PanelControl2";
			this.PanelControl2.Size = new System.Drawing.Size(944, 40);
			this.PanelControl2.TabIndex = 2;
			this.PanelControl2.Text = "PanelControl2";
			// 
			// btnKalkulation
			// 
			this.btnKalkulation.Location = new System.Drawing.Point(200, 4);
			this.btnKalkulation.Name = "btnKalkulation";
			this.btnKalkulation.Size = new System.Drawing.Size(96, 32);
			this.btnKalkulation.TabIndex = 7;
			this.btnKalkulation.Text = "Kalkulation";
			this.btnKalkulation.Visible = false;
			this.btnKalkulation.Click += new System.EventHandler(this.btnKalkulation_Click);
			// 
			// btnVorjahr
			// 
			this.btnVorjahr.Location = new System.Drawing.Point(8, 5);
			this.btnVorjahr.Name = "btnVorjahr";
			this.btnVorjahr.Size = new System.Drawing.Size(184, 32);
			this.btnVorjahr.TabIndex = 6;
			this.btnVorjahr.Text = "Daten aus Vorjahr übernehmen";
			this.btnVorjahr.Click += new System.EventHandler(this.btnVorjahr_Click);
			// 
			// btnSchliessen
			// 
			this.btnSchliessen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnSchliessen.Image = ((System.Drawing.Image) (resources.GetObject("btnSchliessen.Image")));
			this.btnSchliessen.Location = new System.Drawing.Point(840, 5);
			this.btnSchliessen.Name = "btnSchliessen";
			this.btnSchliessen.Size = new System.Drawing.Size(96, 32);
			this.btnSchliessen.TabIndex = 5;
			this.btnSchliessen.Text = "&Schließen";
			this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
			// 
			// colMaschineID
			// 
			this.colMaschineID.Caption = "MaschineID";
			this.colMaschineID.FieldName = "MaschineID";
			this.colMaschineID.Name = "colMaschineID";
			this.colMaschineID.Visible = true;
			this.colMaschineID.VisibleIndex = 0;
			// 
			// colBezeichnung
			// 
			this.colBezeichnung.Caption = "Bezeichnung";
			this.colBezeichnung.FieldName = "Bezeichnung";
			this.colBezeichnung.Name = "colBezeichnung";
			this.colBezeichnung.Visible = true;
			this.colBezeichnung.VisibleIndex = 1;
			// 
			// colNr
			// 
			this.colNr.Caption = "Nr";
			this.colNr.FieldName = "Nr";
			this.colNr.Name = "colNr";
			this.colNr.Visible = true;
			this.colNr.VisibleIndex = 2;
			// 
			// colV_PreisStd
			// 
			this.colV_PreisStd.Caption = "V_PreisStd";
			this.colV_PreisStd.ColumnEdit = this.txtV_PreisStd;
			this.colV_PreisStd.FieldName = "V_PreisStd";
			this.colV_PreisStd.Name = "colV_PreisStd";
			this.colV_PreisStd.Visible = true;
			this.colV_PreisStd.VisibleIndex = 3;
			// 
			// colV_MwStStd
			// 
			this.colV_MwStStd.Caption = "V_MwStStd";
			this.colV_MwStStd.ColumnEdit = this.txtV_MwStStd;
			this.colV_MwStStd.FieldName = "V_MwStStd";
			this.colV_MwStStd.Name = "colV_MwStStd";
			this.colV_MwStStd.Visible = true;
			this.colV_MwStStd.VisibleIndex = 4;
			// 
			// colV_PreisHA
			// 
			this.colV_PreisHA.Caption = "V_PreisHA";
			this.colV_PreisHA.ColumnEdit = this.txtV_PreisHA;
			this.colV_PreisHA.FieldName = "V_PreisHA";
			this.colV_PreisHA.Name = "colV_PreisHA";
			this.colV_PreisHA.Visible = true;
			this.colV_PreisHA.VisibleIndex = 5;
			// 
			// colV_MwStHA
			// 
			this.colV_MwStHA.Caption = "V_MwStHA";
			this.colV_MwStHA.ColumnEdit = this.txtV_MwStHA;
			this.colV_MwStHA.FieldName = "V_MwStHA";
			this.colV_MwStHA.Name = "colV_MwStHA";
			this.colV_MwStHA.Visible = true;
			this.colV_MwStHA.VisibleIndex = 6;
			// 
			// colF_PreisStd
			// 
			this.colF_PreisStd.Caption = "F_PreisStd";
			this.colF_PreisStd.ColumnEdit = this.txtF_PreisStd;
			this.colF_PreisStd.FieldName = "F_PreisStd";
			this.colF_PreisStd.Name = "colF_PreisStd";
			this.colF_PreisStd.Visible = true;
			this.colF_PreisStd.VisibleIndex = 7;
			// 
			// colF_MwStStd
			// 
			this.colF_MwStStd.Caption = "F_MwStStd";
			this.colF_MwStStd.ColumnEdit = this.txtF_MwStStd;
			this.colF_MwStStd.FieldName = "F_MwStStd";
			this.colF_MwStStd.Name = "colF_MwStStd";
			this.colF_MwStStd.Visible = true;
			this.colF_MwStStd.VisibleIndex = 8;
			// 
			// colF_PreisHA
			// 
			this.colF_PreisHA.Caption = "F_PreisHA";
			this.colF_PreisHA.ColumnEdit = this.txtF_PreisHA;
			this.colF_PreisHA.FieldName = "F_PreisHA";
			this.colF_PreisHA.Name = "colF_PreisHA";
			this.colF_PreisHA.Visible = true;
			this.colF_PreisHA.VisibleIndex = 9;
			// 
			// colF_MwStHA
			// 
			this.colF_MwStHA.Caption = "F_MwStHA";
			this.colF_MwStHA.ColumnEdit = this.txtF_MwStHA;
			this.colF_MwStHA.FieldName = "F_MwStHA";
			this.colF_MwStHA.Name = "colF_MwStHA";
			this.colF_MwStHA.Visible = true;
			this.colF_MwStHA.VisibleIndex = 10;
			// 
			// colV_BruttoStd
			// 
			this.colV_BruttoStd.Caption = "V_BruttoStd";
			this.colV_BruttoStd.ColumnEdit = this.txtV_BruttoStd;
			this.colV_BruttoStd.FieldName = "V_BruttoStd";
			this.colV_BruttoStd.Name = "colV_BruttoStd";
			this.colV_BruttoStd.Visible = true;
			this.colV_BruttoStd.VisibleIndex = 11;
			// 
			// colV_BruttoHA
			// 
			this.colV_BruttoHA.Caption = "V_BruttoHA";
			this.colV_BruttoHA.ColumnEdit = this.txtV_BruttoHA;
			this.colV_BruttoHA.FieldName = "V_BruttoHA";
			this.colV_BruttoHA.Name = "colV_BruttoHA";
			this.colV_BruttoHA.Visible = true;
			this.colV_BruttoHA.VisibleIndex = 12;
			// 
			// colF_BruttoStd
			// 
			this.colF_BruttoStd.Caption = "F_BruttoStd";
			this.colF_BruttoStd.ColumnEdit = this.txtF_BruttoStd;
			this.colF_BruttoStd.FieldName = "F_BruttoStd";
			this.colF_BruttoStd.Name = "colF_BruttoStd";
			this.colF_BruttoStd.Visible = true;
			this.colF_BruttoStd.VisibleIndex = 13;
			// 
			// colF_BruttoHA
			// 
			this.colF_BruttoHA.Caption = "F_BruttoHA";
			this.colF_BruttoHA.ColumnEdit = this.txtF_BruttoHA;
			this.colF_BruttoHA.FieldName = "F_BruttoHA";
			this.colF_BruttoHA.Name = "colF_BruttoHA";
			this.colF_BruttoHA.Visible = true;
			this.colF_BruttoHA.VisibleIndex = 14;
			// 
			// colLETZTEAENDERUNG
			// 
			this.colLETZTEAENDERUNG.Caption = "LETZTEAENDERUNG";
			this.colLETZTEAENDERUNG.ColumnEdit = this.RepositoryItemTextEdit1;
			this.colLETZTEAENDERUNG.FieldName = "LETZTEAENDERUNG";
			this.colLETZTEAENDERUNG.Name = "colLETZTEAENDERUNG";
			this.colLETZTEAENDERUNG.Visible = true;
			this.colLETZTEAENDERUNG.VisibleIndex = 15;
			// 
			// TFormMaschinenPreise
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(944, 380);
			this.Controls.Add(this.grdMaschinen_Preise);
			this.Controls.Add(this.PanelControl2);
			this.Controls.Add(this.PanelControl1);
			this.Name = "TFormMaschinenPreise";
			this.Text = "Maschinenpreise";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMaschinenPreise_Closing);
			this.Load += new System.EventHandler(this.FormMaschinenPreise_Load);
			((System.ComponentModel.ISupportInitialize) (this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.dtMaschinen_Preise)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.grdMaschinen_Preise)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.txtV_PreisStd)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.txtV_MwStStd)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.txtV_BruttoStd)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.txtV_PreisHA)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.txtV_MwStHA)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.txtV_BruttoHA)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.txtF_PreisStd)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.txtF_MwStStd)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.txtF_BruttoStd)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.txtF_PreisHA)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.txtF_MwStHA)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.txtF_BruttoHA)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.RepositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.GridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.PanelControl1)).EndInit();
			this.PanelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.spnErntejahr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.PanelControl2)).EndInit();
			this.PanelControl2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// fbCon must be assigned by the caller before the form loads, because all four adapter
		/// commands are bound to it here. The year defaults to today's year, which lies inside the
		/// spinner range of 2000 to 3000.
		/// </summary>
		private void  FormMaschinenPreise_Load(System.Object sender, System.EventArgs e)
		{
			// The connections must be bound before the year is set below, because setting the year
			// immediately fills the grid through SelectCommand.
			daMaschinen_Preise.SelectCommand.Connection = fbCon;
			daMaschinen_Preise.DeleteCommand.Connection = fbCon;
			daMaschinen_Preise.InsertCommand.Connection = fbCon;
			daMaschinen_Preise.UpdateCommand.Connection = fbCon;
			// Setting the year first raises EditValueChanging, which finds no changes in the
			// still-empty table, and then EditValueChanged, which loads that year.
			spnErntejahr.EditValue = Borland.Vcl.Units.DateUtils.YearOf(Borland.Vcl.Units.DateUtils.Today());
		}
		
		/// <summary>
		/// Reloads the grid for the newly chosen year. Setting the year in Load triggers the first
		/// load.
		/// </summary>
		private void  spnErntejahr_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			// By the time this runs, EditValueChanging has already saved the edits made under the
			// previous year.
			RefreshMaschinen_Preise();
		}
		
		/// <summary>
		/// Keeps the gross price in step when the net price changes: gross = net * (1 + rate /
		/// 100). For example, a net price of 50.00 at 19 gives 50.00 * 1.19 = 59.50. The rate is
		/// read from the row, so a rate of zero or null leaves gross equal to net.
		/// </summary>
		private void  txtV_PreisStd_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			int x_kalib;
			int y_kalib;
			decimal edit;
			decimal prozent;
			// With these constants the factor is 1 + rate / 100, for example 1 + 19 / 100 = 1.19.
			x_kalib = 1;
			y_kalib = 100;
			// Reads the active editor rather than the row, because the typed value is not yet in
			// the row while the edit is still open.
			edit = UnitCommon.Units.UnitCommon.ConvertFloat(((DevExpress.XtraGrid.Views.Grid.GridView) this.gvMaschinen_Preise).ActiveEditor.EditValue);
			prozent = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colV_MwStStd));
			this.gvMaschinen_Preise.SetFocusedRowCellValue(colV_BruttoStd, edit * (x_kalib + prozent / y_kalib));
			SetLetzteAenderung();
		}
		
		/// <summary>
		/// Remembers the entered rate in LastMwSt, then recomputes the gross from the row's net
		/// price with the new rate.
		/// </summary>
		private void  txtV_MwStStd_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			int x_kalib;
			int y_kalib;
			decimal edit;
			x_kalib = 1;
			y_kalib = 100;
			// Typing 19 here sets LastMwSt to 19, and a later Enter on an empty rate cell fills
			// that cell with 19.
			LastMwSt = UnitCommon.Units.UnitCommon.ConvertFloat(((DevExpress.XtraGrid.Views.Grid.GridView) this.gvMaschinen_Preise).ActiveEditor.EditValue);
			// The net price comes from the row, because only the rate is being edited.
			edit = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colV_PreisStd));
			this.gvMaschinen_Preise.SetFocusedRowCellValue(colV_BruttoStd, edit * (x_kalib + LastMwSt / y_kalib));
			SetLetzteAenderung();
		}
		
		/// <summary>
		/// Derives the net price back from the gross: net = gross / (1 + rate / 100). For example,
		/// 59.50 / 1.19 = 50.00. Rounding to the two-decimal mask means the net price may not
		/// exactly reproduce the gross on the next forward calculation.
		/// </summary>
		private void  txtV_BruttoStd_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			int x_kalib;
			int y_kalib;
			decimal edit;
			decimal prozent;
			x_kalib = 1;
			y_kalib = 100;
			edit = UnitCommon.Units.UnitCommon.ConvertFloat(((DevExpress.XtraGrid.Views.Grid.GridView) this.gvMaschinen_Preise).ActiveEditor.EditValue);
			prozent = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colV_MwStStd));
			// Example: a gross of 119.00 at a rate of 19 gives 119.00 / 1.19 = 100.00 as the net
			// price.
			this.gvMaschinen_Preise.SetFocusedRowCellValue(colV_PreisStd, edit / (x_kalib + prozent / y_kalib));
			SetLetzteAenderung();
		}
		
		/// <summary>
		/// Replaces the year parameter with the spinner value for every adapter-driven row update.
		/// The table itself has no year column.
		/// </summary>
		private void  daMaschinen_Preise_RowUpdating(System.Object sender, FirebirdSql.Data.FirebirdClient.FbRowUpdatingEventArgs e)
		{
			// e.Command is whichever adapter command is running. Its year parameter is dropped and
			// added again, so the value always comes from the spinner at update time.
			e.Command.Parameters.RemoveAt("@ERNTEJAHR");
			e.Command.Parameters.Add("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = spnErntejahr.EditValue;
		}
		
		/// <summary>
		/// Fires before the year actually changes, so pending edits are saved under the old year.
		/// Saving in EditValueChanged instead would be too late, because Save reads the spinner and
		/// the refresh would already have cleared the table.
		/// </summary>
		private void  spnErntejahr_EditValueChanging(System.Object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			// GetChanges returns null when no row was added, changed or deleted, so Save is
			// skipped.
			if (dtMaschinen_Preise.GetChanges() != null)
			{
				// The spinner still holds the old year during EditValueChanging, so the rows are
				// written under the year they were edited in.
				Save();
			}
		}
		
		/// <summary>
		/// Saves on every close, whichever way the form is closed. Errors from Save surface here.
		/// </summary>
		private void  FormMaschinenPreise_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			// e.Cancel is left unchanged, so this handler never keeps the form open by itself.
			Save();
		}
		
		/// <summary>
		/// Setting DialogResult closes a modal form, which runs the Closing handler and its Save.
		/// </summary>
		private void  btnSchliessen_Click(System.Object sender, System.EventArgs e)
		{
			base.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
		/// <summary>
		/// Replaces every price of the selected year with another year's prices, with each net
		/// price scaled by the chosen percentage. For example, a change of 5 turns 100.00 into 100
		/// * (1 + 5 / 100) = 105.00. VAT rates are copied unchanged. The dialog proposes the
		/// previous year.
		/// </summary>
		private void  btnVorjahr_Click(System.Object sender, System.EventArgs e)
		{
			UnitFormJahrSelect.TFormJahrSelect frmJahrSelect;
			FirebirdSql.Data.FirebirdClient.FbCommand com;
			FirebirdSql.Data.FirebirdClient.FbTransaction dbTransaction;
			FirebirdSql.Data.FirebirdClient.FbCommand del;
			int jahrQuell;
			int jahrZiel;
			decimal aenderung;
			// Captured before the dialog opens. This is the year whose data will be replaced.
			jahrZiel = UnitCommon.Units.UnitCommon.ConvertInt(spnErntejahr.EditValue);
			frmJahrSelect = new UnitFormJahrSelect.TFormJahrSelect();
			try
			{
				// The dialog starts at the year before the current one, for example 2024 proposes
				// 2023.
				frmJahrSelect.Jahr = UnitCommon.Units.UnitCommon.ConvertInt(spnErntejahr.EditValue) - 1;
				if (frmJahrSelect.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				{
					// Both values are read only after the dialog closes with OK, and Cancel leaves
					// the database untouched.
					jahrQuell = frmJahrSelect.Jahr;
					aenderung = frmJahrSelect.Aenderung;
					// Copying a year onto itself would delete the source rows before reading them,
					// so this case is refused.
					if (jahrQuell == jahrZiel)
					{
						System.Windows.Forms.MessageBox.Show(this, "Das gewählte Jahr muss ein anderes sein, als das aktuell ausgewählte Jahr!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						return ;
					}
					// Answering No ends the method without writing anything.
					if (System.Windows.Forms.MessageBox.Show(this, "Möchten Sie wirklich die Daten aus dem Jahr " + jahrZiel.ToString() + " mit den Daten aus dem Jahr " + jahrQuell.ToString() + " ersetzen?" + "\r\n" + "Die Daten aus dem Jahr " + jahrZiel.ToString() + " werden dabei unwiederbrindlich überschrieben!", "Daten übernehmen", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
					{
						// The delete and the copy run in one transaction, so a failed copy rolls
						// back the delete and the target year's data is kept. Machines without
						// rows in the source year end up with no prices in the target year.
						dbTransaction = fbCon.BeginTransaction();
						// Removes every price row of the target year, including rows for machines
						// that have no price row in the source year.
						del = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM Maschinen_PREISE WHERE ERNTEJAHR = @ERNTEJAHR", fbCon, dbTransaction);
						// The CASTs give the parameters a fixed type inside the SELECT list. A
						// change of -10 turns a net price of 100.00 into 100 * 0.9 = 90.00, and
						// the timestamp is set by the server.
						com = new FirebirdSql.Data.FirebirdClient.FbCommand("INSERT INTO Maschinen_PREISE (MaschineID, ERNTEJAHR, V_PREISSTD, V_MWSTSTD, V_PREISHA, V_MWSTHA, F_PREISSTD, F_MWSTSTD, F_PREISHA, F_MWSTHA, LETZTEAENDERUNG) " + "SELECT " + "    MaschineID," + "    CAST(@ERNTEJAHR_ZIEL AS INTEGER) AS ERNTEJAHR," + "    (V_PREISSTD * (1 + (CAST(@AENDERUNG AS NUMERIC(15,3)) / 100))) AS V_PREISSTD," + "    V_MWSTSTD," + "    (V_PREISHA * (1 + (CAST(@AENDERUNG AS NUMERIC(15,3)) / 100))) AS V_PREISHA," + "    V_MWSTHA," + "    (F_PREISSTD * (1 + (CAST(@AENDERUNG AS NUMERIC(15,3)) / 100))) AS F_PREISSTD," + "    F_MWSTSTD," + "    (F_PREISHA * (1 + (CAST(@AENDERUNG AS NUMERIC(15,3)) / 100))) AS F_PREISHA," + "    F_MWSTHA, " + "    CURRENT_TIMESTAMP AS LETZTEAENDERUNG " + "FROM " + "    Maschinen_PREISE " + "WHERE " + "    ERNTEJAHR = @ERNTEJAHR_QUELL", fbCon, dbTransaction);
						try
						{
							del.Parameters.Add("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = jahrZiel;
							// Runs before the insert so that the copied rows do not collide with
							// old rows of the target year.
							del.ExecuteNonQuery();
							com.Parameters.Add("@ERNTEJAHR_ZIEL", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = jahrZiel;
							com.Parameters.Add("@ERNTEJAHR_QUELL", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = jahrQuell;
							com.Parameters.Add("@AENDERUNG", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric).Value = aenderung;
							// Reads only source-year rows. Because the two years differ, the
							// earlier delete did not touch them.
							com.ExecuteNonQuery();
							dbTransaction.Commit();
						}
						catch
						{
							// Undoes the delete as well, then rethrows so the caller still sees
							// the original error.
							dbTransaction.Rollback();
							throw;
						}
						TObjectHelper.Free(dbTransaction);
						TObjectHelper.Free(com);
						TObjectHelper.Free(del);
						// Reloads the grid so it shows the copied rows, with timestamps set by the
						// database.
						RefreshMaschinen_Preise();
					}
				}
			}
			finally
			{
				// Frees the dialog whether it ended with OK, Cancel, a refusal or an exception.
				TObjectHelper.Free(frmJahrSelect);
			}
		}
		
		/// <summary>
		/// Same net-to-gross rule as for the hourly price, applied to the per-hectare price of the
		/// first price group.
		/// </summary>
		private void  txtV_PreisHA_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			int x_kalib;
			int y_kalib;
			decimal edit;
			decimal prozent;
			x_kalib = 1;
			y_kalib = 100;
			edit = UnitCommon.Units.UnitCommon.ConvertFloat(((DevExpress.XtraGrid.Views.Grid.GridView) this.gvMaschinen_Preise).ActiveEditor.EditValue);
			prozent = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colV_MwStHA));
			this.gvMaschinen_Preise.SetFocusedRowCellValue(colV_BruttoHA, edit * (x_kalib + prozent / y_kalib));
			SetLetzteAenderung();
		}
		
		/// <summary>
		/// Stores the rate for reuse by CheckMwSt and updates the per-hectare gross price of the
		/// first price group.
		/// </summary>
		private void  txtV_MwStHA_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			int x_kalib;
			int y_kalib;
			decimal edit;
			x_kalib = 1;
			y_kalib = 100;
			LastMwSt = UnitCommon.Units.UnitCommon.ConvertFloat(((DevExpress.XtraGrid.Views.Grid.GridView) this.gvMaschinen_Preise).ActiveEditor.EditValue);
			edit = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colV_PreisHA));
			this.gvMaschinen_Preise.SetFocusedRowCellValue(colV_BruttoHA, edit * (x_kalib + LastMwSt / y_kalib));
			SetLetzteAenderung();
		}
		
		/// <summary>
		/// Per-hectare gross-to-net division for the first price group.
		/// </summary>
		private void  txtV_BruttoHA_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			int x_kalib;
			int y_kalib;
			decimal edit;
			decimal prozent;
			x_kalib = 1;
			y_kalib = 100;
			edit = UnitCommon.Units.UnitCommon.ConvertFloat(((DevExpress.XtraGrid.Views.Grid.GridView) this.gvMaschinen_Preise).ActiveEditor.EditValue);
			prozent = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colV_MwStHA));
			this.gvMaschinen_Preise.SetFocusedRowCellValue(colV_PreisHA, edit / (x_kalib + prozent / y_kalib));
			SetLetzteAenderung();
		}
		
		/// <summary>
		/// Net-to-gross rule for the hourly price of the second price group.
		/// </summary>
		private void  txtF_PreisStd_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			int x_kalib;
			int y_kalib;
			decimal edit;
			decimal prozent;
			x_kalib = 1;
			y_kalib = 100;
			edit = UnitCommon.Units.UnitCommon.ConvertFloat(((DevExpress.XtraGrid.Views.Grid.GridView) this.gvMaschinen_Preise).ActiveEditor.EditValue);
			prozent = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colF_MwStStd));
			this.gvMaschinen_Preise.SetFocusedRowCellValue(colF_BruttoStd, edit * (x_kalib + prozent / y_kalib));
			SetLetzteAenderung();
		}
		
		/// <summary>
		/// Stores the rate and updates the hourly gross price of the second price group.
		/// </summary>
		private void  txtF_MwStStd_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			int x_kalib;
			int y_kalib;
			decimal edit;
			x_kalib = 1;
			y_kalib = 100;
			LastMwSt = UnitCommon.Units.UnitCommon.ConvertFloat(((DevExpress.XtraGrid.Views.Grid.GridView) this.gvMaschinen_Preise).ActiveEditor.EditValue);
			edit = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colF_PreisStd));
			this.gvMaschinen_Preise.SetFocusedRowCellValue(colF_BruttoStd, edit * (x_kalib + LastMwSt / y_kalib));
			SetLetzteAenderung();
		}
		
		/// <summary>
		/// Hourly gross-to-net division for the second price group.
		/// </summary>
		private void  txtF_BruttoStd_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			int x_kalib;
			int y_kalib;
			decimal edit;
			decimal prozent;
			x_kalib = 1;
			y_kalib = 100;
			edit = UnitCommon.Units.UnitCommon.ConvertFloat(((DevExpress.XtraGrid.Views.Grid.GridView) this.gvMaschinen_Preise).ActiveEditor.EditValue);
			prozent = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colF_MwStStd));
			this.gvMaschinen_Preise.SetFocusedRowCellValue(colF_PreisStd, edit / (x_kalib + prozent / y_kalib));
			SetLetzteAenderung();
		}
		
		/// <summary>
		/// Net-to-gross rule for the per-hectare price of the second price group.
		/// </summary>
		private void  txtF_PreisHA_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			int x_kalib;
			int y_kalib;
			decimal edit;
			decimal prozent;
			x_kalib = 1;
			y_kalib = 100;
			edit = UnitCommon.Units.UnitCommon.ConvertFloat(((DevExpress.XtraGrid.Views.Grid.GridView) this.gvMaschinen_Preise).ActiveEditor.EditValue);
			prozent = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colF_MwStHA));
			this.gvMaschinen_Preise.SetFocusedRowCellValue(colF_BruttoHA, edit * (x_kalib + prozent / y_kalib));
			SetLetzteAenderung();
		}
		
		/// <summary>
		/// Stores the rate and updates the per-hectare gross price of the second price group.
		/// </summary>
		private void  txtF_MwStHA_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			int x_kalib;
			int y_kalib;
			decimal edit;
			x_kalib = 1;
			y_kalib = 100;
			LastMwSt = UnitCommon.Units.UnitCommon.ConvertFloat(((DevExpress.XtraGrid.Views.Grid.GridView) this.gvMaschinen_Preise).ActiveEditor.EditValue);
			edit = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colF_PreisHA));
			this.gvMaschinen_Preise.SetFocusedRowCellValue(colF_BruttoHA, edit * (x_kalib + LastMwSt / y_kalib));
			SetLetzteAenderung();
		}
		
		/// <summary>
		/// Per-hectare gross-to-net division for the second price group.
		/// </summary>
		private void  txtF_BruttoHA_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			int x_kalib;
			int y_kalib;
			decimal edit;
			decimal prozent;
			x_kalib = 1;
			y_kalib = 100;
			edit = UnitCommon.Units.UnitCommon.ConvertFloat(((DevExpress.XtraGrid.Views.Grid.GridView) this.gvMaschinen_Preise).ActiveEditor.EditValue);
			prozent = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colF_MwStHA));
			this.gvMaschinen_Preise.SetFocusedRowCellValue(colF_PreisHA, edit / (x_kalib + prozent / y_kalib));
			SetLetzteAenderung();
		}
		
		/// <summary>
		/// Shared Enter handler for all four rate editors. It fills empty rates before the user
		/// types.
		/// </summary>
		private void  txtF_MwStHA_Enter(System.Object sender, System.EventArgs e)
		{
			CheckMwSt();
		}
		
		/// <summary>
		/// Opens the calculation dialog modally. The button is created invisible, and no data is
		/// passed in or read back here.
		/// </summary>
		private void  btnKalkulation_Click(System.Object Sender, System.EventArgs e)
		{
			UnitFormMaschinenPreiseKalkulation.TFormMaschinenPreiseKalkulation frmPreisKalkulation;
			frmPreisKalkulation = new UnitFormMaschinenPreiseKalkulation.TFormMaschinenPreiseKalkulation();
			try
			{
				// The dialog result is ignored.
				frmPreisKalkulation.ShowDialog(this);
			}
			finally
			{
				TObjectHelper.Free(frmPreisKalkulation);
			}
		}
		
		/// <summary>
		/// Components is disposed only on an explicit dispose, and then only if it was ever
		/// assigned.
		/// </summary>
		protected override void  Dispose(System.Boolean Disposing)
		{
			if (Disposing)
			{
				if (Components != null)
				{
					Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		
		/// <summary>
		/// Clears the table before filling, so any unsaved edits are discarded. Callers save first
		/// when changes exist.
		/// </summary>
		internal void  RefreshMaschinen_Preise()
		{
			// The table has no primary key, so Fill would append the new rows to the old ones
			// without this Clear.
			dtMaschinen_Preise.Clear();
			// The select is a left outer join restricted to active machines. Machines with no
			// price row for the year still appear, with null prices. The gross columns are
			// computed in SQL and are not stored.
			comMaschinen_Preise.Parameters["@ERNTEJAHR"].Value = spnErntejahr.EditValue;
			// Fill opens and closes fbCon itself when the connection is closed. It also accepts
			// the loaded rows, so GetChanges stays null until the user edits.
			daMaschinen_Preise.Fill(dtMaschinen_Preise);
		}
		
		/// <summary>
		/// Writes every changed grid row to Maschinen_PREISE in one transaction, keyed by the
		/// machine and the year currently in the spinner. The adapter's Update is not used here.
		/// The per-row SELECT COUNT decides between UPDATE and INSERT, because the grid shows every
		/// active machine even when that year has no price row yet.
		/// </summary>
		internal void  Save()
		{
			System.Data.DataTable changes;
			int i;
			FirebirdSql.Data.FirebirdClient.FbCommand com;
			FirebirdSql.Data.FirebirdClient.FbDataReader reader;
			bool exists;
			FirebirdSql.Data.FirebirdClient.FbTransaction dbTransaction;
			// These start as null so that the finally block can free them even when they were
			// never assigned.
			dbTransaction = null;
			reader = null;
			// Pushes the value still in an open cell editor into the row. Without this, the last
			// edit would be missing from GetChanges.
			gvMaschinen_Preise.PostEditor();
			// Moves focus off the grid so the focused row's pending edit is ended before the
			// changes are collected.
			if (spnErntejahr.CanFocus)
			{
				spnErntejahr.Focus();
			}
			// Returns a separate table holding only the changed rows, or null when there are none.
			changes = dtMaschinen_Preise.GetChanges();
			// Created even when there is nothing to save, and freed in the finally block.
			com = new FirebirdSql.Data.FirebirdClient.FbCommand();
			try
			{
				// With no changes, no transaction is opened and nothing is written.
				if ((changes != null)?changes.Rows.Count > 0:false)
				{
					dbTransaction = fbCon.BeginTransaction();
					// The shared INSERT and UPDATE commands must join this transaction, or their
					// writes would not commit or roll back together with the rest.
					comMaschinen_PreiseUPDATE.Transaction = dbTransaction;
					comMaschinen_PreiseINSERT.Transaction = dbTransaction;
					com.Connection = fbCon;
					com.Transaction = dbTransaction;
					// One prepared query is reused for every row, and only its two parameter
					// values change per row.
					com.CommandText = "SELECT COUNT(*) FROM Maschinen_PREISE WHERE MaschineID = @MaschineID AND ERNTEJAHR = @ERNTEJAHR";
					com.Parameters.Add("@MaschineID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
					com.Parameters.Add("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
					for (i = 0; i <= changes.Rows.Count - 1; i++)
					{
						com.Parameters["@MaschineID"].Value = changes.Rows[i]["MaschineID"];
						// The year comes from the spinner, not from the row. Save must therefore
						// run before the spinner value changes, or the rows would be written under
						// the new year.
						com.Parameters["@ERNTEJAHR"].Value = spnErntejahr.EditValue;
						reader = com.ExecuteReader();
						// If the COUNT query returns no row, this defaults to UPDATE, not INSERT.
						exists = true;
						if (reader.Read())
						{
							// A count of 1 or more selects UPDATE, and 0 selects INSERT. For
							// example, a machine that had null prices after the outer join gets an
							// INSERT.
							exists = reader.GetInt32(0) > 0;
						}
						// Closed before the UPDATE or INSERT runs and before the next row reuses
						// com on the same transaction.
						reader.Close();
						if (exists)
						{
							// The values come from the row's current version, including the
							// timestamp set by SetLetzteAenderung. The gross columns are not
							// written.
							comMaschinen_PreiseUPDATE.Parameters["@MaschineID"].Value = changes.Rows[i]["MaschineID"];
							comMaschinen_PreiseUPDATE.Parameters["@ERNTEJAHR"].Value = spnErntejahr.EditValue;
							comMaschinen_PreiseUPDATE.Parameters["@V_PREISSTD"].Value = changes.Rows[i]["V_PREISSTD"];
							comMaschinen_PreiseUPDATE.Parameters["@V_MWSTSTD"].Value = changes.Rows[i]["V_MWSTSTD"];
							comMaschinen_PreiseUPDATE.Parameters["@V_PREISHA"].Value = changes.Rows[i]["V_PREISHA"];
							comMaschinen_PreiseUPDATE.Parameters["@V_MWSTHA"].Value = changes.Rows[i]["V_MWSTHA"];
							comMaschinen_PreiseUPDATE.Parameters["@F_PREISSTD"].Value = changes.Rows[i]["F_PREISSTD"];
							comMaschinen_PreiseUPDATE.Parameters["@F_MWSTSTD"].Value = changes.Rows[i]["F_MWSTSTD"];
							comMaschinen_PreiseUPDATE.Parameters["@F_PREISHA"].Value = changes.Rows[i]["F_PREISHA"];
							comMaschinen_PreiseUPDATE.Parameters["@F_MWSTHA"].Value = changes.Rows[i]["F_MWSTHA"];
							comMaschinen_PreiseUPDATE.Parameters["@LETZTEAENDERUNG"].Value = changes.Rows[i]["LETZTEAENDERUNG"];
							comMaschinen_PreiseUPDATE.ExecuteNonQuery();
						}
						else
						{
							// Inserts a new row for this machine and year, using the same value
							// mapping as the UPDATE branch.
							comMaschinen_PreiseINSERT.Parameters["@MaschineID"].Value = changes.Rows[i]["MaschineID"];
							comMaschinen_PreiseINSERT.Parameters["@ERNTEJAHR"].Value = spnErntejahr.EditValue;
							comMaschinen_PreiseINSERT.Parameters["@V_PREISSTD"].Value = changes.Rows[i]["V_PREISSTD"];
							comMaschinen_PreiseINSERT.Parameters["@V_MWSTSTD"].Value = changes.Rows[i]["V_MWSTSTD"];
							comMaschinen_PreiseINSERT.Parameters["@V_PREISHA"].Value = changes.Rows[i]["V_PREISHA"];
							comMaschinen_PreiseINSERT.Parameters["@V_MWSTHA"].Value = changes.Rows[i]["V_MWSTHA"];
							comMaschinen_PreiseINSERT.Parameters["@F_PREISSTD"].Value = changes.Rows[i]["F_PREISSTD"];
							comMaschinen_PreiseINSERT.Parameters["@F_MWSTSTD"].Value = changes.Rows[i]["F_MWSTSTD"];
							comMaschinen_PreiseINSERT.Parameters["@F_PREISHA"].Value = changes.Rows[i]["F_PREISHA"];
							comMaschinen_PreiseINSERT.Parameters["@F_MWSTHA"].Value = changes.Rows[i]["F_MWSTHA"];
							comMaschinen_PreiseINSERT.Parameters["@LETZTEAENDERUNG"].Value = changes.Rows[i]["LETZTEAENDERUNG"];
							comMaschinen_PreiseINSERT.ExecuteNonQuery();
						}
					}
					// This is reached only if every row succeeded. Any exception skips the commit,
					// and the transaction is released in the finally block.
					dbTransaction.Commit();
				}
			}
			finally
			{
				// Frees the objects created above, whether the loop completed or threw.
				TObjectHelper.Free(changes);
				TObjectHelper.Free(com);
				TObjectHelper.Free(reader);
				TObjectHelper.Free(dbTransaction);
			}
		}
		
		/// <summary>
		/// Any of the four rate cells in the focused row that is zero or empty receives the most
		/// recently entered rate. A new machine therefore inherits the last rate instead of
		/// starting at 0. Before any rate has been entered in this form, LastMwSt is 0, so nothing
		/// changes.
		/// </summary>
		internal void  CheckMwSt()
		{
			int i;
			i = 0;
			// A cell counts as empty when ConvertFloat yields 0, which is the same test as for an
			// explicit rate of 0.
			if (UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colV_MwStStd)) == i)
			{
				this.gvMaschinen_Preise.SetFocusedRowCellValue(colV_MwStStd, LastMwSt);
			}
			if (UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colV_MwStHA)) == i)
			{
				this.gvMaschinen_Preise.SetFocusedRowCellValue(colV_MwStHA, LastMwSt);
			}
			if (UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colF_MwStStd)) == i)
			{
				this.gvMaschinen_Preise.SetFocusedRowCellValue(colF_MwStStd, LastMwSt);
			}
			if (UnitCommon.Units.UnitCommon.ConvertFloat(this.gvMaschinen_Preise.GetFocusedRowCellValue(colF_MwStHA)) == i)
			{
				this.gvMaschinen_Preise.SetFocusedRowCellValue(colF_MwStHA, LastMwSt);
			}
		}
		
		/// <summary>
		/// Stamps the focused row with the current local time on every price edit. The timestamp is
		/// saved together with the row.
		/// </summary>
		internal void  SetLetzteAenderung()
		{
			// The value goes into a DateTime column and is shown through the date mask, then saved
			// by Save as LETZTEAENDERUNG.
			this.gvMaschinen_Preise.SetFocusedRowCellValue(colLETZTEAENDERUNG, Borland.Vcl.Units.SysUtils.Now());
		}
		/// <summary>
		/// LastMwSt starts at 0, so CheckMwSt changes nothing until a rate has been entered.
		/// </summary>
		public TFormMaschinenPreise() : base()
		{
			int i;
			i = 0;
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Set only after InitializeComponent, before any handler can read it.
			LastMwSt = i;
		}
		
		/// <summary>
		/// Replaces the base class's grid Enter handling with no action for this form.
		/// </summary>
		public override void gridEnterHandler(System.Object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Replaces the base class's grid key-down handling with no action for this form.
		/// </summary>
		public override void gridView_KeyDownHandler(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}
		
		/// <summary>
		/// Runs the unit's initialization before the form type is first used.
		/// </summary>
		static TFormMaschinenPreise()
		{
			// Forces the static constructor of the unit class below, whose initialization and
			// finalization methods have empty bodies.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(unitFormMaschinenPreise.Units.unitFormMaschinenPreise).TypeHandle);
		}
	}
}
namespace unitFormMaschinenPreise.Units
{
	
	
	public partial class unitFormMaschinenPreise
	{
		
		
		/// <summary>
		/// Has an empty body, so the unit needs no start-up work.
		/// </summary>
		public static void  initialization()
		{
		}
		
		
		/// <summary>
		/// Has an empty body, so the unit needs no shutdown work.
		/// </summary>
		public static void  finalization()
		{
		}
	}
}
