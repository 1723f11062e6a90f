/*
 * Sets up the Arbeitsverfahren lookup, the Tätigkeiten list, the Parzellen grid and the header
 * fields, and wires the Firebird data adapters that load and save a booking's linked rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using FirebirdSql.Data.FirebirdClient;

namespace UnitformBuchungenEdit
{
    public partial class TFormBuchungenEdit : UnitFormStandard.TFormStandard
    {
        /// <summary>
        /// Each update command binds its `_OLD` parameter to the row's Original version, so the
        /// WHERE clause finds the stored row by its old key while the new key comes from Current.
        /// </summary>
        private void InitializeComponentPart5()
        {
            colARBEITSVERFAHRENID.Caption = "Arbeitsverfahren";
            colARBEITSVERFAHRENID.ColumnEdit = this.leARBEITSVERFAHREN;
            colARBEITSVERFAHRENID.FieldName = "ARBEITSVERFAHRENID";
            colARBEITSVERFAHRENID.Name = "colARBEITSVERFAHRENID";
            colARBEITSVERFAHRENID.Visible = true;
            colARBEITSVERFAHRENID.VisibleIndex = 0;

            this.leARBEITSVERFAHREN.AllowNullInput = DefaultBoolean.False;
            this.leARBEITSVERFAHREN.AutoHeight = false;
            this.leARBEITSVERFAHREN.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.leARBEITSVERFAHREN.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("ID", "ID", 30, FormatType.Numeric, "", false, HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new LookUpColumnInfo("NR", "Nr.", 21, FormatType.Numeric, "", true, HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, FormatType.None, "", true, HorzAlignment.Near) });

            this.leARBEITSVERFAHREN.DataSource = dtArbeitsverfahren;
            this.leARBEITSVERFAHREN.DisplayMember = "Bezeichnung";
            this.leARBEITSVERFAHREN.Name = "leARBEITSVERFAHREN";
            this.leARBEITSVERFAHREN.NullText = "-";
            this.leARBEITSVERFAHREN.ValueMember = "ID";
            this.leARBEITSVERFAHREN.Leave += new EventHandler(leARBEITSVERFAHREN_Leave);

            this.Label1.Dock = DockStyle.Top;
            this.Label1.Location = new Point(0, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(136, 16);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Arbeitsverfahren";
            this.Label1.TextAlign = ContentAlignment.TopCenter;

            this.pnlBuchungsarten.Controls.Add(this.lstBuchungsarten);
            this.pnlBuchungsarten.Controls.Add(this.Label2);
            this.pnlBuchungsarten.Dock = DockStyle.Left;
            this.pnlBuchungsarten.Location = new Point(267, 72);
            this.pnlBuchungsarten.Name = "pnlBuchungsarten";
            this.pnlBuchungsarten.Size = new Size(125, 144);
            this.pnlBuchungsarten.TabIndex = 5;

            this.lstBuchungsarten.Dock = DockStyle.Fill;
            this.lstBuchungsarten.Items.AddRange(new object[] { "Boden/Kulturma\u00DFnahme", "Pflanzung/Saat", "D\u00FCngung", "Pflanzenschutz", "Ernte", "\u00C4nderung Kronenh\u00F6he" });
            this.lstBuchungsarten.Location = new Point(0, 16);
            this.lstBuchungsarten.Name = "lstBuchungsarten";
            this.lstBuchungsarten.SelectionMode = SelectionMode.MultiSimple;
            this.lstBuchungsarten.Size = new Size(125, 128);
            this.lstBuchungsarten.TabIndex = 3;
            this.lstBuchungsarten.SelectedIndexChanged += new EventHandler(lstBuchungsarten_SelectedIndexChanged);

            this.Label2.Dock = DockStyle.Top;
            this.Label2.Location = new Point(0, 0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(125, 16);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "Tätigkeiten";
            this.Label2.TextAlign = ContentAlignment.TopCenter;

            this.spltParzelle.Location = new Point(264, 72);
            this.spltParzelle.Name = "spltParzelle";
            this.spltParzelle.Size = new Size(3, 144);
            this.spltParzelle.TabIndex = 11;
            this.spltParzelle.TabStop = false;
            this.spltParzelle.SplitterMoved += new SplitterEventHandler(spltParzelle_SplitterMoved);

            this.pnlParzellen.Controls.Add(this.grdParzellen);
            this.pnlParzellen.Controls.Add(this.Label21);
            this.pnlParzellen.Dock = DockStyle.Left;
            this.pnlParzellen.Location = new Point(0, 72);
            this.pnlParzellen.Name = "pnlParzellen";
            this.pnlParzellen.Size = new Size(264, 144);
            this.pnlParzellen.TabIndex = 10;

            this.grdParzellen.DataSource = dtBuchungen_Parzellen;
            this.grdParzellen.Dock = DockStyle.Fill;
            this.grdParzellen.EmbeddedNavigator.Name = "";
            this.grdParzellen.Location = new Point(0, 16);
            this.grdParzellen.MainView = this.gvBuchungen_Parzellen;
            this.grdParzellen.Name = "grdParzellen";
            this.grdParzellen.RepositoryItems.AddRange(new RepositoryItem[] { this.cboParzelleSatz, this.txtBuchungen_Parzellen_ParzelleBezeichnung });
            this.grdParzellen.Size = new Size(264, 128);
            this.grdParzellen.TabIndex = 2;
            this.grdParzellen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvBuchungen_Parzellen });
            this.grdParzellen.Leave += new EventHandler(grdParzellen_Leave);

            this.gvBuchungen_Parzellen.Columns.AddRange(new GridColumn[] { this.colParzelleSatz, this.colBezeichnung, this.colSatz, this.colQSID, this.colFlaeche, this.colGueltigAb, this.colGueltigBis, this.colSorteNr, this.colSorteBezeichnung, this.colKulturartNr, this.colKulturartBezeichnung1 });
            this.gvBuchungen_Parzellen.GridControl = this.grdParzellen;
            this.gvBuchungen_Parzellen.Name = "gvBuchungen_Parzellen";
            this.gvBuchungen_Parzellen.OptionsView.ColumnAutoWidth = false;
            this.gvBuchungen_Parzellen.OptionsView.ShowGroupPanel = false;

            this.colParzelleSatz.Caption = "Parzelle/Satz";
            this.colParzelleSatz.ColumnEdit = this.cboParzelleSatz;
            this.colParzelleSatz.FieldName = "ParzelleSatz";
            this.colParzelleSatz.Name = "colParzelleSatz";
            this.colParzelleSatz.Visible = true;
            this.colParzelleSatz.VisibleIndex = 0;
            this.cboParzelleSatz.AutoHeight = false;
            this.cboParzelleSatz.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboParzelleSatz.Items.AddRange(new object[] { "Parzelle", "Satz", "Kultur" });
            this.cboParzelleSatz.Name = "cboParzelleSatz";
            this.cboParzelleSatz.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cboParzelleSatz.EditValueChanged += new EventHandler(cboParzelleSatz_EditValueChanged);

            this.colBezeichnung.Caption = "Bezeichnung";
            this.colBezeichnung.ColumnEdit = this.txtBuchungen_Parzellen_ParzelleBezeichnung;
            this.colBezeichnung.FieldName = "Bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.Visible = true;
            this.colBezeichnung.VisibleIndex = 1;
            this.txtBuchungen_Parzellen_ParzelleBezeichnung.AutoHeight = false;
            this.txtBuchungen_Parzellen_ParzelleBezeichnung.Name = "txtBuchungen_Parzellen_ParzelleBezeichnung";
            this.txtBuchungen_Parzellen_ParzelleBezeichnung.ReadOnly = true;
            this.txtBuchungen_Parzellen_ParzelleBezeichnung.DoubleClick += new EventHandler(txtBuchungen_Parzellen_ParzelleBezeichnung_DoubleClick);

            this.colSatz.Caption = "Satz";
            this.colSatz.FieldName = "Satz";
            this.colSatz.Name = "colSatz";
            this.colSatz.OptionsColumn.AllowEdit = false;
            this.colSatz.Visible = true;
            this.colSatz.VisibleIndex = 2;

            this.colQSID.Caption = "QS-Nr.";
            this.colQSID.FieldName = "QSID";
            this.colQSID.Name = "colQSID";
            this.colQSID.OptionsColumn.AllowEdit = false;
            this.colQSID.Visible = true;
            this.colQSID.VisibleIndex = 3;

            this.colFlaeche.Caption = "Fläche";
            this.colFlaeche.DisplayFormat.FormatString = "#######0.0000";
            this.colFlaeche.DisplayFormat.FormatType = FormatType.Numeric;
            this.colFlaeche.FieldName = "Flaeche";
            this.colFlaeche.Name = "colFlaeche";
            this.colFlaeche.OptionsColumn.AllowEdit = false;
            this.colFlaeche.Visible = true;
            this.colFlaeche.VisibleIndex = 4;

            this.colGueltigAb.Caption = "Gültig ab";
            this.colGueltigAb.FieldName = "GueltigAb";
            this.colGueltigAb.Name = "colGueltigAb";
            this.colGueltigAb.OptionsColumn.AllowEdit = false;
            this.colGueltigAb.Visible = true;
            this.colGueltigAb.VisibleIndex = 5;

            this.colGueltigBis.Caption = "Gültig bis";
            this.colGueltigBis.FieldName = "GueltigBis";
            this.colGueltigBis.Name = "colGueltigBis";
            this.colGueltigBis.OptionsColumn.AllowEdit = false;
            this.colGueltigBis.Visible = true;
            this.colGueltigBis.VisibleIndex = 6;

            this.colSorteNr.Caption = "Sorte Nr.";
            this.colSorteNr.FieldName = "SorteNr";
            this.colSorteNr.Name = "colSorteNr";
            this.colSorteNr.OptionsColumn.AllowEdit = false;
            this.colSorteNr.Visible = true;
            this.colSorteNr.VisibleIndex = 7;

            this.colSorteBezeichnung.Caption = "Sorte";
            this.colSorteBezeichnung.FieldName = "SorteBezeichnung";
            this.colSorteBezeichnung.Name = "colSorteBezeichnung";
            this.colSorteBezeichnung.OptionsColumn.AllowEdit = false;
            this.colSorteBezeichnung.Visible = true;
            this.colSorteBezeichnung.VisibleIndex = 8;

            this.colKulturartNr.Caption = "Kulturart Nr.";
            this.colKulturartNr.FieldName = "KulturartNr";
            this.colKulturartNr.Name = "colKulturartNr";
            this.colKulturartNr.OptionsColumn.AllowEdit = false;
            this.colKulturartNr.Visible = true;
            this.colKulturartNr.VisibleIndex = 9;

            this.colKulturartBezeichnung1.Caption = "Kulturart";
            this.colKulturartBezeichnung1.FieldName = "KulturartBezeichnung";
            this.colKulturartBezeichnung1.Name = "colKulturartBezeichnung1";
            this.colKulturartBezeichnung1.OptionsColumn.AllowEdit = false;
            this.colKulturartBezeichnung1.Visible = true;
            this.colKulturartBezeichnung1.VisibleIndex = 10;

            this.Label21.Dock = DockStyle.Top;
            this.Label21.Location = new Point(0, 0);
            this.Label21.Name = "Label21";
            this.Label21.Size = new Size(264, 16);
            this.Label21.TabIndex = 1;
            this.Label21.Text = "Parzellen/Satz";
            this.Label21.TextAlign = ContentAlignment.TopCenter;

            this.pnlTopTop.BorderStyle = BorderStyle.FixedSingle;
            this.pnlTopTop.Controls.Add(this.txtEC);
            this.pnlTopTop.Controls.Add(this.Label34);
            this.pnlTopTop.Controls.Add(this.Label32);
            this.pnlTopTop.Controls.Add(this.Label31);
            this.pnlTopTop.Controls.Add(this.Label30);
            this.pnlTopTop.Controls.Add(this.cboWindrichtung);
            this.pnlTopTop.Controls.Add(this.txtNiederschlag);
            this.pnlTopTop.Controls.Add(this.txtTemperatur);
            this.pnlTopTop.Controls.Add(this.txtWindgeschwindigkeit);
            this.pnlTopTop.Controls.Add(this.Label29);
            this.pnlTopTop.Controls.Add(this.Label28);
            this.pnlTopTop.Controls.Add(this.Label27);
            this.pnlTopTop.Controls.Add(this.Label26);
            this.pnlTopTop.Controls.Add(this.chkGeplant);
            this.pnlTopTop.Controls.Add(this.lDatumBis);
            this.pnlTopTop.Controls.Add(this.deDatumBis);
            this.pnlTopTop.Controls.Add(this.memBemerkungen);
            this.pnlTopTop.Controls.Add(this.Label8);
            this.pnlTopTop.Controls.Add(this.seErntejahr);
            this.pnlTopTop.Controls.Add(this.Label7);
            this.pnlTopTop.Controls.Add(this.deDatum);
            this.pnlTopTop.Controls.Add(this.Label6);
            this.pnlTopTop.Controls.Add(this.txtID);
            this.pnlTopTop.Controls.Add(this.Label5);
            this.pnlTopTop.Controls.Add(this.Label20);
            this.pnlTopTop.Dock = DockStyle.Top;
            this.pnlTopTop.Location = new Point(0, 0);
            this.pnlTopTop.Name = "pnlTopTop";
            this.pnlTopTop.Size = new Size(1088, 72);
            this.pnlTopTop.TabIndex = 9;

            this.txtEC.Location = new Point(576, 48);
            this.txtEC.Name = "txtEC";
            this.txtEC.Properties.Mask.EditMask = "00";
            this.txtEC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtEC.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEC.Properties.MaxLength = 35;
            this.txtEC.Size = new Size(32, 20);
            this.txtEC.TabIndex = 26;

            this.Label34.Location = new Point(498, 52);
            this.Label34.Name = "Label34";
            this.Label34.Size = new Size(24, 16);
            this.Label34.TabIndex = 25;
            this.Label34.Text = "EC:";

            this.Label32.Location = new Point(864, 32);
            this.Label32.Name = "Label32";
            this.Label32.Size = new Size(24, 16);
            this.Label32.TabIndex = 24;
            this.Label32.Text = "mm";

            this.Label31.Location = new Point(648, 32);
            this.Label31.Name = "Label31";
            this.Label31.Size = new Size(24, 16);
            this.Label31.TabIndex = 23;
            this.Label31.Text = "m/s";

            this.Label30.Location = new Point(837, 8);
            this.Label30.Name = "Label30";
            this.Label30.Size = new Size(24, 16);
            this.Label30.TabIndex = 22;
            this.Label30.Text = "°C";

            this.cboWindrichtung.AllowNullInput = true;
            this.cboWindrichtung.Location = new Point(576, 8);
            this.cboWindrichtung.Name = "cboWindrichtung";
            this.cboWindrichtung.SelectedWindrichtung = UnitCommon.TWindrichtungen.twUnbekannt;
            this.cboWindrichtung.Size = new Size(96, 20);
            this.cboWindrichtung.TabIndex = 21;

            this.txtNiederschlag.Location = new Point(760, 28);
            this.txtNiederschlag.Name = "txtNiederschlag";
            this.txtNiederschlag.Properties.MaxLength = 35;
            this.txtNiederschlag.Size = new Size(96, 20);
            this.txtNiederschlag.TabIndex = 20;

            this.txtTemperatur.Location = new Point(760, 8);
            this.txtTemperatur.Name = "txtTemperatur";
            this.txtTemperatur.Properties.Mask.EditMask = "###0.0";
            this.txtTemperatur.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTemperatur.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTemperatur.Size = new Size(72, 20);
            this.txtTemperatur.TabIndex = 19;

            this.txtWindgeschwindigkeit.Location = new Point(576, 28);
            this.txtWindgeschwindigkeit.Name = "txtWindgeschwindigkeit";
            this.txtWindgeschwindigkeit.Properties.Mask.EditMask = "###0.0";
            this.txtWindgeschwindigkeit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWindgeschwindigkeit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtWindgeschwindigkeit.Size = new Size(72, 20);
            this.txtWindgeschwindigkeit.TabIndex = 18;

            this.Label29.Location = new Point(680, 32);
            this.Label29.Name = "Label29";
            this.Label29.Size = new Size(80, 16);
            this.Label29.TabIndex = 16;
            this.Label29.Text = "Niederschlag:";

            this.Label28.Location = new Point(680, 8);
            this.Label28.Name = "Label28";
            this.Label28.Size = new Size(80, 16);
            this.Label28.TabIndex = 15;
            this.Label28.Text = "Temperatur:";

            this.Label27.Location = new Point(496, 32);
            this.Label27.Name = "Label27";
            this.Label27.Size = new Size(80, 16);
            this.Label27.TabIndex = 14;
            this.Label27.Text = "Windgeschw.:";

            this.Label26.Location = new Point(496, 8);
            this.Label26.Name = "Label26";
            this.Label26.Size = new Size(80, 16);
            this.Label26.TabIndex = 13;
            this.Label26.Text = "Windrichtung:";

            this.chkGeplant.Location = new Point(328, 48);
            this.chkGeplant.Name = "chkGeplant";
            this.chkGeplant.Properties.Appearance.BackColor = Color.Red;
            this.chkGeplant.Properties.Appearance.Options.UseBackColor = true;
            this.chkGeplant.Properties.Caption = "Geplante Buchung";
            this.chkGeplant.Size = new Size(160, 19);
            this.chkGeplant.TabIndex = 12;
            this.chkGeplant.CheckedChanged += new EventHandler(chkGeplant_CheckedChanged);

            this.lDatumBis.Location = new Point(328, 30);
            this.lDatumBis.Name = "lDatumBis";
            this.lDatumBis.Size = new Size(56, 23);
            this.lDatumBis.TabIndex = 11;
            this.lDatumBis.Text = "Gültig bis:";

            this.deDatumBis.EditValue = null;
            this.deDatumBis.Location = new Point(392, 28);
            this.deDatumBis.Name = "deDatumBis";
            this.deDatumBis.Properties.AllowNullInput = DefaultBoolean.True;
            this.deDatumBis.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.deDatumBis.Size = new Size(96, 20);
            this.deDatumBis.TabIndex = 10;

            this.memBemerkungen.Location = new Point(88, 28);
            this.memBemerkungen.Name = "memBemerkungen";
            this.memBemerkungen.Size = new Size(232, 40);
            this.memBemerkungen.TabIndex = 9;

            this.Label8.Location = new Point(8, 32);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(80, 16);
            this.Label8.TabIndex = 8;
            this.Label8.Text = "Bemerkungen:";

            this.seErntejahr.EditValue = new decimal(new int[] { 2000, 0, 0, 0 });
            this.seErntejahr.Location = new Point(264, 8);
            this.seErntejahr.Name = "seErntejahr";
            this.seErntejahr.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.seErntejahr.Properties.Mask.EditMask = "0000";
            this.seErntejahr.Properties.MaxValue = new decimal(new int[] { 2999, 0, 0, 0 });
            this.seErntejahr.Properties.MinValue = new decimal(new int[] { 2000, 0, 0, 0 });
            this.seErntejahr.Size = new Size(56, 20);
            this.seErntejahr.TabIndex = 6;

            this.Label7.Location = new Point(200, 8);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(56, 23);
            this.Label7.TabIndex = 5;
            this.Label7.Text = "Erntejahr:";

            this.deDatum.EditValue = null;
            this.deDatum.Location = new Point(88, 8);
            this.deDatum.Name = "deDatum";
            this.deDatum.Properties.AllowNullInput = DefaultBoolean.False;
            this.deDatum.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.deDatum.TabIndex = 4;
            this.deDatum.EditValueChanged += new EventHandler(deDatum_EditValueChanged);

            this.Label6.Location = new Point(40, 8);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(48, 23);
            this.Label6.TabIndex = 3;
            this.Label6.Text = "Datum:";

            this.txtID.Enabled = false;
            this.txtID.Location = new Point(424, 8);
            this.txtID.Name = "txtID";
            this.txtID.Size = new Size(64, 20);
            this.txtID.TabIndex = 2;

            this.Label5.Location = new Point(328, 8);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(88, 16);
            this.Label5.TabIndex = 1;
            this.Label5.Text = "Erfassungs-Nr.:";

            this.Label20.Location = new Point(200, 8);
            this.Label20.Name = "Label20";
            this.Label20.Size = new Size(48, 23);
            this.Label20.TabIndex = 3;
            this.Label20.Text = "Datum:";

            this.daBuchungen_Arbeitsverfahren.DeleteCommand = this.comBuchungen_Arbeitsverfahren_DELETE;
            this.daBuchungen_Arbeitsverfahren.InsertCommand = this.comBuchungen_Arbeitsverfahren_Insert;
            this.daBuchungen_Arbeitsverfahren.SelectCommand = this.comBuchungen_Arbeitsverfahren;
            this.daBuchungen_Arbeitsverfahren.UpdateCommand = this.comBuchungen_Arbeitsverfahren_Update;
            this.daBuchungen_Arbeitsverfahren.RowUpdated += new EventHandler<FbRowUpdatedEventArgs>(daBuchungen_Arbeitsverfahren_RowUpdated);
            this.daBuchungen_Arbeitsverfahren.RowUpdating += new EventHandler<FbRowUpdatingEventArgs>(daBuchungen_Arbeitsverfahren_RowUpdating);

            this.comBuchungen_Arbeitsverfahren_DELETE.CommandText = "DELETE FROM BUCHUNGEN_Arbeitsverfahren WHERE ARBEITSVERFAHRENID = @ARBEITSVER" +
                "FAHRENID AND BUCHUNGID = @BUCHUNGID";
            this.comBuchungen_Arbeitsverfahren_DELETE.Parameters.Add(new FbParameter("@BUCHUNGID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BUCHUNGID", DataRowVersion.Current, null));
            this.comBuchungen_Arbeitsverfahren_DELETE.Parameters.Add(new FbParameter("@ARBEITSVERFAHRENID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ARBEITSVERFAHRENID", DataRowVersion.Current, null));

            this.comBuchungen_Arbeitsverfahren_Insert.CommandText = "INSERT INTO BUCHUNGEN_Arbeitsverfahren (BUCHUNGID, ARBEITSVERFAHRENID) VALUES " +
                "(@BUCHUNGID, @ARBEITSVERFAHRENID)";
            this.comBuchungen_Arbeitsverfahren_Insert.Parameters.Add(new FbParameter("@ARBEITSVERFAHRENID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ARBEITSVERFAHRENID", DataRowVersion.Current, null));

            this.comBuchungen_Arbeitsverfahren.CommandText = "SELECT BT.ARBEITSVERFAHRENID, BUCHUNGID FROM BUCHUNGEN_Arbeitsverfahren BT WHER" +
                "E BUCHUNGID = @BUCHUNGID";
            this.comBuchungen_Arbeitsverfahren.Connection = this.fbCon;
            this.comBuchungen_Arbeitsverfahren.Parameters.Add(new FbParameter("@BUCHUNGID", FbDbType.Integer));

            this.comBuchungen_Arbeitsverfahren_Update.CommandText = "UPDATE BUCHUNGEN_Arbeitsverfahren SET ARBEITSVERFAHRENID = @ARBEITSVERFAHRENID WHE" +
                "RE BUCHUNGID = @BUCHUNGID AND ARBEITSVERFAHRENID =  @ARBEITSVERFAHRENID_OLD";
            this.comBuchungen_Arbeitsverfahren_Update.Parameters.Add(new FbParameter("@ARBEITSVERFAHRENID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ARBEITSVERFAHRENID", DataRowVersion.Current, null));
            this.comBuchungen_Arbeitsverfahren_Update.Parameters.Add(new FbParameter("@ARBEITSVERFAHRENID_OLD", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ARBEITSVERFAHRENID", DataRowVersion.Original, null));
            this.daBuchungen_Personen.DeleteCommand = this.comBuchungen_Personen_Delete;
            this.daBuchungen_Personen.InsertCommand = this.comBuchungen_Personen_Insert;
            this.daBuchungen_Personen.SelectCommand = this.comBuchungen_Personen;
            this.daBuchungen_Personen.UpdateCommand = this.comBuchungen_Personen_Update;
            this.daBuchungen_Personen.RowUpdated += new EventHandler<FbRowUpdatedEventArgs>(daBuchungen_Personen_RowUpdated);
            this.daBuchungen_Personen.RowUpdating += new EventHandler<FbRowUpdatingEventArgs>(daBuchungen_Personen_RowUpdating);
            this.comBuchungen_Personen_Delete.CommandText = "DELETE FROM BUCHUNGEN_PERSONEN WHERE BUCHUNGID = @BUCHUNGID AND PERSONID = @PER" +
                "SONID";
            this.comBuchungen_Personen_Delete.Parameters.Add(new FbParameter("@PERSONID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PERSONID", DataRowVersion.Current, null));
            this.comBuchungen_Personen_Insert.CommandText = "INSERT INTO BUCHUNGEN_PERSONEN (BUCHUNGID, PERSONID, STUNDEN, UHRZEITVON, UHRZEITBI" +
                "S) VALUES (@BUCHUNGID, @PERSONID, @STUNDEN, @UHRZEITVON, @UHRZEITBIS)";
            this.comBuchungen_Personen_Insert.Parameters.Add(new FbParameter("@PERSONID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PERSONID", DataRowVersion.Current, null));
            this.comBuchungen_Personen_Insert.Parameters.Add(new FbParameter("@STUNDEN", FbDbType.Numeric, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "STUNDEN", DataRowVersion.Current, null));
            this.comBuchungen_Personen_Insert.Parameters.Add(new FbParameter("@UHRZEITVON", FbDbType.Time, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "UHRZEITVON", DataRowVersion.Current, null));
            this.comBuchungen_Personen_Insert.Parameters.Add(new FbParameter("@UHRZEITBIS", FbDbType.Time, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "UHRZEITBIS", DataRowVersion.Current, null));
            this.comBuchungen_Personen.CommandText = "SELECT BP.PERSONID, BP.STUNDEN, BP.UHRZEITVON, BP.UHRZEITBIS FROM BUCHUNGEN_PERS" +
                "ONEN BP WHERE BP.BUCHUNGID = @BUCHUNGID";
            this.comBuchungen_Personen.Parameters.Add(new FbParameter("@BUCHUNGID", FbDbType.Integer));
            this.comBuchungen_Personen_Update.CommandText = "UPDATE BUCHUNGEN_PERSONEN SET PERSONID = @PERSONID, STUNDEN = @STUNDEN, UHRZEIT" +
                "VON = @UHRZEITVON, UHRZEITBIS = @UHRZEITBIS WHERE BUCHUNGID = @BUCHUNGID AND PERSONI" +
                "D = @PERSONID_OLD";
            this.comBuchungen_Personen_Update.Parameters.Add(new FbParameter("@PERSONID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PERSONID", DataRowVersion.Current, null));
            this.comBuchungen_Personen_Update.Parameters.Add(new FbParameter("@PERSONID_OLD", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PERSONID", DataRowVersion.Original, null));
            this.comBuchungen_Personen_Update.Parameters.Add(new FbParameter("@STUNDEN", FbDbType.Numeric, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "STUNDEN", DataRowVersion.Current, null));
            this.comBuchungen_Personen_Update.Parameters.Add(new FbParameter("@UHRZEITVON", FbDbType.Time, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "UHRZEITVON", DataRowVersion.Current, null));
            this.comBuchungen_Personen_Update.Parameters.Add(new FbParameter("@UHRZEITBIS", FbDbType.Time, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "UHRZEITBIS", DataRowVersion.Current, null));
            this.comBuchungen_Duengungen_Delete.CommandText = "DELETE FROM BUCHUNGEN_DUENGUNGEN WHERE BUCHUNGID = @BUCHUNGID AND DUENGEMITTELID =" +
                " @DUENGEMITTELID";
            this.comBuchungen_Duengungen_Delete.Parameters.Add(new FbParameter("@DUENGEMITTELID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DUENGEMITTELID", DataRowVersion.Current, null));
            this.daBuchungen_Maschinen.DeleteCommand = this.comBuchungen_Maschinen_Delete;
            this.daBuchungen_Maschinen.InsertCommand = this.comBuchungen_Maschinen_Insert;
            this.daBuchungen_Maschinen.SelectCommand = this.comBuchungen_Maschinen;
            this.daBuchungen_Maschinen.UpdateCommand = this.comBuchungen_Maschinen_Update;
            this.daBuchungen_Maschinen.RowUpdated += new EventHandler<FbRowUpdatedEventArgs>(daBuchungen_Maschinen_RowUpdated);
            this.daBuchungen_Maschinen.RowUpdating += new EventHandler<FbRowUpdatingEventArgs>(daBuchungen_Maschinen_RowUpdating);
            this.comBuchungen_Maschinen_Delete.CommandText = "DELETE FROM BUCHUNGEN_MASCHINEN WHERE BUCHUNGID = @BUCHUNGID AND MASCHINEID = @M" +
                "ASCHINEID";
            this.comBuchungen_Maschinen_Delete.Parameters.Add(new FbParameter("@MASCHINEID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MASCHINEID", DataRowVersion.Current, null));
            this.comBuchungen_Maschinen_Insert.CommandText = "INSERT INTO BUCHUNGEN_MASCHINEN (BUCHUNGID, MASCHINEID, STUNDEN, UHRZEITVON, UHRZE" +
                "ITBIS) VALUES (@BUCHUNGID, @MASCHINEID, @STUNDEN, @UHRZEITVON, @UHRZEITBIS)";
            this.comBuchungen_Maschinen_Insert.Parameters.Add(new FbParameter("@MASCHINEID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MASCHINEID", DataRowVersion.Current, null));
            this.comBuchungen_Maschinen_Insert.Parameters.Add(new FbParameter("@STUNDEN", FbDbType.Decimal, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "STUNDEN", DataRowVersion.Current, null));
            this.comBuchungen_Maschinen_Insert.Parameters.Add(new FbParameter("@UHRZEITVON", FbDbType.Time, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "UHRZEITVON", DataRowVersion.Current, null));
            this.comBuchungen_Maschinen_Insert.Parameters.Add(new FbParameter("@UHRZEITBIS", FbDbType.Time, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "UHRZEITBIS", DataRowVersion.Current, null));
            this.comBuchungen_Maschinen.CommandText = "SELECT BM.MASCHINEID, BM.Stunden, BM.UHRZEITVON, BM.UHRZEITBIS FROM BUCHUNGEN_MA" +
                "SCHINEN BM WHERE BUCHUNGID = @BUCHUNGID";
            this.comBuchungen_Maschinen.Parameters.Add(new FbParameter("@BUCHUNGID", FbDbType.Integer));
            this.comBuchungen_Maschinen_Update.CommandText = "UPDATE BUCHUNGEN_MASCHINEN SET MASCHINEID = @MASCHINEID, STUNDEN = @STUNDEN, UHRZ" +
                "EITVON = @UHRZEITVON, UHRZEITBIS = @UHRZEITBIS WHERE BUCHUNGID = @BUCHUNGID AND MA" +
                "SCHINEID = @MASCHINEID_OLD";
            this.comBuchungen_Maschinen_Update.Parameters.Add(new FbParameter("@MASCHINEID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MASCHINEID", DataRowVersion.Current, null));
            this.comBuchungen_Maschinen_Update.Parameters.Add(new FbParameter("@MASCHINEID_OLD", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MASCHINEID", DataRowVersion.Original, null));
            this.comBuchungen_Maschinen_Update.Parameters.Add(new FbParameter("@STUNDEN", FbDbType.Decimal, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "STUNDEN", DataRowVersion.Current, null));
            this.comBuchungen_Maschinen_Update.Parameters.Add(new FbParameter("@UHRZEITVON", FbDbType.Time, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "UHRZEITVON", DataRowVersion.Current, null));
            this.comBuchungen_Maschinen_Update.Parameters.Add(new FbParameter("@UHRZEITBIS", FbDbType.Time, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "UHRZEITBIS", DataRowVersion.Current, null));
            this.daBuchungen_Kommentare.DeleteCommand = this.comBuchungen_Kommentare_Delete;
            this.daBuchungen_Kommentare.InsertCommand = this.comBuchungen_Kommentare_Insert;
            this.daBuchungen_Kommentare.SelectCommand = this.comBuchungen_Kommentare;
            this.daBuchungen_Kommentare.UpdateCommand = this.comBuchungen_Kommentare_Update;
            this.daBuchungen_Kommentare.RowUpdated += new EventHandler<FbRowUpdatedEventArgs>(daBuchungen_Kommentare_RowUpdated);
            this.daBuchungen_Kommentare.RowUpdating += new EventHandler<FbRowUpdatingEventArgs>(daBuchungen_Kommentare_RowUpdating);
            this.comBuchungen_Kommentare_Delete.CommandText = "DELETE FROM BUCHUNGEN_KOMMENTARE WHERE BUCHUNGID = @BUCHUNGID AND KOMMENTARID = " +
                "@KOMMENTARID AND TAETIGKEIT = @TAETIGKEIT";
            this.comBuchungen_Kommentare_Delete.Parameters.Add(new FbParameter("@KOMMENTARID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "KOMMENTARID", DataRowVersion.Current, null));
            this.comBuchungen_Kommentare_Insert.CommandText = "INSERT INTO BUCHUNGEN_KOMMENTARE (BUCHUNGID, KOMMENTARID, TAETIGKEIT) VALUES (@BU" +
                "CHUNGID, @KOMMENTARID, @TAETIGKEIT)";
            this.comBuchungen_Kommentare_Insert.Parameters.Add(new FbParameter("@KOMMENTARID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "KOMMENTARID", DataRowVersion.Current, null));
            this.comBuchungen_Kommentare.CommandText = "SELECT KommentarID From Buchungen_Kommentare WHERE BuchungID = @BUCHUNGID AND T" +
                "AETIGKEIT = @TAETIGKEIT";
            this.comBuchungen_Kommentare.Parameters.Add(new FbParameter("@BUCHUNGID", FbDbType.Integer));
            this.comBuchungen_Kommentare.Parameters.Add(new FbParameter("@TAETIGKEIT", FbDbType.Integer));
            this.comBuchungen_Kommentare_Update.CommandText = "UPDATE BUCHUNGEN_KOMMENTARE SET KOMMENTARID = @KOMMENTARID WHERE BUCHUNGID = @BUC" +
                "HUNGID AND KOMMENTARID = @KOMMENTARID_OLD AND TAETIGKEIT = @TAETIGKEIT";
            this.comBuchungen_Kommentare_Update.Parameters.Add(new FbParameter("@KOMMENTARID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "KOMMENTARID", DataRowVersion.Current, null));
            this.comBuchungen_Kommentare_Update.Parameters.Add(new FbParameter("@KOMMENTARID_OLD", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "KOMMENTARID", DataRowVersion.Original, null));
            this.daArbeitsverfahren.SelectCommand = this.comArbeitsverfahren;
            this.comArbeitsverfahren.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM ARBEITSVERFAHREN WHERE AKTIV = 1";
            this.daPersonen.SelectCommand = this.comPersonen;
            this.comPersonen.CommandText = "SELECT ID, NR, Name, Vorname FROM PERSONEN WHERE AKTIV = 1";
            this.daMaschinen.SelectCommand = this.comMaschinen;
            this.comMaschinen.CommandText = "SELECT ID, NR, Bezeichnung from Maschinen where aktiv = 1";
            this.daKommentare.SelectCommand = this.comKommentare;
            this.comKommentare.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM KOMMENTARE";
            this.daKulturarten.SelectCommand = this.comKulturarten;
            this.comKulturarten.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM KULTURARTEN WHERE AKTIV = 1";
            this.daKulturarten_Sorten.SelectCommand = this.comKulturarten_Sorten;
            this.comKulturarten_Sorten.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM KULTURARTEN_SORTEN WHERE KULTURARTID = @KULTURAR" +
                "TID";
            this.comKulturarten_Sorten.Parameters.Add(new FbParameter("@KULTURARTID", FbDbType.Integer));
            this.daBuchungen_Duengungen.DeleteCommand = this.comBuchungen_Duengungen_Delete;
            this.daBuchungen_Duengungen.InsertCommand = this.comBuchungen_Duengungen_Insert;
            this.daBuchungen_Duengungen.SelectCommand = this.comBuchungen_Duengungen;
            this.daBuchungen_Duengungen.UpdateCommand = this.comBuchungen_Duengungen_Update;
            this.daBuchungen_Duengungen.RowUpdated += new EventHandler<FbRowUpdatedEventArgs>(daBuchungen_Duengungen_RowUpdated);
            this.daBuchungen_Duengungen.RowUpdating += new EventHandler<FbRowUpdatingEventArgs>(daBuchungen_Duengungen_RowUpdating);
            this.comBuchungen_Duengungen_Insert.CommandText = "INSERT INTO BUCHUNGEN_DUENGUNGEN (DUENGEMITTELID, BUCHUNGID, MENGE) VALUES (@DUEN" +
                "GEMITTELID, @BUCHUNGID, @MENGE)";
            this.comBuchungen_Duengungen_Insert.Parameters.Add(new FbParameter("@DUENGEMITTELID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DUENGEMITTELID", DataRowVersion.Current, null));
            this.comBuchungen_Duengungen_Insert.Parameters.Add(new FbParameter("@MENGE", FbDbType.Decimal, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MENGE", DataRowVersion.Current, null));
            this.comBuchungen_Duengungen.CommandText = "SELECT\r\n    BD.DuengemittelID,\r\n    BD.Menge,\r\n    0 as MengeHA,\r\n    E.einheit\r\nfrom\r\n    Buchungen_Duengungen BD\r\n" +
                "LEFT OUTER JOIN Duengemittel D on (D.ID = BD.duengemittelid)\r\nleft outer join Einheiten E on (E.ID = D.EinheitID)\r\nwhere\r\n  BD.BUCHUNGID = @BUCHUNGID";
            this.comBuchungen_Duengungen.Parameters.Add(new FbParameter("@BUCHUNGID", FbDbType.Integer));
            this.comBuchungen_Duengungen_Update.CommandText = "UPDATE BUCHUNGEN_DUENGUNGEN SET BUCHUNGID = @BUCHUNGID, DUENGEMITTELID =  @DUENGE" +
                "MITTELID, MENGE = @MENGE WHERE BUCHUNGID = @BUCHUNGID AND DUENGEMITTELID = @DUENG" +
                "EMITTELID_OLD";
            this.comBuchungen_Duengungen_Update.Parameters.Add(new FbParameter("@DUENGEMITTELID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DUENGEMITTELID", DataRowVersion.Current, null));
            this.comBuchungen_Duengungen_Update.Parameters.Add(new FbParameter("@MENGE", FbDbType.Decimal, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MENGE", DataRowVersion.Current, null));
            this.comBuchungen_Duengungen_Update.Parameters.Add(new FbParameter("@DUENGEMITTELID_OLD", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DUENGEMITTELID", DataRowVersion.Original, null));
            this.daDuengemittel.DeleteCommand = this.FbCommand31;
            this.daDuengemittel.InsertCommand = this.FbCommand29;
            this.daDuengemittel.SelectCommand = this.comDuengemitel;
            this.daDuengemittel.UpdateCommand = this.FbCommand30;
            this.comDuengemitel.CommandText = "SELECT ID, Nr, Bezeichnung From Duengemittel Where Aktiv = 1";
            this.daBuchungen_PSM.DeleteCommand = this.comBuchungen_PSM_DELETE;
            this.daBuchungen_PSM.InsertCommand = this.comBuchungen_PSM_Insert;
            this.daBuchungen_PSM.SelectCommand = this.comBuchungen_PSM;
            this.daBuchungen_PSM.UpdateCommand = this.comBuchungen_PSM_UPDATE;
            this.daBuchungen_PSM.RowUpdated += new EventHandler<FbRowUpdatedEventArgs>(daBuchungen_PSM_RowUpdated);
            this.daBuchungen_PSM.RowUpdating += new EventHandler<FbRowUpdatingEventArgs>(daBuchungen_PSM_RowUpdating);
            this.comBuchungen_PSM_DELETE.CommandText = "DELETE FROM BUCHUNGEN_PSM WHERE BUCHUNGID = @BUCHUNGID AND PSMID = @PSMID AND A" +
                "NBAUARTID = @ANBAUARTID AND KULTURARTID = @KULTURARTID AND INDIKATIONID = @INDIK" +
                "ATIONID";
            this.comBuchungen_PSM_DELETE.Parameters.Add(new FbParameter("@PSMID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PSMID", DataRowVersion.Current, null));
            this.comBuchungen_PSM_DELETE.Parameters.Add(new FbParameter("@ANBAUARTID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ANBAUARTID", DataRowVersion.Current, null));
            this.comBuchungen_PSM_DELETE.Parameters.Add(new FbParameter("@KULTURARTID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "KULTURARTID", DataRowVersion.Current, null));
            this.comBuchungen_PSM_DELETE.Parameters.Add(new FbParameter("@INDIKATIONID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "INDIKATIONID", DataRowVersion.Current, null));
        }
    }
}
