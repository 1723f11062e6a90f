/*
 * Configures part of the bookings edit form's layout: it binds lookup editors and grids to their
 * data tables and builds the fertiliser and plant-protection tab pages, which start hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
namespace UnitformBuchungenEdit {
    /// <summary>
    /// This form allows a 'bookings' entry to be edited. The bookings header, as well as the associated
    /// comments, fertiliser and plant protection entries are displayed here.
    /// </summary>
    public partial class TFormBuchungenEdit : UnitFormStandard.TFormStandard {
        /// <summary>
        /// Each lookup stores the ID column but shows Bezeichnung, with the ID column hidden in the
        /// dropdown.
        /// </summary>
        private void InitializeComponentPart3() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormBuchungenEdit));
            leP_Kulturart_Sorte.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.leP_Kulturart_Sorte.Properties.DataSource = this.dtKulturarten_Sorten;
            this.leP_Kulturart_Sorte.Properties.DisplayMember = "Bezeichnung";
            this.leP_Kulturart_Sorte.Properties.NullText = "-";
            this.leP_Kulturart_Sorte.Properties.ValueMember = "ID";
            this.leP_Kulturart_Sorte.Size = new System.Drawing.Size(80, 20);
            this.leP_Kulturart_Sorte.TabIndex = 1;
            // 
            // btnP_KulturartStammdaten
            // 
            this.btnP_KulturartStammdaten.Image = ((System.Drawing.Image)(resources.GetObject("btnP_KulturartStammdaten.Image")));
            this.btnP_KulturartStammdaten.Location = new System.Drawing.Point(160, 8);
            this.btnP_KulturartStammdaten.Name = "btnP_KulturartStammdaten";
            this.btnP_KulturartStammdaten.Size = new System.Drawing.Size(24, 24);
            this.btnP_KulturartStammdaten.TabIndex = 15;
            this.btnP_KulturartStammdaten.Click += new System.EventHandler(this.btnP_KulturartStammdaten_Click);
            // 
            // leP_Kulturart
            // 
            this.leP_Kulturart.Location = new System.Drawing.Point(72, 8);
            this.leP_Kulturart.Name = "leP_Kulturart";
            this.leP_Kulturart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leP_Kulturart.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.leP_Kulturart.Properties.DataSource = this.dtKulturarten;
            this.leP_Kulturart.Properties.DisplayMember = "Bezeichnung";
            this.leP_Kulturart.Properties.NullText = "-";
            this.leP_Kulturart.Properties.ValueMember = "ID";
            this.leP_Kulturart.Size = new System.Drawing.Size(80, 20);
            this.leP_Kulturart.TabIndex = 0;
            this.leP_Kulturart.EditValueChanged += new System.EventHandler(this.leP_Kulturart_EditValueChanged);
            this.leP_Kulturart.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.leP_Kulturart_CloseUp);
            // 
            // txtP_Satz
            // 
            this.txtP_Satz.Location = new System.Drawing.Point(456, 8);
            this.txtP_Satz.Name = "txtP_Satz";
            this.txtP_Satz.Properties.MaxLength = 35;
            this.txtP_Satz.Size = new System.Drawing.Size(80, 20);
            this.txtP_Satz.TabIndex = 14;
            // 
            // txtP_AnzahlHA
            // 
            this.txtP_AnzahlHA.Location = new System.Drawing.Point(264, 32);
            this.txtP_AnzahlHA.Name = "txtP_AnzahlHA";
            this.txtP_AnzahlHA.Properties.Mask.EditMask = "#######0.00";
            this.txtP_AnzahlHA.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtP_AnzahlHA.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtP_AnzahlHA.Size = new System.Drawing.Size(80, 20);
            this.txtP_AnzahlHA.TabIndex = 8;
            this.txtP_AnzahlHA.Validated += new System.EventHandler(this.txtP_AnzahlHA_Validated);
            // 
            // txtP_Anzahl
            // 
            this.txtP_Anzahl.Location = new System.Drawing.Point(264, 56);
            this.txtP_Anzahl.Name = "txtP_Anzahl";
            this.txtP_Anzahl.Properties.Mask.EditMask = "#######0";
            this.txtP_Anzahl.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtP_Anzahl.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtP_Anzahl.Size = new System.Drawing.Size(80, 20);
            this.txtP_Anzahl.TabIndex = 9;
            this.txtP_Anzahl.Validated += new System.EventHandler(this.txtP_Anzahl_Validated);
            // 
            // txtP_Flaeche
            // 
            this.txtP_Flaeche.Location = new System.Drawing.Point(264, 8);
            this.txtP_Flaeche.Name = "txtP_Flaeche";
            this.txtP_Flaeche.Properties.Mask.EditMask = "####0.0000";
            this.txtP_Flaeche.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtP_Flaeche.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtP_Flaeche.Size = new System.Drawing.Size(80, 20);
            this.txtP_Flaeche.TabIndex = 7;
            this.txtP_Flaeche.Validated += new System.EventHandler(this.txtP_Flaeche_Validated);
            // 
            // deP_gueltigBis
            // 
            this.deP_gueltigBis.EditValue = null;
            this.deP_gueltigBis.Location = new System.Drawing.Point(72, 80);
            this.deP_gueltigBis.Name = "deP_gueltigBis";
            this.deP_gueltigBis.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deP_gueltigBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deP_gueltigBis.Size = new System.Drawing.Size(80, 20);
            this.deP_gueltigBis.TabIndex = 3;
            // 
            // deP_GueltigAb
            // 
            this.deP_GueltigAb.EditValue = null;
            this.deP_GueltigAb.Location = new System.Drawing.Point(72, 56);
            this.deP_GueltigAb.Name = "deP_GueltigAb";
            this.deP_GueltigAb.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deP_GueltigAb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deP_GueltigAb.Size = new System.Drawing.Size(80, 20);
            this.deP_GueltigAb.TabIndex = 2;
            // 
            // Label19
            // 
            this.Label19.Location = new System.Drawing.Point(360, 8);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(40, 16);
            this.Label19.TabIndex = 10;
            this.Label19.Text = "Satz:";
            // 
            // lP_MengeHa
            // 
            this.lP_MengeHa.Location = new System.Drawing.Point(192, 32);
            this.lP_MengeHa.Name = "lP_MengeHa";
            this.lP_MengeHa.Size = new System.Drawing.Size(64, 16);
            this.lP_MengeHa.TabIndex = 5;
            this.lP_MengeHa.Text = "Anzahl/ha:";
            // 
            // lP_Menge
            // 
            this.lP_Menge.Location = new System.Drawing.Point(192, 56);
            this.lP_Menge.Name = "lP_Menge";
            this.lP_Menge.Size = new System.Drawing.Size(64, 16);
            this.lP_Menge.TabIndex = 6;
            this.lP_Menge.Text = "Anzahl:";
            // 
            // Label16
            // 
            this.Label16.Location = new System.Drawing.Point(192, 8);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(72, 16);
            this.Label16.TabIndex = 4;
            this.Label16.Text = "Fläche (ha):";
            // 
            // Label15
            // 
            this.Label15.Location = new System.Drawing.Point(8, 80);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(56, 16);
            this.Label15.TabIndex = 3;
            this.Label15.Text = "gültig bis:";
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(8, 56);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(56, 16);
            this.Label14.TabIndex = 2;
            this.Label14.Text = "gültig ab:";
            // 
            // Label13
            // 
            this.Label13.Location = new System.Drawing.Point(8, 32);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(56, 16);
            this.Label13.TabIndex = 1;
            this.Label13.Text = "Sorte:";
            // 
            // Label12
            // 
            this.Label12.Location = new System.Drawing.Point(8, 8);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(56, 16);
            this.Label12.TabIndex = 0;
            this.Label12.Text = "Kulturart:";
            // 
            // tpDuengung
            // 
            this.tpDuengung.Controls.Add(this.grdKommentare_Duengung);
            this.tpDuengung.Controls.Add(this.Splitter1);
            this.tpDuengung.Controls.Add(this.grdBuchungen_Duengungen);
            this.tpDuengung.Name = "tpDuengung";
            this.tpDuengung.PageVisible = false;
            this.tpDuengung.Size = new System.Drawing.Size(1079, 341);
            this.tpDuengung.Text = "Düngung";
            // 
            // grdKommentare_Duengung
            // 
            this.grdKommentare_Duengung.DataSource = this.dtBuchungen_Kommentare_Duengung;
            this.grdKommentare_Duengung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdKommentare_Duengung.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdKommentare_Duengung.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdKommentare_Duengung.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdKommentare_Duengung.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdKommentare_Duengung.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdKommentare_Duengung.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdKommentare_Duengung.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdKommentare_Duengung.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdKommentare_Duengung.EmbeddedNavigator.Name = "";
            this.grdKommentare_Duengung.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.grdKommentare_Duengung.Location = new System.Drawing.Point(343, 0);
            this.grdKommentare_Duengung.MainView = this.gvBuchungen_kommentare_Duengung;
            this.grdKommentare_Duengung.Name = "grdKommentare_Duengung";
            this.grdKommentare_Duengung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.leKommentare_Duengung});
            this.grdKommentare_Duengung.Size = new System.Drawing.Size(736, 341);
            this.grdKommentare_Duengung.TabIndex = 19;
            this.grdKommentare_Duengung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBuchungen_kommentare_Duengung});
            // 
            // gvBuchungen_kommentare_Duengung
            // 
            this.gvBuchungen_kommentare_Duengung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GridColumn2});
            this.gvBuchungen_kommentare_Duengung.GridControl = this.grdKommentare_Duengung;
            this.gvBuchungen_kommentare_Duengung.Name = "gvBuchungen_kommentare_Duengung";
            this.gvBuchungen_kommentare_Duengung.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn2
            // 
            this.GridColumn2.Caption = "Kommentare";
            this.GridColumn2.ColumnEdit = this.leKommentare_Duengung;
            this.GridColumn2.FieldName = "KOMMENTARID";
            this.GridColumn2.Name = "GridColumn2";
            this.GridColumn2.Visible = true;
            this.GridColumn2.VisibleIndex = 0;
            // 
            // leKommentare_Duengung
            // 
            this.leKommentare_Duengung.AutoHeight = false;
            this.leKommentare_Duengung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leKommentare_Duengung.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.leKommentare_Duengung.DataSource = this.dtKommentare;
            this.leKommentare_Duengung.DisplayMember = "Bezeichnung";
            this.leKommentare_Duengung.Name = "leKommentare_Duengung";
            this.leKommentare_Duengung.NullText = "-";
            this.leKommentare_Duengung.ValueMember = "ID";
            this.leKommentare_Duengung.Leave += new System.EventHandler(this.leKommentare_Duengung_Leave);
            // 
            // Splitter1
            // 
            this.Splitter1.Location = new System.Drawing.Point(335, 0);
            this.Splitter1.Name = "Splitter1";
            this.Splitter1.Size = new System.Drawing.Size(8, 341);
            this.Splitter1.TabIndex = 21;
            this.Splitter1.TabStop = false;
            // 
            // grdBuchungen_Duengungen
            // 
            this.grdBuchungen_Duengungen.DataSource = this.dtBuchungen_Duengungen;
            this.grdBuchungen_Duengungen.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdBuchungen_Duengungen.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdBuchungen_Duengungen.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdBuchungen_Duengungen.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdBuchungen_Duengungen.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdBuchungen_Duengungen.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdBuchungen_Duengungen.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdBuchungen_Duengungen.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdBuchungen_Duengungen.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdBuchungen_Duengungen.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdBuchungen_Duengungen.EmbeddedNavigator.Name = "";
            this.grdBuchungen_Duengungen.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.grdBuchungen_Duengungen.Location = new System.Drawing.Point(0, 0);
            this.grdBuchungen_Duengungen.MainView = this.gvBuchungen_Duengungen;
            this.grdBuchungen_Duengungen.Name = "grdBuchungen_Duengungen";
            this.grdBuchungen_Duengungen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.leDuengemittelID,
            this.teDuengungMenge,
            this.teDuengungMengeHA});
            this.grdBuchungen_Duengungen.Size = new System.Drawing.Size(335, 341);
            this.grdBuchungen_Duengungen.TabIndex = 22;
            this.grdBuchungen_Duengungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBuchungen_Duengungen});
            // 
            // gvBuchungen_Duengungen
            // 
            this.gvBuchungen_Duengungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDuengemittelID,
            this.colMenge,
            this.colMengeHA1,
            this.colEinheit1});
            this.gvBuchungen_Duengungen.GridControl = this.grdBuchungen_Duengungen;
            this.gvBuchungen_Duengungen.Name = "gvBuchungen_Duengungen";
            this.gvBuchungen_Duengungen.OptionsView.ShowGroupPanel = false;
            // 
            // colDuengemittelID
            // 
            this.colDuengemittelID.Caption = "Düngemittel";
            this.colDuengemittelID.ColumnEdit = this.leDuengemittelID;
            this.colDuengemittelID.FieldName = "DuengemittelID";
            this.colDuengemittelID.Name = "colDuengemittelID";
            this.colDuengemittelID.Visible = true;
            this.colDuengemittelID.VisibleIndex = 0;
            this.colDuengemittelID.Width = 155;
            // 
            // leDuengemittelID
            // 
            this.leDuengemittelID.AutoHeight = false;
            this.leDuengemittelID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leDuengemittelID.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 20, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.leDuengemittelID.DataSource = this.dtDuengemittel;
            this.leDuengemittelID.DisplayMember = "Bezeichnung";
            this.leDuengemittelID.Name = "leDuengemittelID";
            this.leDuengemittelID.NullText = "-";
            this.leDuengemittelID.ValueMember = "ID";
            this.leDuengemittelID.EditValueChanged += new System.EventHandler(this.leDuengemittelID_EditValueChanged);
            this.leDuengemittelID.Leave += new System.EventHandler(this.leDuengemittelID_Leave);
            // 
            // colMenge
            // 
            this.colMenge.Caption = "Menge";
            this.colMenge.ColumnEdit = this.teDuengungMenge;
            this.colMenge.DisplayFormat.FormatString = "####0.00";
            this.colMenge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMenge.FieldName = "Menge";
            this.colMenge.Name = "colMenge";
            this.colMenge.Visible = true;
            this.colMenge.VisibleIndex = 1;
            this.colMenge.Width = 89;
            // 
            // teDuengungMenge
            // 
            this.teDuengungMenge.AutoHeight = false;
            this.teDuengungMenge.EditFormat.FormatString = "####0.00";
            this.teDuengungMenge.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teDuengungMenge.Mask.EditMask = "####0.00";
            this.teDuengungMenge.Mask.UseMaskAsDisplayFormat = true;
            this.teDuengungMenge.Name = "teDuengungMenge";
            this.teDuengungMenge.EditValueChanged += new System.EventHandler(this.teDuengungMenge_EditValueChanged);
            // 
            // colMengeHA1
            // 
            this.colMengeHA1.Caption = "Menge/ha";
            this.colMengeHA1.ColumnEdit = this.teDuengungMengeHA;
            this.colMengeHA1.DisplayFormat.FormatString = "####0.00";
            this.colMengeHA1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMengeHA1.FieldName = "MengeHA";
            this.colMengeHA1.Name = "colMengeHA1";
            this.colMengeHA1.Visible = true;
            this.colMengeHA1.VisibleIndex = 2;
            this.colMengeHA1.Width = 70;
            // 
            // teDuengungMengeHA
            // 
            this.teDuengungMengeHA.AutoHeight = false;
            this.teDuengungMengeHA.EditFormat.FormatString = "####0.00";
            this.teDuengungMengeHA.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teDuengungMengeHA.Mask.EditMask = "####0.00";
            this.teDuengungMengeHA.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teDuengungMengeHA.Mask.UseMaskAsDisplayFormat = true;
            this.teDuengungMengeHA.Name = "teDuengungMengeHA";
            this.teDuengungMengeHA.EditValueChanged += new System.EventHandler(this.teDuengungMengeHA_EditValueChanged);
            // 
            // colEinheit1
            // 
            this.colEinheit1.Caption = "Einheit";
            this.colEinheit1.FieldName = "Einheit";
            this.colEinheit1.Name = "colEinheit1";
            this.colEinheit1.OptionsColumn.AllowEdit = false;
            this.colEinheit1.OptionsColumn.AllowFocus = false;
            this.colEinheit1.Visible = true;
            this.colEinheit1.VisibleIndex = 3;
            // 
            // tpPflanzenschutz
            // 
            this.tpPflanzenschutz.Controls.Add(this.grdKommentare_PSM);
            this.tpPflanzenschutz.Controls.Add(this.Splitter3);
            this.tpPflanzenschutz.Controls.Add(this.grdBuchungen_PSM);
            this.tpPflanzenschutz.Name = "tpPflanzenschutz";
            this.tpPflanzenschutz.PageVisible = false;
            this.tpPflanzenschutz.Size = new System.Drawing.Size(1079, 341);
            this.tpPflanzenschutz.Text = "Pflanzenschutz";
            // 
            // grdKommentare_PSM
            // 
            this.grdKommentare_PSM.DataSource = this.dtBuchungen_Kommentare_Pflanzenschutz;
            this.grdKommentare_PSM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdKommentare_PSM.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdKommentare_PSM.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdKommentare_PSM.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdKommentare_PSM.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdKommentare_PSM.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdKommentare_PSM.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdKommentare_PSM.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdKommentare_PSM.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdKommentare_PSM.EmbeddedNavigator.Name = "";
            this.grdKommentare_PSM.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.grdKommentare_PSM.Location = new System.Drawing.Point(528, 0);
            this.grdKommentare_PSM.MainView = this.GridView3;
            this.grdKommentare_PSM.Name = "grdKommentare_PSM";
            this.grdKommentare_PSM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemLookUpEdit3});
            this.grdKommentare_PSM.Size = new System.Drawing.Size(551, 341);
            this.grdKommentare_PSM.TabIndex = 20;
            this.grdKommentare_PSM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView3});
            // 
            // GridView3
            // 
            this.GridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GridColumn3});
            this.GridView3.GridControl = this.grdKommentare_PSM;
            this.GridView3.Name = "GridView3";
            this.GridView3.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn3
            // 
            this.GridColumn3.Caption = "Kommentare";
            this.GridColumn3.ColumnEdit = this.RepositoryItemLookUpEdit3;
            this.GridColumn3.FieldName = "KOMMENTARID";
            this.GridColumn3.Name = "GridColumn3";
            this.GridColumn3.Visible = true;
            this.GridColumn3.VisibleIndex = 0;
            // 
            // RepositoryItemLookUpEdit3
            // 
            this.RepositoryItemLookUpEdit3.AutoHeight = false;
            this.RepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.RepositoryItemLookUpEdit3.DataSource = this.dtKommentare;
            this.RepositoryItemLookUpEdit3.DisplayMember = "Bezeichnung";
            this.RepositoryItemLookUpEdit3.Name = "RepositoryItemLookUpEdit3";
            this.RepositoryItemLookUpEdit3.NullText = "-";
            this.RepositoryItemLookUpEdit3.ValueMember = "ID";
            // 
            // Splitter3
            // 
            this.Splitter3.BackColor = System.Drawing.Color.White;
            this.Splitter3.Location = new System.Drawing.Point(520, 0);
            this.Splitter3.Name = "Splitter3";
            this.Splitter3.Size = new System.Drawing.Size(8, 341);
            this.Splitter3.TabIndex = 23;
            this.Splitter3.TabStop = false;
            // 
            // grdBuchungen_PSM
            // 
            this.grdBuchungen_PSM.DataSource = this.dtBuchungen_PSM;
            this.grdBuchungen_PSM.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdBuchungen_PSM.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdBuchungen_PSM.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdBuchungen_PSM.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdBuchungen_PSM.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdBuchungen_PSM.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdBuchungen_PSM.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdBuchungen_PSM.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdBuchungen_PSM.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdBuchungen_PSM.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdBuchungen_PSM.EmbeddedNavigator.Name = "";
            this.grdBuchungen_PSM.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.grdBuchungen_PSM.Location = new System.Drawing.Point(0, 0);
            this.grdBuchungen_PSM.MainView = this.gvBuchungen_PSM;
            this.grdBuchungen_PSM.Name = "grdBuchungen_PSM";
            this.grdBuchungen_PSM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemLookUpEdit6,
            this.cboPSMBezeichnung,
            this.tePSM_MengeHA,
            this.tePSM_Menge,
            this.tePSM_MengeHAKH});
            this.grdBuchungen_PSM.Size = new System.Drawing.Size(520, 341);
            this.grdBuchungen_PSM.TabIndex = 21;
            this.grdBuchungen_PSM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBuchungen_PSM});
            this.grdBuchungen_PSM.Click += new System.EventHandler(this.grdBuchungen_PSM_Click);
            // 
            // gvBuchungen_PSM
            // 
            this.gvBuchungen_PSM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPSMID,
            this.colAnbauartID,
            this.colkulturartID,
            this.colIndikationID,
            this.colPSMBezeichnung,
            this.colAnbauartBezeichnung,
            this.colKulturartBezeichnung,
            this.colIndikationBezeichnung,
            this.colEinsatzgrundID,
            this.colMenge1,
            this.colEinheit,
            this.colMengeHA,
            this.colMengeHAKH});
            this.gvBuchungen_PSM.GridControl = this.grdBuchungen_PSM;
            this.gvBuchungen_PSM.Name = "gvBuchungen_PSM";
            this.gvBuchungen_PSM.OptionsView.ShowGroupPanel = false;
            this.gvBuchungen_PSM.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvBuchungen_PSM_FocusedRowChanged);
            // 
            // colPSMID
            // 
            this.colPSMID.Caption = "PSMID";
            this.colPSMID.FieldName = "PSMID";
            this.colPSMID.Name = "colPSMID";
            this.colPSMID.OptionsColumn.AllowEdit = false;
            this.colPSMID.Width = 86;
            // 
            // colAnbauartID
            // 
            this.colAnbauartID.Caption = "AnbauartID";
            this.colAnbauartID.FieldName = "AnbauartID";
            this.colAnbauartID.Name = "colAnbauartID";
            this.colAnbauartID.OptionsColumn.AllowEdit = false;
            // 
            // colkulturartID
            // 
            this.colkulturartID.Caption = "kulturartID";
            this.colkulturartID.FieldName = "kulturartID";
            this.colkulturartID.Name = "colkulturartID";
            this.colkulturartID.OptionsColumn.AllowEdit = false;
            // 
            // colIndikationID
            // 
            this.colIndikationID.Caption = "IndikationID";
            this.colIndikationID.FieldName = "IndikationID";
            this.colIndikationID.Name = "colIndikationID";
            this.colIndikationID.OptionsColumn.AllowEdit = false;
            this.colIndikationID.Width = 122;
            // 
            // colPSMBezeichnung
            // 
            this.colPSMBezeichnung.Caption = "PSMBezeichnung";
            this.colPSMBezeichnung.ColumnEdit = this.cboPSMBezeichnung;
            this.colPSMBezeichnung.FieldName = "PSMBezeichnung";
            this.colPSMBezeichnung.Name = "colPSMBezeichnung";
            this.colPSMBezeichnung.Visible = true;
            this.colPSMBezeichnung.VisibleIndex = 0;
            this.colPSMBezeichnung.Width = 85;
            // 
            // cboPSMBezeichnung
            // 
            this.cboPSMBezeichnung.AutoHeight = false;
            this.cboPSMBezeichnung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPSMBezeichnung.Name = "cboPSMBezeichnung";
            this.cboPSMBezeichnung.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cboPSMBezeichnung_QueryPopUp);
            // 
            // colAnbauartBezeichnung
            // 
            this.colAnbauartBezeichnung.Caption = "AnbauartBezeichnung";
            this.colAnbauartBezeichnung.FieldName = "AnbauartBezeichnung";
            this.colAnbauartBezeichnung.Name = "colAnbauartBezeichnung";
            this.colAnbauartBezeichnung.OptionsColumn.AllowEdit = false;
            this.colAnbauartBezeichnung.Visible = true;
            this.colAnbauartBezeichnung.VisibleIndex = 1;
            this.colAnbauartBezeichnung.Width = 46;
            // 
            // colKulturartBezeichnung
            // 
            this.colKulturartBezeichnung.Caption = "KulturartBezeichnung";
            this.colKulturartBezeichnung.FieldName = "KulturartBezeichnung";
            this.colKulturartBezeichnung.Name = "colKulturartBezeichnung";
            this.colKulturartBezeichnung.OptionsColumn.AllowEdit = false;
            this.colKulturartBezeichnung.Visible = true;
            this.colKulturartBezeichnung.VisibleIndex = 2;
            this.colKulturartBezeichnung.Width = 46;
            // 
            // colIndikationBezeichnung
            // 
            this.colIndikationBezeichnung.Caption = "IndikationBezeichnung";
            this.colIndikationBezeichnung.FieldName = "IndikationBezeichnung";
            this.colIndikationBezeichnung.Name = "colIndikationBezeichnung";
            this.colIndikationBezeichnung.OptionsColumn.AllowEdit = false;
            this.colIndikationBezeichnung.Visible = true;
            this.colIndikationBezeichnung.VisibleIndex = 3;
            this.colIndikationBezeichnung.Width = 46;
            // 
            // colEinsatzgrundID
            // 
            this.colEinsatzgrundID.Caption = "EinsatzgrundID";
            this.colEinsatzgrundID.ColumnEdit = this.RepositoryItemLookUpEdit6;
            this.colEinsatzgrundID.FieldName = "EinsatzgrundID";
            this.colEinsatzgrundID.Name = "colEinsatzgrundID";
            this.colEinsatzgrundID.Visible = true;
            this.colEinsatzgrundID.VisibleIndex = 4;
            this.colEinsatzgrundID.Width = 63;
            // 
            // RepositoryItemLookUpEdit6
            // 
            this.RepositoryItemLookUpEdit6.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.RepositoryItemLookUpEdit6.AutoHeight = false;
            this.RepositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepositoryItemLookUpEdit6.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.RepositoryItemLookUpEdit6.DataSource = this.dtEinsatzgruende;
            this.RepositoryItemLookUpEdit6.DisplayMember = "Bezeichnung";
            this.RepositoryItemLookUpEdit6.Name = "RepositoryItemLookUpEdit6";
            this.RepositoryItemLookUpEdit6.NullText = "-";
            this.RepositoryItemLookUpEdit6.ValueMember = "ID";
            // 
            // colMenge1
            // 
            this.colMenge1.Caption = "Menge";
            this.colMenge1.ColumnEdit = this.tePSM_Menge;
        }
    }
}
