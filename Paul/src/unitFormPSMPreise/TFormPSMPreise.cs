/*
 * Shows every active PSM row for the year chosen in the spinner, with its net price, VAT rate,
 * computed gross price and last change time, and writes edits back to the Firebird tables PSM and
 * PSM_PREISE. Setting the spinner reloads the grid through RefreshPSM_Preise. Its left join lists
 * PSM rows even when they have no price for that year yet. Editing net, VAT or gross recomputes
 * the linked value and stamps the row's change time. Save writes each changed row with UPDATE or
 * INSERT inside one transaction, and runs before the year changes and on closing. The copy button
 * replaces the current year's prices with another year's prices, scaled by a percentage.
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

namespace unitFormPSMPreise
{
	[TUnitName("unitFormPSMPreise")]
	public class TFormPSMPreise : TFormStandard
	{
		private Container Components;
		private DataSet ds;
		private DataTable dtPSM_Preise;
		private DataColumn DataColumn1;
		private DataColumn DataColumn2;
		private DataColumn DataColumn3;
		private DataColumn DataColumn4;
		private DataColumn DataColumn5;
		private GridControl grdPSM_Preise;
		private GridView gvPSM_Preise;
		private DataColumn DataColumn6;
		private GridColumn colPSMID;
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
		private FbDataAdapter daPSM_Preise;
		private FbCommand comPSM_Preise;
		private FbCommand comPSM_PreiseINSERT;
		private FbCommand comPSM_PreiseUPDATE;
		private FbCommand comPSM_PreiseDELETE;
		private PanelControl PanelControl2;
		private SimpleButton btnSchliessen;
		private SimpleButton btnVorjahr;
		private DataColumn DataColumn7;
		private GridColumn colLETZTEAENDERUNG;
		private RepositoryItemTextEdit RepositoryItemTextEdit1;

		/// <summary>
		/// Last VAT rate typed into a cell; rows whose VAT is zero get this value when focused.
		/// </summary>
		internal decimal LastMwSt;

		/// <summary>
		/// Load attaches it to all four adapter commands, and Save and the copy button begin
		/// transactions on it. Nothing in this class opens it, so it must already be open.
		/// </summary>
		public FbConnection fbCon;

		private void InitializeComponent()
		{
			System.Resources.ResourceManager b = new System.Resources.ResourceManager(typeof(TFormPSMPreise));
			ds = new DataSet();
			dtPSM_Preise = new DataTable();
			DataColumn1 = new DataColumn();
			DataColumn2 = new DataColumn();
			DataColumn3 = new DataColumn();
			DataColumn4 = new DataColumn();
			DataColumn5 = new DataColumn();
			DataColumn6 = new DataColumn();
			DataColumn7 = new DataColumn();
			grdPSM_Preise = new GridControl();
			gvPSM_Preise = new GridView();
			colPSMID = new GridColumn();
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
			daPSM_Preise = new FbDataAdapter();
			comPSM_PreiseDELETE = new FbCommand();
			comPSM_PreiseINSERT = new FbCommand();
			comPSM_Preise = new FbCommand();
			comPSM_PreiseUPDATE = new FbCommand();
			PanelControl2 = new PanelControl();
			btnVorjahr = new SimpleButton();
			btnSchliessen = new SimpleButton();
			((System.ComponentModel.ISupportInitialize)ds).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtPSM_Preise).BeginInit();
			((System.ComponentModel.ISupportInitialize)grdPSM_Preise).BeginInit();
			((System.ComponentModel.ISupportInitialize)gvPSM_Preise).BeginInit();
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
			ds.Tables.AddRange(new DataTable[1] { dtPSM_Preise });
			dtPSM_Preise.Columns.AddRange(new DataColumn[7] { DataColumn1, DataColumn2, DataColumn3, DataColumn4, DataColumn5, DataColumn6, DataColumn7 });
			dtPSM_Preise.TableName = "PSM_Preise";
			DataColumn1.ColumnName = "PSMID";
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
			grdPSM_Preise.DataSource = dtPSM_Preise;
			((System.Windows.Forms.Control)grdPSM_Preise).Dock = DockStyle.Fill;
			((System.Windows.Forms.Control)grdPSM_Preise.EmbeddedNavigator).Name = "";
			((System.Windows.Forms.Control)grdPSM_Preise).Location = new Point(0, 32);
			grdPSM_Preise.MainView = gvPSM_Preise;
			((System.Windows.Forms.Control)grdPSM_Preise).Name = "grdPSM_Preise";
			grdPSM_Preise.RepositoryItems.AddRange(new RepositoryItem[4] { txtNetto, txtMwSt, txtBrutto, RepositoryItemTextEdit1 });
			((System.Windows.Forms.Control)grdPSM_Preise).Size = new Size(720, 252);
			((System.Windows.Forms.Control)grdPSM_Preise).TabIndex = 0;
			grdPSM_Preise.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { gvPSM_Preise });
			gvPSM_Preise.Columns.AddRange(new GridColumn[7] { colPSMID, colNr, colBezeichnung, colPreis, colMwSt, colBrutto, colLETZTEAENDERUNG });
			((DevExpress.XtraGrid.Views.Base.BaseView)gvPSM_Preise).GridControl = grdPSM_Preise;
			((DevExpress.XtraGrid.Views.Base.BaseView)gvPSM_Preise).Name = "gvPSM_Preise";
			gvPSM_Preise.OptionsView.ShowGroupPanel = false;
			gvPSM_Preise.FocusedRowChanged += gvPSM_Preise_FocusedRowChanged;
			colPSMID.Caption = "PSMID";
			colPSMID.FieldName = "PSMID";
			colPSMID.Name = "colPSMID";
			colPSMID.OptionsColumn.AllowEdit = false;
			colPSMID.OptionsColumn.AllowFocus = false;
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
			daPSM_Preise.DeleteCommand = comPSM_PreiseDELETE;
			daPSM_Preise.InsertCommand = comPSM_PreiseINSERT;
			daPSM_Preise.SelectCommand = comPSM_Preise;
			daPSM_Preise.UpdateCommand = comPSM_PreiseUPDATE;
			daPSM_Preise.RowUpdating += daPSM_Preise_RowUpdating;
			comPSM_PreiseDELETE.Parameters.Add(new FbParameter("@PSMID", FbDbType.Integer, 0, ParameterDirection.Input, false, 0, 0, "PSMID", DataRowVersion.Current, null));
			comPSM_PreiseDELETE.Parameters.Add(new FbParameter("@ERNTEJAHR", FbDbType.Integer));
			comPSM_PreiseINSERT.CommandText = "INSERT INTO PSM_PREISE (PSMID, ERNTEJAHR, PREIS, MWST, LETZTEAENDERUNG) VALUES (@PSMID, @ERNTEJAHR, @NETTO, @MWST, @LETZTEAENDERUNG) ";
			comPSM_PreiseINSERT.Parameters.Add(new FbParameter("@PSMID", FbDbType.Integer, 0, ParameterDirection.Input, false, 0, 0, "ID", DataRowVersion.Current, null));
			comPSM_PreiseINSERT.Parameters.Add(new FbParameter("@ERNTEJAHR", FbDbType.Integer));
			comPSM_PreiseINSERT.Parameters.Add(new FbParameter("@NETTO", FbDbType.Float, 0, ParameterDirection.Input, false, 0, 0, "NETTO", DataRowVersion.Current, null));
			comPSM_PreiseINSERT.Parameters.Add(new FbParameter("@MWST", FbDbType.Float, 0, ParameterDirection.Input, false, 0, 0, "MWST", DataRowVersion.Current, null));
			comPSM_PreiseINSERT.Parameters.Add(new FbParameter("@LETZTEAENDERUNG", FbDbType.TimeStamp));
			comPSM_Preise.CommandText = "SELECT\r\n    PSM.ID AS PSMID,\r\n    PSM.nr,\r\n    PSM.bezeichnung,\r\n    pp.preis,\r\n    pp.mwst, pp.preis * (1 + (pp.mwst / 100)) as brutto, pp.letzteaenderung\r\nFROM\r\n    PSM\r\nLEFT OUTER JOIN PSM_PREISE PP ON (PP.PSMID = PSM.ID AND PP.ERNTEJAHR = @ERNTEJAHR) WHERE PSM.AKTIV = 1";
			comPSM_Preise.Parameters.Add(new FbParameter("@ERNTEJAHR", FbDbType.Integer));
			comPSM_PreiseUPDATE.CommandText = "UPDATE PSM_PREISE SET PREIS = @NETTO, MWST = @MWST, LETZTEAENDERUNG = @LETZTEAENDERUNG WHERE PSMID = @PSMID AND ERNTEJAHR = @ERNTEJAHR";
			comPSM_PreiseUPDATE.Parameters.Add(new FbParameter("@PSMID", FbDbType.Integer, 0, ParameterDirection.Input, false, 0, 0, "PSMID", DataRowVersion.Current, null));
			comPSM_PreiseUPDATE.Parameters.Add(new FbParameter("@ERNTEJAHR", FbDbType.Integer));
			comPSM_PreiseUPDATE.Parameters.Add(new FbParameter("@NETTO", FbDbType.Float, 0, ParameterDirection.Input, false, 0, 0, "NETTO", DataRowVersion.Current, null));
			comPSM_PreiseUPDATE.Parameters.Add(new FbParameter("@MWST", FbDbType.Float, 0, ParameterDirection.Input, false, 0, 0, "MWST", DataRowVersion.Current, null));
			comPSM_PreiseUPDATE.Parameters.Add(new FbParameter("@LETZTEAENDERUNG", FbDbType.TimeStamp));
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
			btnSchliessen.Image = b.GetObject("btnSchliessen.Image") as Image;
			((System.Windows.Forms.Control)btnSchliessen).Location = new Point(616, 5);
			((System.Windows.Forms.Control)btnSchliessen).Name = "btnSchliessen";
			((System.Windows.Forms.Control)btnSchliessen).Size = new Size(96, 32);
			((System.Windows.Forms.Control)btnSchliessen).TabIndex = 5;
			((System.Windows.Forms.Control)btnSchliessen).Text = "&Schließen";
			((System.Windows.Forms.Control)btnSchliessen).Click += btnSchliessen_Click;
			AutoScaleBaseSize = new Size(5, 13);
			base.ClientSize = new Size(720, 324);
			base.Controls.Add(grdPSM_Preise);
			base.Controls.Add(PanelControl2);
			base.Controls.Add(PanelControl1);
			base.Name = "TFormPSMPreise";
			Text = "Pflanzenschutzmittelpreise";
			base.Closing += FormPSMPreise_Closing;
			base.Load += FormPSMPreise_Load;
			((System.ComponentModel.ISupportInitialize)ds).EndInit();
			((System.ComponentModel.ISupportInitialize)dtPSM_Preise).EndInit();
			((System.ComponentModel.ISupportInitialize)grdPSM_Preise).EndInit();
			((System.ComponentModel.ISupportInitialize)gvPSM_Preise).EndInit();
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
		/// Commands get the connection first, because setting the spinner next fires its changed
		/// handler, and that runs the select.
		/// </summary>
		private void FormPSMPreise_Load(object sender, EventArgs e)
		{
			daPSM_Preise.SelectCommand.Connection = fbCon;
			daPSM_Preise.DeleteCommand.Connection = fbCon;
			daPSM_Preise.InsertCommand.Connection = fbCon;
			daPSM_Preise.UpdateCommand.Connection = fbCon;
			((BaseEdit)spnErntejahr).EditValue = DateUtils.YearOf(DateUtils.Today());
		}

		private void spnErntejahr_EditValueChanged(object sender, EventArgs e)
		{
			RefreshPSM_Preise();
		}

		private void txtNetto_EditValueChanged(object sender, EventArgs e)
		{
			// Reads the editor's uncommitted value because the cell is not posted yet; gross = net
			// * (1 + VAT/100), so 100 at 19 gives 119.
			decimal Neu = UnitCommon.Units.UnitCommon.ConvertFloat(gvPSM_Preise.ActiveEditor.EditValue);
			decimal MwSt = UnitCommon.Units.UnitCommon.ConvertFloat(gvPSM_Preise.GetFocusedRowCellValue(colMwSt));
			gvPSM_Preise.SetFocusedRowCellValue(colBrutto, Neu * (1 + MwSt / 100));
			SetLetzteAenderung();
		}

		private void txtMwSt_EditValueChanged(object sender, EventArgs e)
		{
			// Remembered so that later rows with zero VAT can be prefilled in
			// gvPSM_Preise_FocusedRowChanged.
			LastMwSt = UnitCommon.Units.UnitCommon.ConvertFloat(gvPSM_Preise.ActiveEditor.EditValue);
			decimal Preis = UnitCommon.Units.UnitCommon.ConvertFloat(gvPSM_Preise.GetFocusedRowCellValue(colPreis));
			gvPSM_Preise.SetFocusedRowCellValue(colBrutto, Preis * (1 + LastMwSt / 100));
			SetLetzteAenderung();
		}

		private void txtBrutto_EditValueChanged(object sender, EventArgs e)
		{
			decimal Neu = UnitCommon.Units.UnitCommon.ConvertFloat(gvPSM_Preise.ActiveEditor.EditValue);
			decimal MwSt = UnitCommon.Units.UnitCommon.ConvertFloat(gvPSM_Preise.GetFocusedRowCellValue(colMwSt));
			// Inverse of the net handler: net = gross / (1 + VAT/100), so 119 at 19 gives 100.
			gvPSM_Preise.SetFocusedRowCellValue(colPreis, Neu / (1 + MwSt / 100));
			SetLetzteAenderung();
		}

		private void daPSM_Preise_RowUpdating(object sender, FbRowUpdatingEventArgs e)
		{
			// The year is not a table column, so the year parameter is rebuilt from the spinner
			// for every row the adapter writes.
			e.Command.Parameters.RemoveAt("@ERNTEJAHR");
			e.Command.Parameters.Add("@ERNTEJAHR", FbDbType.Integer).Value = ((BaseEdit)spnErntejahr).EditValue;
		}

		private void spnErntejahr_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// Runs before the spinner takes the new value; Save reads the year from the spinner,
			// so saving later would file the old year's edits under the new year.
			if (dtPSM_Preise.GetChanges() != null)
			{
				Save();
			}
		}

		private void FormPSMPreise_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Saves unconditionally; Save itself does nothing when there are no changes.
			Save();
		}

		private void gvPSM_Preise_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Setting the cell marks the row as changed, so Save will write it even if the user
			// typed nothing.
			if (UnitCommon.Units.UnitCommon.ConvertFloat(gvPSM_Preise.GetFocusedRowCellValue(colMwSt)) == 0)
			{
				gvPSM_Preise.SetFocusedRowCellValue(colMwSt, LastMwSt);
			}
		}

		private void btnSchliessen_Click(object sender, EventArgs e)
		{
			// Closing the dialog this way raises Closing, which saves.
			base.DialogResult = DialogResult.OK;
		}

		private void btnVorjahr_Click(object sender, EventArgs e)
		{
			// oldYear is the target year whose prices get replaced; the dialog proposes the year
			// before it as the source.
			int oldYear = UnitCommon.Units.UnitCommon.ConvertInt(((BaseEdit)spnErntejahr).EditValue);
			TFormJahrSelect tFormJahrSelect = new TFormJahrSelect();
			try
			{
				tFormJahrSelect.Jahr = UnitCommon.Units.UnitCommon.ConvertInt(((BaseEdit)spnErntejahr).EditValue) - 1;
				if (tFormJahrSelect.ShowDialog(this) == DialogResult.OK)
				{
					int jahr = tFormJahrSelect.Jahr;
					decimal aenderung = tFormJahrSelect.Aenderung;
					if (jahr == oldYear)
					{
						MessageBox.Show(this, "Das gewählte Jahr muss ein anderes sein, als das aktuell ausgewählte Jahr!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					if (MessageBox.Show(this, "Möchten Sie wirklich die Daten aus dem Jahr " + oldYear + " mit den Daten aus dem Jahr " + jahr + " ersetzen?\r\nDie Daten aus dem Jahr " + oldYear + " werden dabei unwiederbrindlich überschrieben!", "Daten übernehmen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// The delete and the insert share one transaction, so a failed insert
						// rolls back the delete as well.
						FbTransaction fbTransaction = fbCon.BeginTransaction();
						FbCommand fbCommand = new FbCommand("DELETE FROM PSM_PREISE WHERE ERNTEJAHR = @ERNTEJAHR", fbCon, fbTransaction);
						// Copies every row of the source year into the target year with the price
						// scaled by the percentage, so 100 with 5 becomes 105. VAT is copied as
						// is, and the change time is set to now.
						FbCommand fbCommand2 = new FbCommand("INSERT INTO PSM_PREISE (PSMID, ERNTEJAHR, PREIS, MWST, LETZTEAENDERUNG)  SELECT PSMID, CAST(@ERNTEJAHR_ZIEL AS INTEGER) AS ERNTEJAHR, PREIS * (1 + CAST(@AENDERUNG AS NUMERIC(15,3)) / 100) AS PREIS, MWST, CURRENT_TIMESTAMP AS LETZTEAENDERUNG FROM PSM_PREISE WHERE ERNTEJAHR = @ERNTEJAHR_QUELL", fbCon, fbTransaction);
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
						// Reloads the grid to show the copied prices.
						RefreshPSM_Preise();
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

		internal void RefreshPSM_Preise()
		{
			// The table has no primary key, so Fill would append; clearing first keeps only the
			// selected year's rows.
			dtPSM_Preise.Clear();
			comPSM_Preise.Parameters["@ERNTEJAHR"].Value = ((BaseEdit)spnErntejahr).EditValue;
			daPSM_Preise.Fill(dtPSM_Preise);
		}

		internal void SetLetzteAenderung()
		{
			// Called by all three price handlers so every edited row carries the time of its last
			// change.
			gvPSM_Preise.SetFocusedRowCellValue(colLETZTEAENDERUNG, SysUtils.Now());
		}

		internal void Save()
		{
			// PostEditor commits the open cell editor, and moving focus to the spinner ends grid
			// editing, so the typed value reaches dtPSM_Preise before GetChanges.
			gvPSM_Preise.PostEditor();
			if (((System.Windows.Forms.Control)spnErntejahr).CanFocus)
			{
				((System.Windows.Forms.Control)spnErntejahr).Focus();
			}
			// Null when nothing changed; the null-conditional test then skips the whole write.
			DataTable dataTable = dtPSM_Preise.GetChanges();
			FbCommand fbCommand = new FbCommand();
			FbDataReader fbDataReader = null;
			FbTransaction fbTransaction = null;
			try
			{
				if (dataTable?.Rows.Count > 0)
				{
					fbTransaction = fbCon.BeginTransaction();
					comPSM_PreiseUPDATE.Transaction = fbTransaction;
					comPSM_PreiseINSERT.Transaction = fbTransaction;
					fbCommand.Connection = fbCon;
					fbCommand.Transaction = fbTransaction;
					// The left join also loads PSM rows that have no price for the year, so each
					// row is checked for an existing record to pick UPDATE or INSERT.
					fbCommand.CommandText = "SELECT COUNT(*) FROM PSM_PREISE WHERE PSMID = @PSMID AND ERNTEJAHR = @ERNTEJAHR";
					fbCommand.Parameters.Add("@PSMID", FbDbType.Integer);
					fbCommand.Parameters.Add("@ERNTEJAHR", FbDbType.Integer);
					for (int i = 0; i < dataTable.Rows.Count; i++)
					{
						fbCommand.Parameters["@PSMID"].Value = dataTable.Rows[i]["PSMID"];
						fbCommand.Parameters["@ERNTEJAHR"].Value = ((BaseEdit)spnErntejahr).EditValue;
						fbDataReader = fbCommand.ExecuteReader();
						// Defaults to UPDATE if the count query returns no row.
						bool flag = true;
						if (fbDataReader.Read())
						{
							flag = fbDataReader.GetInt32(0) > 0;
						}
						fbDataReader.Close();
						if (flag)
						{
							comPSM_PreiseUPDATE.Parameters["@PSMID"].Value = dataTable.Rows[i]["PSMID"];
							comPSM_PreiseUPDATE.Parameters["@ERNTEJAHR"].Value = ((BaseEdit)spnErntejahr).EditValue;
							comPSM_PreiseUPDATE.Parameters["@NETTO"].Value = dataTable.Rows[i]["PREIS"];
							comPSM_PreiseUPDATE.Parameters["@MWST"].Value = dataTable.Rows[i]["MWST"];
							comPSM_PreiseUPDATE.Parameters["@LETZTEAENDERUNG"].Value = dataTable.Rows[i]["LETZTEAENDERUNG"];
							comPSM_PreiseUPDATE.ExecuteNonQuery();
						}
						else
						{
							comPSM_PreiseINSERT.Parameters["@PSMID"].Value = dataTable.Rows[i]["PSMID"];
							comPSM_PreiseINSERT.Parameters["@ERNTEJAHR"].Value = ((BaseEdit)spnErntejahr).EditValue;
							comPSM_PreiseINSERT.Parameters["@NETTO"].Value = dataTable.Rows[i]["PREIS"];
							comPSM_PreiseINSERT.Parameters["@MWST"].Value = dataTable.Rows[i]["MWST"];
							comPSM_PreiseINSERT.Parameters["@LETZTEAENDERUNG"].Value = dataTable.Rows[i]["LETZTEAENDERUNG"];
							comPSM_PreiseINSERT.ExecuteNonQuery();
						}
					}
					// Commits only after every changed row was written; an exception skips the
					// commit, and the finally block then disposes the transaction.
					fbTransaction.Commit();
				}
			}
			finally
			{
				// GetChanges returns a separate table, so disposing it leaves dtPSM_Preise
				// untouched.
				dataTable?.Dispose();
				fbCommand.Dispose();
				fbDataReader?.Dispose();
				fbTransaction?.Dispose();
			}
		}

		public TFormPSMPreise()
		{
			InitializeComponent();
			// Starts at zero, so until a VAT rate is typed, focusing a zero-VAT row writes zero
			// back.
			LastMwSt = 0;
		}

		/// <summary>
		/// Overrides the base grid handler with no action.
		/// </summary>
		public override void gridEnterHandler(object sender, EventArgs e)
		{
		}
	}
}
