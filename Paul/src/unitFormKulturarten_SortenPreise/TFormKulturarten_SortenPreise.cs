/*
 * Shows one editable price row per active variety of the chosen crop type for the chosen harvest
 * year, and writes the changes to a Firebird database. On load the form attaches fbCon to every
 * command, fills the crop-type lookup and sets the year spinner to the current year, and that year
 * change loads the grid. Editing net, VAT or gross in the focused row recomputes the other price
 * and stamps the change time. Save runs in the Changing handlers of the year and crop-type
 * editors, so pending edits are written before the filter moves, and again when the form closes. A
 * button replaces the current year's prices with a chosen year's prices, scaled by a percentage.
 */
namespace unitFormKulturarten_SortenPreise
{
	using System.Runtime.CompilerServices;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	
	[Borland.Delphi.TUnitName("unitFormKulturarten_SortenPreise")]
	public class TFormKulturarten_SortenPreise : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.Container Components;
		/// <summary>
		/// Holds both tables, with German culture as the locale.
		/// </summary>
		private System.Data.DataSet ds;
		/// <summary>
		/// Filled by the SELECT built in InitializeComponent: one row per active variety. Price,
		/// VAT and gross are null where the year has no price record, because the price table is
		/// left-outer-joined.
		/// </summary>
		private System.Data.DataTable dtKulturarten_Sorten_Preise;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private System.Data.DataColumn DataColumn4;
		private System.Data.DataColumn DataColumn5;
		private DevExpress.XtraGrid.GridControl grdKulturarten_Sorten_Preise;
		private DevExpress.XtraGrid.Views.Grid.GridView gvKulturarten_Sorten_Preise;
		private System.Data.DataColumn DataColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn colSorteID;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colPreis;
		private DevExpress.XtraGrid.Columns.GridColumn colMwSt;
		private DevExpress.XtraGrid.Columns.GridColumn colBrutto;
		private DevExpress.XtraGrid.Columns.GridColumn colNr;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtNetto;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMwSt;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtBrutto;
		private DevExpress.XtraEditors.PanelControl PanelControl1;
		private System.Windows.Forms.Label Label1;
		/// <summary>
		/// Limited to 2000–3000. Its value is the year used by loading, by Save and by the copy
		/// from another year.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spnErntejahr;
		/// <summary>
		/// Only its SelectCommand runs in this form, through Fill. Save sets the parameters of the
		/// INSERT and UPDATE commands and runs them itself.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daKulturarten_Sorten_Preise;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturarten_Sorten_Preise;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturarten_Sorten_PreiseINSERT;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturarten_Sorten_PreiseUPDATE;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturarten_Sorten_PreiseDELETE;
		private DevExpress.XtraEditors.PanelControl PanelControl2;
		private DevExpress.XtraEditors.SimpleButton btnSchliessen;
		private DevExpress.XtraEditors.SimpleButton btnVorjahr;
		private System.Data.DataColumn DataColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn colEinheit;
		private System.Data.DataColumn DataColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn colLETZTEAENDERUNG;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItemTextEdit1;
		/// <summary>
		/// Lookup source listing the active crop types that have at least one variety.
		/// </summary>
		private System.Data.DataTable dtKulturarten;
		private System.Data.DataColumn DataColumn9;
		private System.Data.DataColumn DataColumn10;
		private System.Data.DataColumn DataColumn11;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daKulturarten;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand1;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private DevExpress.XtraEditors.LookUpEdit leKulturart;
		private System.Windows.Forms.Label Label2;
		/// <summary>
		/// Last VAT rate typed into the grid. It starts at 0 and is copied into focused rows whose
		/// VAT is zero.
		/// </summary>
		internal decimal LastMwSt;
		/// <summary>
		/// Expected to be assigned before the form loads, because the Load handler hands it to
		/// every command.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		
		/// <summary>
		/// Designer-built layout. The grid's SELECT derives brutto as preis * (1 + mwst / 100), so
		/// gross is computed rather than stored. For the INSERT and UPDATE commands, Save sets the
		/// parameter values itself.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormKulturarten_SortenPreise));
			this.ds = new System.Data.DataSet();
			this.dtKulturarten_Sorten_Preise = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.DataColumn6 = new System.Data.DataColumn();
			this.DataColumn7 = new System.Data.DataColumn();
			this.DataColumn8 = new System.Data.DataColumn();
			this.dtKulturarten = new System.Data.DataTable();
			this.DataColumn9 = new System.Data.DataColumn();
			this.DataColumn10 = new System.Data.DataColumn();
			this.DataColumn11 = new System.Data.DataColumn();
			this.grdKulturarten_Sorten_Preise = new DevExpress.XtraGrid.GridControl();
			this.gvKulturarten_Sorten_Preise = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSorteID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEinheit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPreis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txtNetto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colMwSt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txtMwSt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txtBrutto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colLETZTEAENDERUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.Label2 = new System.Windows.Forms.Label();
			this.leKulturart = new DevExpress.XtraEditors.LookUpEdit();
			this.spnErntejahr = new DevExpress.XtraEditors.SpinEdit();
			this.Label1 = new System.Windows.Forms.Label();
			this.daKulturarten_Sorten_Preise = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comKulturarten_Sorten_PreiseDELETE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comKulturarten_Sorten_PreiseINSERT = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comKulturarten_Sorten_Preise = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comKulturarten_Sorten_PreiseUPDATE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.PanelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.btnVorjahr = new DevExpress.XtraEditors.SimpleButton();
			this.btnSchliessen = new DevExpress.XtraEditors.SimpleButton();
			this.daKulturarten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.FbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			((System.ComponentModel.ISupportInitialize) this.ds).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.dtKulturarten_Sorten_Preise).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.dtKulturarten).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.grdKulturarten_Sorten_Preise).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.gvKulturarten_Sorten_Preise).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txtNetto).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txtMwSt).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txtBrutto).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.RepositoryItemTextEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.PanelControl1).BeginInit();
			this.PanelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.leKulturart.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.spnErntejahr.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.PanelControl2).BeginInit();
			this.PanelControl2.SuspendLayout();
			this.SuspendLayout();
			//
			//ds
			//
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
			this.ds.Tables.AddRange(new System.Data.DataTable[] {this.dtKulturarten_Sorten_Preise, this.dtKulturarten});
			//
			//dtKulturarten_Sorten_Preise
			//
			this.dtKulturarten_Sorten_Preise.Columns.AddRange(new System.Data.DataColumn[] {this.DataColumn1, this.DataColumn2, this.DataColumn3, this.DataColumn4, this.DataColumn5, this.DataColumn6, this.DataColumn7, this.DataColumn8});
			this.dtKulturarten_Sorten_Preise.TableName = "Kulturarten_Sorten_Preise";
			//
			//DataColumn1
			//
			this.DataColumn1.ColumnName = "SorteID";
			this.DataColumn1.DataType = typeof(int);
			//
			//DataColumn2
			//
			this.DataColumn2.ColumnName = "Bezeichnung";
			//
			//DataColumn3
			//
			this.DataColumn3.ColumnName = "PREIS";
			this.DataColumn3.DataType = typeof(decimal);
			//
			//DataColumn4
			//
			this.DataColumn4.Caption = "MwSt";
			this.DataColumn4.ColumnName = "MwSt";
			this.DataColumn4.DataType = typeof(decimal);
			//
			//DataColumn5
			//
			this.DataColumn5.ColumnName = "Brutto";
			this.DataColumn5.DataType = typeof(decimal);
			//
			//DataColumn6
			//
			this.DataColumn6.ColumnName = "Nr";
			this.DataColumn6.DataType = typeof(int);
			//
			//DataColumn7
			//
			this.DataColumn7.ColumnName = "Einheit";
			//
			//DataColumn8
			//
			this.DataColumn8.ColumnName = "LETZTEAENDERUNG";
			this.DataColumn8.DataType = typeof(System.DateTime);
			//
			//dtKulturarten
			//
			this.dtKulturarten.Columns.AddRange(new System.Data.DataColumn[] {this.DataColumn9, this.DataColumn10, this.DataColumn11});
			this.dtKulturarten.TableName = "Kulturarten";
			//
			//DataColumn9
			//
			this.DataColumn9.ColumnName = "ID";
			this.DataColumn9.DataType = typeof(int);
			//
			//DataColumn10
			//
			this.DataColumn10.ColumnName = "Nr";
			this.DataColumn10.DataType = typeof(int);
			//
			//DataColumn11
			//
			this.DataColumn11.ColumnName = "Bezeichnung";
			//
			//grdKulturarten_Sorten_Preise
			//
			this.grdKulturarten_Sorten_Preise.DataSource = this.dtKulturarten_Sorten_Preise;
			this.grdKulturarten_Sorten_Preise.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdKulturarten_Sorten_Preise.EmbeddedNavigator.Name = "";
			this.grdKulturarten_Sorten_Preise.Location = new System.Drawing.Point(0, 32);
			this.grdKulturarten_Sorten_Preise.MainView = this.gvKulturarten_Sorten_Preise;
			this.grdKulturarten_Sorten_Preise.Name = "grdKulturarten_Sorten_Preise";
			this.grdKulturarten_Sorten_Preise.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.txtNetto, this.txtMwSt, this.txtBrutto, this.RepositoryItemTextEdit1});
			this.grdKulturarten_Sorten_Preise.Size = new System.Drawing.Size(720, 252);
			this.grdKulturarten_Sorten_Preise.TabIndex = 0;
			this.grdKulturarten_Sorten_Preise.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvKulturarten_Sorten_Preise});
			//
			//gvKulturarten_Sorten_Preise
			//
			this.gvKulturarten_Sorten_Preise.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colSorteID, this.colNr, this.colBezeichnung, this.colEinheit, this.colPreis, this.colMwSt, this.colBrutto, this.colLETZTEAENDERUNG});
			this.gvKulturarten_Sorten_Preise.GridControl = this.grdKulturarten_Sorten_Preise;
			this.gvKulturarten_Sorten_Preise.Name = "gvKulturarten_Sorten_Preise";
			this.gvKulturarten_Sorten_Preise.OptionsView.ShowGroupPanel = false;
			this.gvKulturarten_Sorten_Preise.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvKulturarten_Sorten_Preise_FocusedRowChanged);
			//
			//colSorteID
			//
			this.colSorteID.Caption = "SorteID";
			this.colSorteID.FieldName = "SorteID";
			this.colSorteID.Name = "colSorteID";
			this.colSorteID.OptionsColumn.AllowEdit = false;
			this.colSorteID.OptionsColumn.AllowFocus = false;
			//
			//colNr
			//
			this.colNr.Caption = "Nr";
			this.colNr.FieldName = "Nr";
			this.colNr.Name = "colNr";
			this.colNr.OptionsColumn.AllowEdit = false;
			this.colNr.OptionsColumn.AllowFocus = false;
			this.colNr.Visible = true;
			this.colNr.VisibleIndex = 0;
			this.colNr.Width = 59;
			//
			//colBezeichnung
			//
			this.colBezeichnung.Caption = "Bezeichnung";
			this.colBezeichnung.FieldName = "Bezeichnung";
			this.colBezeichnung.Name = "colBezeichnung";
			this.colBezeichnung.OptionsColumn.AllowEdit = false;
			this.colBezeichnung.OptionsColumn.AllowFocus = false;
			this.colBezeichnung.Visible = true;
			this.colBezeichnung.VisibleIndex = 1;
			this.colBezeichnung.Width = 165;
			//
			//colEinheit
			//
			this.colEinheit.Caption = "Einheit";
			this.colEinheit.FieldName = "Einheit";
			this.colEinheit.Name = "colEinheit";
			this.colEinheit.OptionsColumn.AllowEdit = false;
			this.colEinheit.OptionsColumn.AllowFocus = false;
			this.colEinheit.Visible = true;
			this.colEinheit.VisibleIndex = 2;
			this.colEinheit.Width = 61;
			//
			//colPreis
			//
			this.colPreis.Caption = "Netto";
			this.colPreis.ColumnEdit = this.txtNetto;
			this.colPreis.FieldName = "PREIS";
			this.colPreis.Name = "colPreis";
			this.colPreis.Visible = true;
			this.colPreis.VisibleIndex = 3;
			this.colPreis.Width = 63;
			//
			//txtNetto
			//
			this.txtNetto.AutoHeight = false;
			this.txtNetto.Mask.EditMask = "####0.00";
			this.txtNetto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtNetto.Mask.UseMaskAsDisplayFormat = true;
			this.txtNetto.Name = "txtNetto";
			this.txtNetto.EditValueChanged += new System.EventHandler(this.txtNetto_EditValueChanged);
			//
			//colMwSt
			//
			this.colMwSt.Caption = "MwSt";
			this.colMwSt.ColumnEdit = this.txtMwSt;
			this.colMwSt.FieldName = "MwSt";
			this.colMwSt.Name = "colMwSt";
			this.colMwSt.Visible = true;
			this.colMwSt.VisibleIndex = 4;
			this.colMwSt.Width = 74;
			//
			//txtMwSt
			//
			this.txtMwSt.AutoHeight = false;
			this.txtMwSt.Mask.EditMask = "####0.00";
			this.txtMwSt.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtMwSt.Mask.UseMaskAsDisplayFormat = true;
			this.txtMwSt.Name = "txtMwSt";
			this.txtMwSt.EditValueChanged += new System.EventHandler(this.txtMwSt_EditValueChanged);
			//
			//colBrutto
			//
			this.colBrutto.Caption = "Brutto";
			this.colBrutto.ColumnEdit = this.txtBrutto;
			this.colBrutto.FieldName = "Brutto";
			this.colBrutto.Name = "colBrutto";
			this.colBrutto.Visible = true;
			this.colBrutto.VisibleIndex = 5;
			this.colBrutto.Width = 80;
			//
			//txtBrutto
			//
			this.txtBrutto.AutoHeight = false;
			this.txtBrutto.Mask.EditMask = "####0.00";
			this.txtBrutto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtBrutto.Mask.UseMaskAsDisplayFormat = true;
			this.txtBrutto.Name = "txtBrutto";
			this.txtBrutto.EditValueChanged += new System.EventHandler(this.txtBrutto_EditValueChanged);
			//
			//colLETZTEAENDERUNG
			//
			this.colLETZTEAENDERUNG.Caption = "Letzte Änderung";
			this.colLETZTEAENDERUNG.ColumnEdit = this.RepositoryItemTextEdit1;
			this.colLETZTEAENDERUNG.FieldName = "LETZTEAENDERUNG";
			this.colLETZTEAENDERUNG.Name = "colLETZTEAENDERUNG";
			this.colLETZTEAENDERUNG.OptionsColumn.AllowEdit = false;
			this.colLETZTEAENDERUNG.OptionsColumn.AllowFocus = false;
			this.colLETZTEAENDERUNG.Visible = true;
			this.colLETZTEAENDERUNG.VisibleIndex = 6;
			this.colLETZTEAENDERUNG.Width = 197;
			//
			//RepositoryItemTextEdit1
			//
			this.RepositoryItemTextEdit1.AutoHeight = false;
			this.RepositoryItemTextEdit1.Mask.EditMask = "dd.MM.yyyy HH:mm:ss";
			this.RepositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.RepositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
			this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
			//
			//PanelControl1
			//
			this.PanelControl1.Controls.Add(this.Label2);
			this.PanelControl1.Controls.Add(this.leKulturart);
			this.PanelControl1.Controls.Add(this.spnErntejahr);
			this.PanelControl1.Controls.Add(this.Label1);
			this.PanelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelControl1.Location = new System.Drawing.Point(0, 0);
			this.PanelControl1.Name = "PanelControl1";
			this.PanelControl1.Size = new System.Drawing.Size(720, 32);
			this.PanelControl1.TabIndex = 1;
			this.PanelControl1.Text = "PanelControl1";
			//
			//Label2
			//
			this.Label2.Location = new System.Drawing.Point(144, 8);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(56, 16);
			this.Label2.TabIndex = 3;
			this.Label2.Text = "Kulturart:";
			//
			//leKulturart
			//
			this.leKulturart.Location = new System.Drawing.Point(208, 8);
			this.leKulturart.Name = "leKulturart";
			this.leKulturart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leKulturart.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nr", "Nr", 17, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.leKulturart.Properties.DataSource = this.dtKulturarten;
			this.leKulturart.Properties.DisplayMember = "Bezeichnung";
			this.leKulturart.Properties.NullText = "-";
			this.leKulturart.Properties.ValueMember = "ID";
			this.leKulturart.Size = new System.Drawing.Size(136, 20);
			this.leKulturart.TabIndex = 2;
			this.leKulturart.EditValueChanged += new System.EventHandler(this.leKulturart_EditValueChanged);
			this.leKulturart.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.leKulturart_EditValueChanging);
			//
			//spnErntejahr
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
			this.spnErntejahr.EditValueChanged += new System.EventHandler(this.spnErntejahr_EditValueChanged);
			this.spnErntejahr.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spnErntejahr_EditValueChanging);
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(8, 8);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(56, 16);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Erntejahr:";
			//
			//daKulturarten_Sorten_Preise
			//
			this.daKulturarten_Sorten_Preise.DeleteCommand = this.comKulturarten_Sorten_PreiseDELETE;
			this.daKulturarten_Sorten_Preise.InsertCommand = this.comKulturarten_Sorten_PreiseINSERT;
			this.daKulturarten_Sorten_Preise.SelectCommand = this.comKulturarten_Sorten_Preise;
			this.daKulturarten_Sorten_Preise.UpdateCommand = this.comKulturarten_Sorten_PreiseUPDATE;
			this.daKulturarten_Sorten_Preise.RowUpdating += new System.EventHandler<FirebirdSql.Data.FirebirdClient.FbRowUpdatingEventArgs>(this.daKulturarten_Sorten_Preise_RowUpdating);
			//
			//comKulturarten_Sorten_PreiseDELETE
			//
			this.comKulturarten_Sorten_PreiseDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@SorteID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte) (0)), ((byte) (0)), "Kulturarten_SortenID", System.Data.DataRowVersion.Original, null));
			this.comKulturarten_Sorten_PreiseDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			//
			//comKulturarten_Sorten_PreiseINSERT
			//
			this.comKulturarten_Sorten_PreiseINSERT.CommandText = "INSERT INTO Kulturarten_Sorten_PREISE (SorteID, ERNTEJAHR, PREIS, MWST, LETZTEAEN" + "DERUNG) VALUES (@SorteID, @ERNTEJAHR, @NETTO, @MWST, @LETZTEAENDERUNG) ";
			this.comKulturarten_Sorten_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@SorteID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte) (0)), ((byte) (0)), "ID", System.Data.DataRowVersion.Original, null));
			this.comKulturarten_Sorten_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comKulturarten_Sorten_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NETTO", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 0, System.Data.ParameterDirection.Input, false, ((byte) (0)), ((byte) (0)), "NETTO", System.Data.DataRowVersion.Original, null));
			this.comKulturarten_Sorten_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MWST", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 0, System.Data.ParameterDirection.Input, false, ((byte) (0)), ((byte) (0)), "MWST", System.Data.DataRowVersion.Original, null));
			this.comKulturarten_Sorten_PreiseINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@LETZTEAENDERUNG", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp));
			//
			//comKulturarten_Sorten_Preise
			//
			this.comKulturarten_Sorten_Preise.CommandText = "SELECT\r\n    KS.ID AS SorteID,\r\n    KS.nr,\r\n    KS.bezeichnung,\r\n    K" + "SP.preis,\r\n    KSP.mwst, KSP.preis * (1 + (KSP.mwst / 100)) as brutto, E.E" + "inheit AS EINHEIT, KSP.letzteaenderung\r\nFROM\r\n    Kulturarten_Sorten " + "KS\r\nLEFT OUTER JOIN Kulturarten_Sorten_PREISE KSP ON (KSP.sorteid = KS.ID A" + "ND KSP.ERNTEJAHR = @ERNTEJAHR)\r\nLEFT OUTER JOIN KULTURARTEN K ON (k.id =" + " ks.kulturartid)\r\nLEFT OUTER JOIN EINHEITEN E ON (E.ID = K.pflanzeinheiti" + "d)\r\nWHERE KS.AKTIV = 1 and KS.KULTURARTID = @KULTURARTID";
			this.comKulturarten_Sorten_Preise.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comKulturarten_Sorten_Preise.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			//
			//comKulturarten_Sorten_PreiseUPDATE
			//
			this.comKulturarten_Sorten_PreiseUPDATE.CommandText = "UPDATE Kulturarten_Sorten_PREISE SET PREIS = @NETTO, MWST = @MWST, LETZTEAENDE" + "RUNG = @LETZTEAENDERUNG WHERE SorteID = @SorteID AND ERNTEJAHR = @ERNTEJAH" + "R";
			this.comKulturarten_Sorten_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@SorteID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte) (0)), ((byte) (0)), "Kulturarten_SortenID", System.Data.DataRowVersion.Original, null));
			this.comKulturarten_Sorten_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comKulturarten_Sorten_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NETTO", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 0, System.Data.ParameterDirection.Input, false, ((byte) (0)), ((byte) (0)), "NETTO", System.Data.DataRowVersion.Original, null));
			this.comKulturarten_Sorten_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MWST", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 0, System.Data.ParameterDirection.Input, false, ((byte) (0)), ((byte) (0)), "MWST", System.Data.DataRowVersion.Original, null));
			this.comKulturarten_Sorten_PreiseUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@LETZTEAENDERUNG", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp));
			//
			//PanelControl2
			//
			this.PanelControl2.Controls.Add(this.btnVorjahr);
			this.PanelControl2.Controls.Add(this.btnSchliessen);
			this.PanelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PanelControl2.Location = new System.Drawing.Point(0, 284);
			this.PanelControl2.Name = "PanelControl2";
			this.PanelControl2.Size = new System.Drawing.Size(720, 40);
			this.PanelControl2.TabIndex = 2;
			this.PanelControl2.Text = "PanelControl2";
			//
			//btnVorjahr
			//
			this.btnVorjahr.Location = new System.Drawing.Point(8, 5);
			this.btnVorjahr.Name = "btnVorjahr";
			this.btnVorjahr.Size = new System.Drawing.Size(184, 32);
			this.btnVorjahr.TabIndex = 6;
			this.btnVorjahr.Text = "Daten aus Vorjahr übernehmen";
			this.btnVorjahr.Click += new System.EventHandler(this.btnVorjahr_Click);
			//
			//btnSchliessen
			//
			this.btnSchliessen.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnSchliessen.Image = ((System.Drawing.Image) (resources.GetObject("btnSchliessen.Image")));
			this.btnSchliessen.Location = new System.Drawing.Point(616, 5);
			this.btnSchliessen.Name = "btnSchliessen";
			this.btnSchliessen.Size = new System.Drawing.Size(96, 32);
			this.btnSchliessen.TabIndex = 5;
			this.btnSchliessen.Text = "&Schließen";
			this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
			//
			//daKulturarten
			//
			this.daKulturarten.SelectCommand = this.FbCommand1;
			//
			//FbCommand1
			//
			this.FbCommand1.CommandText = "SELECT K.ID, K.NR, K.BEZEICHNUNG FROM KULTURARTEN K WHERE AKTIV = 1 and EXISTS" + "(SELECT ID FROM KULTURARTEN_SORTEN KS WHERE KS.KULTURARTID = K.ID)";
			//
			//TFormKulturarten_SortenPreise
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(720, 324);
			this.Controls.Add(this.grdKulturarten_Sorten_Preise);
			this.Controls.Add(this.PanelControl2);
			this.Controls.Add(this.PanelControl1);
			this.Name = "TFormKulturarten_SortenPreise";
			this.Text = "Sorten - Preise";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormKulturarten_SortenPreise_Closing);
			this.Load += new System.EventHandler(this.FormKulturarten_SortenPreise_Load);
			((System.ComponentModel.ISupportInitialize) this.ds).EndInit();
			((System.ComponentModel.ISupportInitialize) this.dtKulturarten_Sorten_Preise).EndInit();
			((System.ComponentModel.ISupportInitialize) this.dtKulturarten).EndInit();
			((System.ComponentModel.ISupportInitialize) this.grdKulturarten_Sorten_Preise).EndInit();
			((System.ComponentModel.ISupportInitialize) this.gvKulturarten_Sorten_Preise).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txtNetto).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txtMwSt).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txtBrutto).EndInit();
			((System.ComponentModel.ISupportInitialize) this.RepositoryItemTextEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize) this.PanelControl1).EndInit();
			this.PanelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.leKulturart.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.spnErntejahr.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.PanelControl2).EndInit();
			this.PanelControl2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private void FormKulturarten_SortenPreise_Load(object sender, System.EventArgs e)
		{
			// The connections must be attached before RefreshKulturarten and before the year is
			// set, because both lead to a Fill.
			this.daKulturarten_Sorten_Preise.SelectCommand.Connection = this.fbCon;
			this.daKulturarten_Sorten_Preise.DeleteCommand.Connection = this.fbCon;
			this.daKulturarten_Sorten_Preise.InsertCommand.Connection = this.fbCon;
			this.daKulturarten_Sorten_Preise.UpdateCommand.Connection = this.fbCon;
			this.daKulturarten.SelectCommand.Connection = this.fbCon;
			
			this.RefreshKulturarten();
			
			// This fires the spinner's Changing handler, whose Save finds no changes yet. It then
			// fires the Changed handler, which loads the grid for this year.
			this.spnErntejahr.EditValue = Borland.Vcl.Units.DateUtils.YearOf(Borland.Vcl.Units.DateUtils.Today());
		}
		private void spnErntejahr_EditValueChanged(object sender, System.EventArgs e)
		{
			// Pending edits were already written by the Changing handler, so reloading here loses
			// nothing that was saved.
			this.RefreshKulturarten_Sorten_Preise();
		}
		private void txtNetto_EditValueChanged(object sender, System.EventArgs e)
		{
			// The value comes from the active editor because the new net value is not yet posted
			// to the row. For example, net 10.00 at VAT 7 gives gross 10.70.
			decimal Neu = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvKulturarten_Sorten_Preise.ActiveEditor.EditValue);
			decimal MwSt = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvKulturarten_Sorten_Preise.GetFocusedRowCellValue(this.colMwSt));
			this.gvKulturarten_Sorten_Preise.SetFocusedRowCellValue(colBrutto, Neu * (1 + (MwSt / 100)));
			this.SetLetzteAenderung();
		}
		private void txtMwSt_EditValueChanged(object sender, System.EventArgs e)
		{
			// Remembered so that rows without a VAT rate can take it over later. For example,
			// price 100 at 19 gives gross 119.
			this.LastMwSt = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvKulturarten_Sorten_Preise.ActiveEditor.EditValue);
			decimal Preis = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvKulturarten_Sorten_Preise.GetFocusedRowCellValue(this.colPreis));
			this.gvKulturarten_Sorten_Preise.SetFocusedRowCellValue(colBrutto, Preis * (1 + (this.LastMwSt / 100)));
			this.SetLetzteAenderung();
		}
		private void txtBrutto_EditValueChanged(object sender, System.EventArgs e)
		{
			decimal Neu = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvKulturarten_Sorten_Preise.ActiveEditor.EditValue);
			decimal MwSt = UnitCommon.Units.UnitCommon.ConvertFloat(this.gvKulturarten_Sorten_Preise.GetFocusedRowCellValue(this.colMwSt));
			// Works back from gross: 119 at VAT 19 gives 119 / 1.19 = 100 net.
			this.gvKulturarten_Sorten_Preise.SetFocusedRowCellValue(colPreis, Neu / (1 + (MwSt / 100)));
			this.SetLetzteAenderung();
		}
		private void daKulturarten_Sorten_Preise_RowUpdating(object sender, FirebirdSql.Data.FirebirdClient.FbRowUpdatingEventArgs e)
		{
			// Replaces any adapter-supplied year with the spinner's year. This handler runs only
			// when the adapter performs updates.
			e.Command.Parameters.RemoveAt("@ERNTEJAHR");
			e.Command.Parameters.Add("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = this.spnErntejahr.EditValue;
		}
		private void spnErntejahr_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			// Runs before the new year takes effect, so edits are saved under the year they were
			// loaded for.
			this.Save();
		}
		private void FormKulturarten_SortenPreise_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.Save();
		}
		private void gvKulturarten_Sorten_Preise_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// The write below changes the data row, so the next Save includes that row even if
			// nothing else in it was edited.
			if (UnitCommon.Units.UnitCommon.ConvertFloat(this.gvKulturarten_Sorten_Preise.GetFocusedRowCellValue(this.colMwSt)) == 0)
			{
				this.gvKulturarten_Sorten_Preise.SetFocusedRowCellValue(colMwSt, this.LastMwSt);
			}
		}
		private void btnSchliessen_Click(object sender, System.EventArgs e)
		{
			// When the form is shown as a dialog this closes it, and the Closing handler then
			// saves.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		private void btnVorjahr_Click(object sender, System.EventArgs e)
		{
			UnitFormJahrSelect.TFormJahrSelect Dlg;
			int ZielJahr;
			decimal Aenderung;
			// The year whose prices get replaced. Despite its name, ZielJahr below is the source
			// year that is copied from.
			int ErntejahrNEU = UnitCommon.Units.UnitCommon.ConvertInt(this.spnErntejahr.EditValue);
			
			FirebirdSql.Data.FirebirdClient.FbCommand cmd;
			FirebirdSql.Data.FirebirdClient.FbCommand cmd2;
			FirebirdSql.Data.FirebirdClient.FbTransaction fbTran;
			
			Dlg = new UnitFormJahrSelect.TFormJahrSelect();
			try
			{
				// The dialog starts one year before the current year.
				Dlg.Jahr = UnitCommon.Units.UnitCommon.ConvertInt(this.spnErntejahr.EditValue) - 1;
				if (Dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				{
					
					ZielJahr = Dlg.Jahr;
					Aenderung = Dlg.Aenderung;
					
					// The same year would be deleted and then copied from itself, so it is
					// rejected.
					if (ZielJahr == ErntejahrNEU)
					{
						System.Windows.Forms.MessageBox.Show(this, "Das gewählte Jahr muss ein anderes sein, als das aktuell ausgewählte Jahr!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					}
					else
					{
						if (System.Windows.Forms.MessageBox.Show(this, "Möchten Sie wirklich die Daten aus dem Jahr " + ErntejahrNEU.ToString() + " mit den Daten aus dem Jahr " + ZielJahr.ToString() + " ersetzen?" + "\r\n" + "Die Daten aus dem Jahr " + ErntejahrNEU.ToString() + " werden dabei unwiederbrindlich überschrieben!", "Daten übernehmen", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
						{
							// Both statements share this transaction, so the delete only becomes
							// visible together with the copy.
							fbTran = this.fbCon.BeginTransaction();
							
							// Removes the current year's prices for every crop type, because
							// neither statement filters by crop type.
							cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM Kulturarten_Sorten_PREISE WHERE ERNTEJAHR = @ERNTEJAHR", this.fbCon, fbTran);
							// Copies each source-year row into the current year. The price is
							// scaled by (1 + AENDERUNG / 100), the VAT is kept and the time is
							// stamped by the server. For example, AENDERUNG 5 turns 10.00 into
							// 10.50.
							cmd2 = new FirebirdSql.Data.FirebirdClient.FbCommand("INSERT INTO Kulturarten_Sorten_PREISE (SorteID, ERNTEJAHR, PREIS, MWST, LETZTEAEN" + "DERUNG) " + " SELECT SorteID, CAST(@ERNTEJAHR_ZIEL AS INTEGER) AS ERNTEJAHR, (PREIS * (1 + (CAST(@AENDERUNG AS NUMERIC(15,3)) / 100)" + ")) AS PREIS, MWST, CURRENT_TIMESTAMP AS LETZTEAENDERUNG " + "FROM Kulturarten_Sorten_PREISE WHERE ERNTEJAHR = @ERNTEJAHR_QUELL" + "", this.fbCon, fbTran);
							try
							{
								cmd.Parameters.Add("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = (object) ErntejahrNEU;
								cmd.ExecuteNonQuery();
								
								cmd2.Parameters.Add("@ERNTEJAHR_ZIEL", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = (object) ErntejahrNEU;
								cmd2.Parameters.Add("@ERNTEJAHR_QUELL", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = (object) ZielJahr;
								cmd2.Parameters.Add("@AENDERUNG", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric).Value = (object) Aenderung;
								cmd2.ExecuteNonQuery();
								fbTran.Commit();
							}
							catch (System.Exception)
							{
								
								// Undoes the delete as well, then lets the exception reach the
								// caller.
								fbTran.Rollback();
								throw ;
							}
							finally
							{
								Borland.Delphi.TObjectHelper.Free(fbTran);
								Borland.Delphi.TObjectHelper.Free(cmd2);
								Borland.Delphi.TObjectHelper.Free(cmd);
							}
							// Reloads the grid so that it shows the copied prices.
							this.RefreshKulturarten_Sorten_Preise();
						}
					}
				}
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(Dlg);
			}
		}
		private void leKulturart_EditValueChanged(object sender, System.EventArgs e)
		{
			// Loads the varieties of the newly selected crop type, after the Changing handler has
			// saved.
			this.RefreshKulturarten_Sorten_Preise();
		}
		private void leKulturart_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			// Saves under the old crop type's rows before the selection moves.
			this.Save();
		}
		protected override void Dispose(bool Disposing)
		{
			if ((Disposing))
			{
				if (!(Components == null))
				{
					Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		
		/// <summary>
		/// Clearing first stops Fill from appending to the old rows. Filled rows are unchanged, so
		/// GetChanges in Save returns only rows edited since this call.
		/// </summary>
		internal void RefreshKulturarten_Sorten_Preise()
		{
			this.dtKulturarten_Sorten_Preise.Clear();
			this.comKulturarten_Sorten_Preise.Parameters["@ERNTEJAHR"].Value = this.spnErntejahr.EditValue;
			// The lookup's value is the crop type ID, because ValueMember is "ID".
			this.comKulturarten_Sorten_Preise.Parameters["@KULTURARTID"].Value = UnitCommon.Units.UnitCommon.ConvertInt(this.leKulturart.EditValue);
			this.daKulturarten_Sorten_Preise.Fill(this.dtKulturarten_Sorten_Preise);
		}
		
		/// <summary>
		/// Upserts every changed row for the spinner's year in one transaction. When GetChanges
		/// returns null, Tbl?.Rows.Count &gt; 0 is false and nothing runs.
		/// </summary>
		internal void Save()
		{
			// Posts the cell being edited into its row, then moves focus off the grid so that no
			// editor stays open.
			this.gvKulturarten_Sorten_Preise.PostEditor();
			if ((this.spnErntejahr.CanFocus))
			{
				this.spnErntejahr.Focus();
			}
			
			System.Data.DataTable Tbl = this.dtKulturarten_Sorten_Preise.GetChanges();
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			int I = 0;
			FirebirdSql.Data.FirebirdClient.FbDataReader reader = null;
			FirebirdSql.Data.FirebirdClient.FbTransaction fbTran = null;
			bool DataExists;
			try
			{
				if (Tbl?.Rows.Count > 0)
				{
					fbTran = this.fbCon.BeginTransaction();
					this.comKulturarten_Sorten_PreiseUPDATE.Transaction = fbTran;
					this.comKulturarten_Sorten_PreiseINSERT.Transaction = fbTran;
					cmd.Connection = this.fbCon;
					cmd.Transaction = fbTran;
					// Per row, a count for this variety and year decides between UPDATE and
					// INSERT.
					cmd.CommandText = "SELECT COUNT(*) FROM Kulturarten_Sorten_PREISE WHERE SorteID = @SorteID AND ERNTEJA" + "HR = @ERNTEJAHR";
					cmd.Parameters.Add("@SorteID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
					cmd.Parameters.Add("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
					
					int Start = 0;
					int Ende = Tbl.Rows.Count - 1;
					for (I = Start; I <= Ende; I += 1)
					{
						cmd.Parameters["@SorteID"].Value = Tbl.Rows[I]["SorteID"];
						cmd.Parameters["@ERNTEJAHR"].Value = this.spnErntejahr.EditValue;
						reader = cmd.ExecuteReader();
						// If the reader returns no row, the code assumes a record exists and takes
						// the UPDATE branch.
						DataExists = true;
						if (reader.Read())
						{
							DataExists = reader.GetInt32(0) > 0;
						}
						reader.Close();
						if (DataExists)
						{
							this.comKulturarten_Sorten_PreiseUPDATE.Parameters["@SorteID"].Value = Tbl.Rows[I]["SorteID"];
							this.comKulturarten_Sorten_PreiseUPDATE.Parameters["@ERNTEJAHR"].Value = this.spnErntejahr.EditValue;
							this.comKulturarten_Sorten_PreiseUPDATE.Parameters["@NETTO"].Value = Tbl.Rows[I]["PREIS"];
							this.comKulturarten_Sorten_PreiseUPDATE.Parameters["@MWST"].Value = Tbl.Rows[I]["MWST"];
							this.comKulturarten_Sorten_PreiseUPDATE.Parameters["@LETZTEAENDERUNG"].Value = Tbl.Rows[I]["LETZTEAENDERUNG"];
							this.comKulturarten_Sorten_PreiseUPDATE.ExecuteNonQuery();
						}
						else
						{
							this.comKulturarten_Sorten_PreiseINSERT.Parameters["@SorteID"].Value = Tbl.Rows[I]["SorteID"];
							this.comKulturarten_Sorten_PreiseINSERT.Parameters["@ERNTEJAHR"].Value = this.spnErntejahr.EditValue;
							this.comKulturarten_Sorten_PreiseINSERT.Parameters["@NETTO"].Value = Tbl.Rows[I]["PREIS"];
							this.comKulturarten_Sorten_PreiseINSERT.Parameters["@MWST"].Value = Tbl.Rows[I]["MWST"];
							this.comKulturarten_Sorten_PreiseINSERT.Parameters["@LETZTEAENDERUNG"].Value = Tbl.Rows[I]["LETZTEAENDERUNG"];
							this.comKulturarten_Sorten_PreiseINSERT.ExecuteNonQuery();
						}
					}
					
					fbTran.Commit();
				}
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(Tbl);
				Borland.Delphi.TObjectHelper.Free(cmd);
				Borland.Delphi.TObjectHelper.Free(reader);
				Borland.Delphi.TObjectHelper.Free(fbTran);
			}
		}
		
		internal void SetLetzteAenderung()
		{
			// The time comes from the Delphi runtime and is shown through the dd.MM.yyyy HH:mm:ss
			// mask.
			this.gvKulturarten_Sorten_Preise.SetFocusedRowCellValue(colLETZTEAENDERUNG, Borland.Vcl.Units.SysUtils.Now());
		}
		
		internal void RefreshKulturarten()
		{
			// Clearing before Fill keeps the lookup free of repeated crop types on a reload.
			this.dtKulturarten.Clear();
			this.daKulturarten.Fill(this.dtKulturarten);
		}
		
		
		public TFormKulturarten_SortenPreise() : base()
		{
			// LastMwSt therefore starts at 0, so no VAT rate is filled in until one is typed.
			int vLastMwSt = 0;
			
			//Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
			
			//Fügen Sie alle Initialisierungen nach dem Aufruf von InitializeComponent() hinzu
			
			this.LastMwSt = (short) (vLastMwSt);
		}
		/// <summary>
		/// Empty override, so entering the grid triggers no base-form behaviour here.
		/// </summary>
		public override void gridEnterHandler(System.Object sender, System.EventArgs e)
		{
		}
		static TFormKulturarten_SortenPreise()
		{
			// Forces the static initialisation of the unit type before this form type is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(unitFormKulturarten_SortenPreise.Units.unitFormKulturarten_SortenPreise).TypeHandle);
		}
	}
}
