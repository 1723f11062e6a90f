/*
 * Shows and edits the prices of all active fertilizers for the harvest year chosen in a spinner.
 * The prices are loaded through a joined query into an in-memory table that the grid edits.
 * Editing net price, VAT or gross in a row recomputes the dependent figure and stamps the change
 * time. Save writes the changed rows back, choosing UPDATE or INSERT for each row by counting the
 * rows that already exist. It runs before the year changes and when the form closes. A button
 * replaces the current year's prices with those of another year, scaled by a percentage, in one
 * transaction and then reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UnitFormStandard;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using FirebirdSql.Data.FirebirdClient;
using UnitCommon.Units;
using Borland.Vcl.Units;
using Borland.Delphi;
using UnitFormJahrSelect;

namespace unitFormDuengemittelPreise
{
	/// <summary>
	/// Preise der aktiven Düngemittel je Erntejahr (Tabelle DUENGEMITTEL_PREISE); Netto, MwSt und
	/// Brutto werden gegenseitig nachgeführt, "Daten aus Vorjahr übernehmen" kopiert die Preise
	/// eines anderen Jahres mit einer prozentualen Änderung.
	/// </summary>
	[TUnitName("unitFormDuengemittelPreise")]
	public class TFormDuengemittelPreise : TFormStandard
	{
		private Container Components;
		private DataSet ds;
		/// <summary>
		/// Holds one row per active fertilizer for the year loaded last. Brutto is only computed;
		/// PREIS, MwSt and LETZTEAENDERUNG are what Save writes back.
		/// </summary>
		private DataTable dtDuengemittel_Preise;
		private DataColumn DataColumn1;
		private DataColumn DataColumn2;
		private DataColumn DataColumn3;
		private DataColumn DataColumn4;
		private DataColumn DataColumn5;
		private GridControl grdDuengemittel_Preise;
		private GridView gvDuengemittel_Preise;
		private DataColumn DataColumn6;
		private GridColumn colDuengemittelID;
		private GridColumn colBezeichnung;
		private GridColumn colPreis;
		private GridColumn colMwSt;
		private GridColumn colBrutto;
		private GridColumn colNr;
		private RepositoryItemTextEdit txtNetto;
		private RepositoryItemTextEdit txtMwSt;
		private RepositoryItemTextEdit txtBrutto;
		private PanelControl PanelControl1;
		private System.Windows.Forms.Label Label1;
		private SpinEdit spnErntejahr;
		private FbDataAdapter daDuengemittel_Preise;
		private FbCommand comDuengemittel_Preise;
		private FbCommand comDuengemittel_PreiseINSERT;
		private FbCommand comDuengemittel_PreiseUPDATE;
		private FbCommand comDuengemittel_PreiseDELETE;
		private PanelControl PanelControl2;
		private SimpleButton btnSchliessen;
		private SimpleButton btnVorjahr;
		private DataColumn DataColumn7;
		private GridColumn colLETZTEAENDERUNG;
		private RepositoryItemTextEdit RepositoryItemTextEdit1;

		/// <summary>
		/// Last VAT rate typed into a VAT cell. It starts at 0 and is copied into rows whose VAT is
		/// 0 when they gain focus.
		/// </summary>
		internal decimal LastMwSt;

		/// <summary>
		/// Public so the caller can supply a connection. Load attaches whatever instance is here at
		/// that moment to all four adapter commands, and Save and the copy button start their
		/// transactions on it.
		/// </summary>
		public FbConnection fbCon;

		/// <summary>
		/// The SELECT left-joins the chosen year's prices onto every fertilizer with AKTIV = 1, so
		/// a product without a price still gets a row with empty price fields. Brutto is computed
		/// as PREIS * (1 + MWST / 100), and the year spinner is limited to 2000–3000.
		/// </summary>
		private void InitializeComponent()
		{
			ds = new DataSet();
			dtDuengemittel_Preise = new DataTable();
			DataColumn1 = new DataColumn();
			DataColumn2 = new DataColumn();
			DataColumn3 = new DataColumn();
			DataColumn4 = new DataColumn();
			DataColumn5 = new DataColumn();
			DataColumn6 = new DataColumn();
			DataColumn7 = new DataColumn();
			grdDuengemittel_Preise = new GridControl();
			gvDuengemittel_Preise = new GridView();
			colDuengemittelID = new GridColumn();
			colNr = new GridColumn();
			colBezeichnung = new GridColumn();
			colPreis = new GridColumn();
			txtNetto = new RepositoryItemTextEdit();
			colMwSt = new GridColumn();
			txtMwSt = new RepositoryItemTextEdit();
			colBrutto = new GridColumn();
			txtBrutto = new RepositoryItemTextEdit();
			colLETZTEAENDERUNG = new GridColumn();
			RepositoryItemTextEdit1 = new RepositoryItemTextEdit();
			fbCon = new FbConnection();
			PanelControl1 = new PanelControl();
			spnErntejahr = new SpinEdit();
			Label1 = new System.Windows.Forms.Label();
			daDuengemittel_Preise = new FbDataAdapter();
			comDuengemittel_PreiseDELETE = new FbCommand();
			comDuengemittel_PreiseINSERT = new FbCommand();
			comDuengemittel_Preise = new FbCommand();
			comDuengemittel_PreiseUPDATE = new FbCommand();
			PanelControl2 = new PanelControl();
			btnVorjahr = new SimpleButton();
			btnSchliessen = new SimpleButton();
			((System.ComponentModel.ISupportInitialize)ds).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtDuengemittel_Preise).BeginInit();
			((System.ComponentModel.ISupportInitialize)grdDuengemittel_Preise).BeginInit();
			((System.ComponentModel.ISupportInitialize)gvDuengemittel_Preise).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtNetto).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtMwSt).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtBrutto).BeginInit();
			((System.ComponentModel.ISupportInitialize)RepositoryItemTextEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)PanelControl1).BeginInit();
			((System.Windows.Forms.Control)PanelControl1).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)spnErntejahr.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)PanelControl2).BeginInit();
			((System.Windows.Forms.Control)PanelControl2).SuspendLayout();
			SuspendLayout();
			ds.DataSetName = "NewDataSet";
			ds.Locale = new System.Globalization.CultureInfo("de-DE");
			ds.Tables.AddRange(new DataTable[1] { dtDuengemittel_Preise });
			dtDuengemittel_Preise.Columns.AddRange(new DataColumn[7] { DataColumn1, DataColumn2, DataColumn3, DataColumn4, DataColumn5, DataColumn6, DataColumn7 });
			dtDuengemittel_Preise.TableName = "Duengemittel_Preise";
			DataColumn1.ColumnName = "DUENGEMITTELID";
			DataColumn1.DataType = typeof(int);
			DataColumn2.ColumnName = "Bezeichnung";
			DataColumn3.ColumnName = "PREIS";
			DataColumn3.DataType = typeof(decimal);
			DataColumn4.Caption = "MwSt";
			DataColumn4.ColumnName = "MwSt";
			DataColumn4.DataType = typeof(decimal);
			DataColumn5.ColumnName = "Brutto";
			DataColumn5.DataType = typeof(decimal);
			DataColumn6.ColumnName = "Nr";
			DataColumn6.DataType = typeof(int);
			DataColumn7.ColumnName = "LETZTEAENDERUNG";
			DataColumn7.DataType = typeof(DateTime);
			grdDuengemittel_Preise.DataSource = dtDuengemittel_Preise;
			((System.Windows.Forms.Control)grdDuengemittel_Preise).Dock = DockStyle.Fill;
			((System.Windows.Forms.Control)grdDuengemittel_Preise.EmbeddedNavigator).Name = "";
			((System.Windows.Forms.Control)grdDuengemittel_Preise).Location = new Point(0, 32);
			grdDuengemittel_Preise.MainView = gvDuengemittel_Preise;
			((System.Windows.Forms.Control)grdDuengemittel_Preise).Name = "grdDuengemittel_Preise";
			grdDuengemittel_Preise.RepositoryItems.AddRange(new RepositoryItem[4] { txtNetto, txtMwSt, txtBrutto, RepositoryItemTextEdit1 });
			((System.Windows.Forms.Control)grdDuengemittel_Preise).Size = new Size(720, 252);
			((System.Windows.Forms.Control)grdDuengemittel_Preise).TabIndex = 0;
			grdDuengemittel_Preise.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { gvDuengemittel_Preise });
			gvDuengemittel_Preise.Columns.AddRange(new GridColumn[7] { colDuengemittelID, colNr, colBezeichnung, colPreis, colMwSt, colBrutto, colLETZTEAENDERUNG });
			((DevExpress.XtraGrid.Views.Base.BaseView)gvDuengemittel_Preise).GridControl = grdDuengemittel_Preise;
			((DevExpress.XtraGrid.Views.Base.BaseView)gvDuengemittel_Preise).Name = "gvDuengemittel_Preise";
			gvDuengemittel_Preise.OptionsView.ShowGroupPanel = false;
			gvDuengemittel_Preise.FocusedRowChanged += gvDuengemittel_Preise_FocusedRowChanged;
			colDuengemittelID.Caption = "DUENGEMITTELID";
			colDuengemittelID.FieldName = "DUENGEMITTELID";
			colDuengemittelID.Name = "colDuengemittelID";
			colDuengemittelID.OptionsColumn.AllowEdit = false;
			colDuengemittelID.OptionsColumn.AllowFocus = false;
			colNr.Caption = "Nr";
			colNr.FieldName = "Nr";
			colNr.Name = "colNr";
			colNr.OptionsColumn.AllowEdit = false;
			colNr.OptionsColumn.AllowFocus = false;
			colNr.Visible = true;
			colNr.VisibleIndex = 0;
			colNr.Width = 74;
			colBezeichnung.Caption = "Bezeichnung";
			colBezeichnung.FieldName = "Bezeichnung";
			colBezeichnung.Name = "colBezeichnung";
			colBezeichnung.OptionsColumn.AllowEdit = false;
			colBezeichnung.OptionsColumn.AllowFocus = false;
			colBezeichnung.Visible = true;
			colBezeichnung.VisibleIndex = 1;
			colBezeichnung.Width = 214;
			colPreis.Caption = "Netto";
			colPreis.ColumnEdit = txtNetto;
			colPreis.FieldName = "PREIS";
			colPreis.Name = "colPreis";
			colPreis.Visible = true;
			colPreis.VisibleIndex = 2;
			colPreis.Width = 135;
			((RepositoryItem)txtNetto).AutoHeight = false;
			txtNetto.Mask.EditMask = "####0.00";
			txtNetto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtNetto.Mask.UseMaskAsDisplayFormat = true;
			((RepositoryItem)txtNetto).Name = "txtNetto";
			((RepositoryItem)txtNetto).EditValueChanged += txtNetto_EditValueChanged;
			colMwSt.Caption = "MwSt";
			colMwSt.ColumnEdit = txtMwSt;
			colMwSt.FieldName = "MwSt";
			colMwSt.Name = "colMwSt";
			colMwSt.Visible = true;
			colMwSt.VisibleIndex = 3;
			colMwSt.Width = 135;
			((RepositoryItem)txtMwSt).AutoHeight = false;
			txtMwSt.Mask.EditMask = "####0.00";
			txtMwSt.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtMwSt.Mask.UseMaskAsDisplayFormat = true;
			((RepositoryItem)txtMwSt).Name = "txtMwSt";
			((RepositoryItem)txtMwSt).EditValueChanged += txtMwSt_EditValueChanged;
			colBrutto.Caption = "Brutto";
			colBrutto.ColumnEdit = txtBrutto;
			colBrutto.FieldName = "Brutto";
			colBrutto.Name = "colBrutto";
			colBrutto.Visible = true;
			colBrutto.VisibleIndex = 4;
			colBrutto.Width = 141;
			((RepositoryItem)txtBrutto).AutoHeight = false;
			txtBrutto.Mask.EditMask = "####0.00";
			txtBrutto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtBrutto.Mask.UseMaskAsDisplayFormat = true;
			((RepositoryItem)txtBrutto).Name = "txtBrutto";
			((RepositoryItem)txtBrutto).EditValueChanged += txtBrutto_EditValueChanged;
			colLETZTEAENDERUNG.Caption = "Letzte Änderung";
			colLETZTEAENDERUNG.ColumnEdit = this.RepositoryItemTextEdit1;
			colLETZTEAENDERUNG.FieldName = "LETZTEAENDERUNG";
			colLETZTEAENDERUNG.Name = "colLETZTEAENDERUNG";
			colLETZTEAENDERUNG.OptionsColumn.AllowEdit = false;
			colLETZTEAENDERUNG.OptionsColumn.AllowFocus = false;
			colLETZTEAENDERUNG.Visible = true;
			colLETZTEAENDERUNG.VisibleIndex = 5;
			((RepositoryItem)RepositoryItemTextEdit1).AutoHeight = false;
			this.RepositoryItemTextEdit1.Mask.EditMask = "dd.MM.yyyy hh:mm:ss";
			((RepositoryItem)RepositoryItemTextEdit1).Name = "RepositoryItemTextEdit1";
			((System.Windows.Forms.Control)PanelControl1).Controls.Add(spnErntejahr);
			((System.Windows.Forms.Control)PanelControl1).Controls.Add(Label1);
			((System.Windows.Forms.Control)PanelControl1).Dock = DockStyle.Top;
			((System.Windows.Forms.Control)PanelControl1).Location = new Point(0, 0);
			((System.Windows.Forms.Control)PanelControl1).Name = "PanelControl1";
			((System.Windows.Forms.Control)PanelControl1).Size = new Size(720, 32);
			((System.Windows.Forms.Control)PanelControl1).TabIndex = 1;
			((System.Windows.Forms.Control)PanelControl1).Text = "PanelControl1";
			((BaseEdit)spnErntejahr).EditValue = 2000m;
			((System.Windows.Forms.Control)spnErntejahr).Location = new Point(72, 8);
			((System.Windows.Forms.Control)spnErntejahr).Name = "spnErntejahr";
			((RepositoryItemButtonEdit)spnErntejahr.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton() });
			((RepositoryItemTextEdit)spnErntejahr.Properties).Mask.EditMask = "0000";
			((RepositoryItemTextEdit)spnErntejahr.Properties).Mask.UseMaskAsDisplayFormat = true;
			spnErntejahr.Properties.MaxValue = 3000m;
			spnErntejahr.Properties.MinValue = 2000m;
			((System.Windows.Forms.Control)spnErntejahr).Size = new Size(64, 20);
			((System.Windows.Forms.Control)spnErntejahr).TabIndex = 1;
			((BaseEdit)spnErntejahr).EditValueChanging += spnErntejahr_EditValueChanging;
			((BaseEdit)spnErntejahr).EditValueChanged += spnErntejahr_EditValueChanged;
			((System.Windows.Forms.Control)Label1).Location = new Point(8, 8);
			((System.Windows.Forms.Control)Label1).Name = "Label1";
			((System.Windows.Forms.Control)Label1).Size = new Size(56, 16);
			((System.Windows.Forms.Control)Label1).TabIndex = 0;
			((System.Windows.Forms.Control)Label1).Text = "Erntejahr:";
			daDuengemittel_Preise.DeleteCommand = comDuengemittel_PreiseDELETE;
			daDuengemittel_Preise.InsertCommand = comDuengemittel_PreiseINSERT;
			daDuengemittel_Preise.SelectCommand = comDuengemittel_Preise;
			daDuengemittel_Preise.UpdateCommand = comDuengemittel_PreiseUPDATE;
			daDuengemittel_Preise.RowUpdating += daDuengemittel_Preise_RowUpdating;
			comDuengemittel_PreiseDELETE.Parameters.Add(new FbParameter("@DUENGEMITTELID", FbDbType.Integer, 0, ParameterDirection.Input, false, 0, 0, "DUENGEMITTELID", DataRowVersion.Current, null));
			comDuengemittel_PreiseDELETE.Parameters.Add(new FbParameter("@ERNTEJAHR", FbDbType.Integer));
			comDuengemittel_PreiseINSERT.CommandText = "INSERT INTO DUENGEMITTEL_PREISE (DUENGEMITTELID, ERNTEJAHR, PREIS, MWST, LETZTEAENDERUNG) VALUES (@DUENGEMITTELID, @ERNTEJAHR, @NETTO, @MWST, @LETZTEAENDERUNG) ";
			comDuengemittel_PreiseINSERT.Parameters.Add(new FbParameter("@DUENGEMITTELID", FbDbType.Integer, 0, ParameterDirection.Input, false, 0, 0, "ID", DataRowVersion.Current, null));
			comDuengemittel_PreiseINSERT.Parameters.Add(new FbParameter("@ERNTEJAHR", FbDbType.Integer));
			comDuengemittel_PreiseINSERT.Parameters.Add(new FbParameter("@NETTO", FbDbType.Float, 0, ParameterDirection.Input, false, 0, 0, "NETTO", DataRowVersion.Current, null));
			comDuengemittel_PreiseINSERT.Parameters.Add(new FbParameter("@MWST", FbDbType.Float, 0, ParameterDirection.Input, false, 0, 0, "MWST", DataRowVersion.Current, null));
			comDuengemittel_PreiseINSERT.Parameters.Add(new FbParameter("@LETZTEAENDERUNG", FbDbType.TimeStamp));
			comDuengemittel_Preise.CommandText = "SELECT D.ID AS DUENGEMITTELID, D.NR, D.BEZEICHNUNG, DP.PREIS, DP.MWST, DP.PREIS * (1 + (DP.MWST / 100)) AS BRUTTO, DP.LETZTEAENDERUNG FROM DUENGEMITTEL D LEFT OUTER JOIN DUENGEMITTEL_PREISE DP ON (DP.DUENGEMITTELID = D.ID AND DP.ERNTEJAHR = @ERNTEJAHR) WHERE D.AKTIV = 1";
			comDuengemittel_Preise.Parameters.Add(new FbParameter("@ERNTEJAHR", FbDbType.Integer));
			comDuengemittel_PreiseUPDATE.CommandText = "UPDATE DUENGEMITTEL_PREISE SET PREIS = @NETTO, MWST = @MWST, LETZTEAENDERUNG = @LETZTEAENDERUNG WHERE DUENGEMITTELID = @DUENGEMITTELID AND ERNTEJAHR = @ERNTEJAHR";
			comDuengemittel_PreiseUPDATE.Parameters.Add(new FbParameter("@DUENGEMITTELID", FbDbType.Integer, 0, ParameterDirection.Input, false, 0, 0, "DUENGEMITTELID", DataRowVersion.Current, null));
			comDuengemittel_PreiseUPDATE.Parameters.Add(new FbParameter("@ERNTEJAHR", FbDbType.Integer));
			comDuengemittel_PreiseUPDATE.Parameters.Add(new FbParameter("@NETTO", FbDbType.Float, 0, ParameterDirection.Input, false, 0, 0, "NETTO", DataRowVersion.Current, null));
			comDuengemittel_PreiseUPDATE.Parameters.Add(new FbParameter("@MWST", FbDbType.Float, 0, ParameterDirection.Input, false, 0, 0, "MWST", DataRowVersion.Current, null));
			comDuengemittel_PreiseUPDATE.Parameters.Add(new FbParameter("@LETZTEAENDERUNG", FbDbType.TimeStamp));
			((System.Windows.Forms.Control)PanelControl2).Controls.Add(btnVorjahr);
			((System.Windows.Forms.Control)PanelControl2).Controls.Add(btnSchliessen);
			((System.Windows.Forms.Control)PanelControl2).Dock = DockStyle.Bottom;
			((System.Windows.Forms.Control)PanelControl2).Location = new Point(0, 284);
			((System.Windows.Forms.Control)PanelControl2).Name = "PanelControl2";
			((System.Windows.Forms.Control)PanelControl2).Size = new Size(720, 40);
			((System.Windows.Forms.Control)PanelControl2).TabIndex = 2;
			((System.Windows.Forms.Control)PanelControl2).Text = "PanelControl2";
			((System.Windows.Forms.Control)btnVorjahr).Location = new Point(8, 5);
			((System.Windows.Forms.Control)btnVorjahr).Name = "btnVorjahr";
			((System.Windows.Forms.Control)btnVorjahr).Size = new Size(184, 32);
			((System.Windows.Forms.Control)btnVorjahr).TabIndex = 6;
			((System.Windows.Forms.Control)btnVorjahr).Text = "Daten aus Vorjahr übernehmen";
			((System.Windows.Forms.Control)btnVorjahr).Click += btnVorjahr_Click;
			((System.Windows.Forms.Control)btnSchliessen).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			((System.Windows.Forms.Control)btnSchliessen).Location = new Point(616, 5);
			((System.Windows.Forms.Control)btnSchliessen).Name = "btnSchliessen";
			((System.Windows.Forms.Control)btnSchliessen).Size = new Size(96, 32);
			((System.Windows.Forms.Control)btnSchliessen).TabIndex = 5;
			((System.Windows.Forms.Control)btnSchliessen).Text = "&Schließen";
			((System.Windows.Forms.Control)btnSchliessen).Click += btnSchliessen_Click;
			AutoScaleBaseSize = new Size(5, 13);
			base.ClientSize = new Size(720, 324);
			base.Controls.Add(grdDuengemittel_Preise);
			base.Controls.Add(PanelControl2);
			base.Controls.Add(PanelControl1);
			base.Name = "TFormDuengemittelPreise";
			Text = "Düngemittelpreise";
			base.Closing += FormDuengemittelPreise_Closing;
			base.Load += FormDuengemittelPreise_Load;
			((System.ComponentModel.ISupportInitialize)ds).EndInit();
			((System.ComponentModel.ISupportInitialize)dtDuengemittel_Preise).EndInit();
			((System.ComponentModel.ISupportInitialize)grdDuengemittel_Preise).EndInit();
			((System.ComponentModel.ISupportInitialize)gvDuengemittel_Preise).EndInit();
			((System.ComponentModel.ISupportInitialize)txtNetto).EndInit();
			((System.ComponentModel.ISupportInitialize)txtMwSt).EndInit();
			((System.ComponentModel.ISupportInitialize)txtBrutto).EndInit();
			((System.ComponentModel.ISupportInitialize)RepositoryItemTextEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)PanelControl1).EndInit();
			((System.Windows.Forms.Control)PanelControl1).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)spnErntejahr.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)PanelControl2).EndInit();
			((System.Windows.Forms.Control)PanelControl2).ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Setting the spinner to the current year at the end fires EditValueChanged and thus the
		/// first load, so the connection has to be attached before that.
		/// </summary>
		private void FormDuengemittelPreise_Load(object sender, EventArgs e)
		{
			daDuengemittel_Preise.SelectCommand.Connection = fbCon;
			daDuengemittel_Preise.DeleteCommand.Connection = fbCon;
			daDuengemittel_Preise.InsertCommand.Connection = fbCon;
			daDuengemittel_Preise.UpdateCommand.Connection = fbCon;
			((BaseEdit)spnErntejahr).EditValue = DateUtils.YearOf(DateUtils.Today());
		}

		private void spnErntejahr_EditValueChanged(object sender, EventArgs e)
		{
			// Runs after EditValueChanging has already saved the edits made for the previous year.
			RefreshDuengemittel_Preise();
		}

		/// <summary>
		/// The new value is read from the active editor because the cell has not been posted yet;
		/// for example, Netto 100 with MwSt 7 gives Brutto 100 * 1.07 = 107.
		/// </summary>
		private void txtNetto_EditValueChanged(object sender, EventArgs e)
		{
			decimal Neu = UnitCommon.Units.UnitCommon.ConvertFloat(gvDuengemittel_Preise.ActiveEditor.EditValue);
			decimal MwSt = UnitCommon.Units.UnitCommon.ConvertFloat(gvDuengemittel_Preise.GetFocusedRowCellValue(colMwSt));
			gvDuengemittel_Preise.SetFocusedRowCellValue(colBrutto, Neu * (1 + MwSt / 100));
			SetLetzteAenderung();
		}

		/// <summary>
		/// Also remembers the rate in LastMwSt so that rows focused later with a VAT of 0 take it
		/// over.
		/// </summary>
		private void txtMwSt_EditValueChanged(object sender, EventArgs e)
		{
			LastMwSt = UnitCommon.Units.UnitCommon.ConvertFloat(gvDuengemittel_Preise.ActiveEditor.EditValue);
			decimal Preis = UnitCommon.Units.UnitCommon.ConvertFloat(gvDuengemittel_Preise.GetFocusedRowCellValue(colPreis));
			gvDuengemittel_Preise.SetFocusedRowCellValue(colBrutto, Preis * (1 + LastMwSt / 100));
			SetLetzteAenderung();
		}

		/// <summary>
		/// Inverse of the Netto case: Brutto 119 at 19 % gives 119 / 1.19 = 100 Netto, and with
		/// MwSt 0 Netto equals Brutto.
		/// </summary>
		private void txtBrutto_EditValueChanged(object sender, EventArgs e)
		{
			decimal Neu = UnitCommon.Units.UnitCommon.ConvertFloat(gvDuengemittel_Preise.ActiveEditor.EditValue);
			decimal MwSt = UnitCommon.Units.UnitCommon.ConvertFloat(gvDuengemittel_Preise.GetFocusedRowCellValue(colMwSt));
			gvDuengemittel_Preise.SetFocusedRowCellValue(colPreis, Neu / (1 + MwSt / 100));
			SetLetzteAenderung();
		}

		private void daDuengemittel_Preise_RowUpdating(object sender, FbRowUpdatingEventArgs e)
		{
			e.Command.Parameters.RemoveAt("@ERNTEJAHR");
			e.Command.Parameters.Add("@ERNTEJAHR", FbDbType.Integer).Value = ((BaseEdit)spnErntejahr).EditValue;
		}

		/// <summary>
		/// Fires before the spinner takes the new value, so Save, which reads the year from the
		/// spinner, still writes to the year the edits belong to. The reload in EditValueChanged
		/// would otherwise discard those edits.
		/// </summary>
		private void spnErntejahr_EditValueChanging(object sender, ChangingEventArgs e)
		{
			if (dtDuengemittel_Preise.GetChanges() != null)
			{
				Save();
			}
		}

		/// <summary>
		/// Saves on every close; Save does no database work when nothing has changed.
		/// </summary>
		private void FormDuengemittelPreise_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Save();
		}

		/// <summary>
		/// Only a VAT that converts to 0 is replaced, and setting it marks the row as changed for
		/// Save. Until a rate has been typed, LastMwSt is 0 and nothing changes.
		/// </summary>
		private void gvDuengemittel_Preise_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if (UnitCommon.Units.UnitCommon.ConvertFloat(gvDuengemittel_Preise.GetFocusedRowCellValue(colMwSt)) == 0)
			{
				gvDuengemittel_Preise.SetFocusedRowCellValue(colMwSt, LastMwSt);
			}
		}

		/// <summary>
		/// When the form is shown with ShowDialog, setting DialogResult closes it, and the Closing
		/// handler then saves.
		/// </summary>
		private void btnSchliessen_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
		}

		private void btnVorjahr_Click(object sender, EventArgs e)
		{
			int oldYear = UnitCommon.Units.UnitCommon.ConvertInt(((BaseEdit)spnErntejahr).EditValue);
			TFormJahrSelect tFormJahrSelect = new TFormJahrSelect();
			try
			{
				// The selection dialog starts at the year before the displayed one.
				tFormJahrSelect.Jahr = UnitCommon.Units.UnitCommon.ConvertInt(((BaseEdit)spnErntejahr).EditValue) - 1;
				if (tFormJahrSelect.ShowDialog(this) == DialogResult.OK)
				{
					int jahr = tFormJahrSelect.Jahr;
					decimal aenderung = tFormJahrSelect.Aenderung;
					// Copying a year onto itself would delete its prices before reading them and
					// leave the year empty.
					if (jahr == oldYear)
					{
						MessageBox.Show(this, "Das gewählte Jahr muss ein anderes sein, als das aktuell ausgewählte Jahr!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					if (MessageBox.Show(this, "Möchten Sie wirklich die Daten aus dem Jahr " + oldYear + " mit den Daten aus dem Jahr " + jahr + " ersetzen?\r\nDie Daten aus dem Jahr " + oldYear + " werden dabei unwiederbringlich überschrieben!", "Daten übernehmen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// The delete and the copy share one transaction, so on failure both are
						// rolled back and the exception is rethrown.
						FbTransaction fbTransaction = fbCon.BeginTransaction();
						FbCommand fbCommand = new FbCommand("DELETE FROM DUENGEMITTEL_PREISE WHERE ERNTEJAHR = @ERNTEJAHR", fbCon, fbTransaction);
						// An Aenderung of 5 turns a source price of 80 into 80 * 1.05 = 84, VAT is
						// copied unchanged, and the timestamp is the server's. Products without a
						// price in the source year end with no price row for the target year,
						// because the DELETE removes every row of that year.
						FbCommand fbCommand2 = new FbCommand("INSERT INTO DUENGEMITTEL_PREISE (DUENGEMITTELID, ERNTEJAHR, PREIS, MWST, LETZTEAENDERUNG)  SELECT DUENGEMITTELID, CAST(@ERNTEJAHR_ZIEL AS INTEGER) AS ERNTEJAHR, PREIS * (1 + CAST(@AENDERUNG AS NUMERIC(15,3)) / 100) AS PREIS, MWST, CURRENT_TIMESTAMP AS LETZTEAENDERUNG FROM DUENGEMITTEL_PREISE WHERE ERNTEJAHR = @ERNTEJAHR_QUELL", fbCon, fbTransaction);
						try
						{
							fbCommand.Parameters.Add("@ERNTEJAHR", FbDbType.Integer).Value = oldYear;
							fbCommand.ExecuteNonQuery();
							fbCommand2.Parameters.Add("@ERNTEJAHR_ZIEL", FbDbType.Integer).Value = oldYear;
							fbCommand2.Parameters.Add("@ERNTEJAHR_QUELL", FbDbType.Integer).Value = jahr;
							fbCommand2.Parameters.Add("@AENDERUNG", FbDbType.Float).Value = aenderung;
							fbCommand2.ExecuteNonQuery();
							fbTransaction.Commit();
						}
						catch
						{
							fbTransaction.Rollback();
							throw;
						}
						fbTransaction.Dispose();
						fbCommand2.Dispose();
						fbCommand.Dispose();
						// Reloading drops pending grid edits of the current year and shows the
						// copied prices.
						RefreshDuengemittel_Preise();
					}
				}
			}
			finally
			{
				tFormJahrSelect.Dispose();
			}
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && Components != null)
			{
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}

		/// <summary>
		/// Clear removes all rows, including unsaved edits, before Fill loads the year from the
		/// spinner; Fill opens and closes the connection itself if it is closed.
		/// </summary>
		internal void RefreshDuengemittel_Preise()
		{
			dtDuengemittel_Preise.Clear();
			comDuengemittel_Preise.Parameters["@ERNTEJAHR"].Value = ((BaseEdit)spnErntejahr).EditValue;
			daDuengemittel_Preise.Fill(dtDuengemittel_Preise);
		}

		/// <summary>
		/// Stamps the focused row; Save later writes this value to LETZTEAENDERUNG.
		/// </summary>
		internal void SetLetzteAenderung()
		{
			gvDuengemittel_Preise.SetFocusedRowCellValue(colLETZTEAENDERUNG, SysUtils.Now());
		}

		internal void Save()
		{
			// Hands the value of the cell being edited to its row before GetChanges is read.
			gvDuengemittel_Preise.PostEditor();
			if (((System.Windows.Forms.Control)spnErntejahr).CanFocus)
			{
				((System.Windows.Forms.Control)spnErntejahr).Focus();
			}
			// GetChanges gives null when nothing changed; the null-conditional comparison below is
			// then false and no transaction is started.
			DataTable dataTable = dtDuengemittel_Preise.GetChanges();
			FbCommand fbCommand = new FbCommand();
			FbDataReader fbDataReader = null;
			FbTransaction fbTransaction = null;
			try
			{
				if (dataTable?.Rows.Count > 0)
				{
					fbTransaction = fbCon.BeginTransaction();
					comDuengemittel_PreiseUPDATE.Transaction = fbTransaction;
					comDuengemittel_PreiseINSERT.Transaction = fbTransaction;
					fbCommand.Connection = fbCon;
					fbCommand.Transaction = fbTransaction;
					// The count decides for each changed row whether a price row for this
					// fertilizer and year already exists (UPDATE) or not (INSERT).
					fbCommand.CommandText = "SELECT COUNT(*) FROM DUENGEMITTEL_PREISE WHERE DUENGEMITTELID = @DUENGEMITTELID AND ERNTEJAHR = @ERNTEJAHR";
					fbCommand.Parameters.Add("@DUENGEMITTELID", FbDbType.Integer);
					fbCommand.Parameters.Add("@ERNTEJAHR", FbDbType.Integer);
					for (int i = 0; i < dataTable.Rows.Count; i++)
					{
						fbCommand.Parameters["@DUENGEMITTELID"].Value = dataTable.Rows[i]["DUENGEMITTELID"];
						fbCommand.Parameters["@ERNTEJAHR"].Value = ((BaseEdit)spnErntejahr).EditValue;
						fbDataReader = fbCommand.ExecuteReader();
						// Stays true if the count query returns no row, which sends the row to
						// UPDATE.
						bool flag = true;
						if (fbDataReader.Read())
						{
							flag = fbDataReader.GetInt32(0) > 0;
						}
						fbDataReader.Close();
						if (flag)
						{
							comDuengemittel_PreiseUPDATE.Parameters["@DUENGEMITTELID"].Value = dataTable.Rows[i]["DUENGEMITTELID"];
							comDuengemittel_PreiseUPDATE.Parameters["@ERNTEJAHR"].Value = ((BaseEdit)spnErntejahr).EditValue;
							comDuengemittel_PreiseUPDATE.Parameters["@NETTO"].Value = dataTable.Rows[i]["PREIS"];
							comDuengemittel_PreiseUPDATE.Parameters["@MWST"].Value = dataTable.Rows[i]["MWST"];
							comDuengemittel_PreiseUPDATE.Parameters["@LETZTEAENDERUNG"].Value = dataTable.Rows[i]["LETZTEAENDERUNG"];
							comDuengemittel_PreiseUPDATE.ExecuteNonQuery();
						}
						else
						{
							comDuengemittel_PreiseINSERT.Parameters["@DUENGEMITTELID"].Value = dataTable.Rows[i]["DUENGEMITTELID"];
							comDuengemittel_PreiseINSERT.Parameters["@ERNTEJAHR"].Value = ((BaseEdit)spnErntejahr).EditValue;
							comDuengemittel_PreiseINSERT.Parameters["@NETTO"].Value = dataTable.Rows[i]["PREIS"];
							comDuengemittel_PreiseINSERT.Parameters["@MWST"].Value = dataTable.Rows[i]["MWST"];
							comDuengemittel_PreiseINSERT.Parameters["@LETZTEAENDERUNG"].Value = dataTable.Rows[i]["LETZTEAENDERUNG"];
							comDuengemittel_PreiseINSERT.ExecuteNonQuery();
						}
					}
					// All rows are committed together; if a command throws, Commit is skipped and
					// the finally block only disposes the objects.
					fbTransaction.Commit();
				}
			}
			finally
			{
				dataTable?.Dispose();
				fbCommand.Dispose();
				fbDataReader?.Dispose();
				fbTransaction?.Dispose();
			}
		}

		public TFormDuengemittelPreise()
		{
			InitializeComponent();
			LastMwSt = 0;
		}

		/// <summary>
		/// Forces the static initializer of the unit class to run before this form is used.
		/// </summary>
		static TFormDuengemittelPreise()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(unitFormDuengemittelPreise.Units.unitFormDuengemittelPreise).TypeHandle);
		}

		/// <summary>
		/// Empty override, so entering the grid triggers no action on this form.
		/// </summary>
		public override void gridEnterHandler(object sender, EventArgs e)
		{
		}
	}
}
