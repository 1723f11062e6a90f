/*
 * Defines the columns of several DataTables, then lays out the panel and first tab pages, binding
 * lookup editors and grids to those tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Borland.Delphi.System;
using System.Collections.Generic;

namespace UnitformBuchungenEdit {
public partial class TFormBuchungenEdit : UnitFormStandard.TFormStandard {
    private void InitializeComponentPart2() {
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormBuchungenEdit));

        dtBuchungen_Duengungen.Columns.AddRange(new System.Data.DataColumn[] {DataColumn43,
                                                                                      DataColumn44,
                                                                                      DataColumn1,
                                                                                      DataColumn2});
        this.dtBuchungen_Duengungen.TableName = "Buchungen_Duengungen";
        this.DataColumn43.Caption = "Düngemittel";
        this.DataColumn43.ColumnName = "DuengemittelID";
        this.DataColumn43.DataType = typeof(System.Int32);
        this.DataColumn44.ColumnName = "Menge";
        this.DataColumn44.DataType = typeof(System.Decimal);
        this.DataColumn1.ColumnName = "MengeHA";
        this.DataColumn1.DataType = typeof(System.Decimal);
        this.DataColumn2.ColumnName = "Einheit";
        // 
        // dtDuengemittel
        // 
        this.dtDuengemittel.Columns.AddRange(new System.Data.DataColumn[] {DataColumn45,
        DataColumn46,
        DataColumn47});
        this.dtDuengemittel.TableName = "Duengemittel";
        this.DataColumn45.ColumnName = "ID";
        this.DataColumn45.DataType = typeof(System.Int32);
        this.DataColumn46.ColumnName = "NR";
        this.DataColumn46.DataType = typeof(System.Int32);
        this.DataColumn47.ColumnName = "Bezeichnung";
        (this.dtBuchungen_PSM.Columns).AddRange(new System.Data.DataColumn[] {DataColumn48,
        DataColumn49,
        DataColumn50,
        DataColumn51,
        DataColumn52,
        DataColumn53,
        DataColumn54,
        DataColumn55,
        DataColumn56,
        DataColumn57,
        DataColumn62,
        DataColumn71,
        DataColumn77,
        DataColumn78});
        this.dtBuchungen_PSM.TableName = "Buchungen_PSM";
        this.DataColumn48.AllowDBNull = false;
        this.DataColumn48.ColumnName = "PSMID";
        this.DataColumn48.DataType = typeof(System.Int32);
        this.DataColumn49.AllowDBNull = false;
        this.DataColumn49.ColumnName = "AnbauartID";
        this.DataColumn49.DataType = typeof(System.Int32);
        this.DataColumn50.AllowDBNull = false;
        this.DataColumn50.ColumnName = "kulturartID";
        this.DataColumn50.DataType = typeof(System.Int32);
        this.DataColumn51.AllowDBNull = false;
        this.DataColumn51.ColumnName = "IndikationID";
        this.DataColumn51.DataType = typeof(System.Int32);
        this.DataColumn52.ColumnName = "EinsatzgrundID";
        this.DataColumn52.DataType = typeof(System.Int32);
        this.DataColumn52.DefaultValue = ((System.Byte)(0));
        this.DataColumn53.ColumnName = "Menge";
        this.DataColumn53.DataType = typeof(System.Decimal);
        this.DataColumn54.ColumnName = "PSMBezeichnung";
        this.DataColumn55.ColumnName = "AnbauartBezeichnung";
        this.DataColumn56.ColumnName = "KulturartBezeichnung";
        this.DataColumn57.ColumnName = "IndikationBezeichnung";
        this.DataColumn62.ColumnName = "Einheit";
        this.DataColumn71.ColumnName = "MengeHA";
        this.DataColumn71.DataType = typeof(System.Decimal);
        this.DataColumn77.Caption = "Menge/ha/Kronenh.";
        this.DataColumn77.ColumnName = "MengeHAKH";
        this.DataColumn77.DataType = typeof(System.Decimal);
        this.DataColumn78.Caption = "Aufwandart";
        this.DataColumn78.ColumnName = "Aufwandart";
        this.DataColumn78.DataType = typeof(System.Int16);
        // 
        // dtEinsatzgruende
        // 
        this.dtEinsatzgruende.Columns.AddRange(new System.Data.DataColumn[] {DataColumn58,
        DataColumn59,
        DataColumn60});
        this.dtEinsatzgruende.TableName = "Einsatzgruende";
        this.DataColumn58.ColumnName = "ID";
        this.DataColumn58.DataType = typeof(System.Int32);
        this.DataColumn59.Caption = "Nr.";
        this.DataColumn59.ColumnName = "NR";
        this.DataColumn59.DataType = typeof(System.Int32);
        this.DataColumn60.ColumnName = "Bezeichnung";
        (this.dtBuchungen_Parzellen.Columns).AddRange(new System.Data.DataColumn[] {DataColumn65,
        DataColumn66,
        DataColumn67,
        DataColumn68,
        DataColumn69,
        DataColumn70,
        DataColumn39,
        DataColumn40,
        DataColumn41,
        DataColumn42,
        DataColumn61,
        DataColumn63,
        DataColumn64,
        DataColumn72});
        this.dtBuchungen_Parzellen.TableName = "Buchungen_Parzellen";
        this.dtBuchungen_Parzellen.RowDeleted += new System.Data.DataRowChangeEventHandler(this.dtBuchungen_Parzellen_RowDeleted);
        this.DataColumn65.Caption = "Parzelle/Satz";
        this.DataColumn65.ColumnName = "ParzelleSatz";
        this.DataColumn66.ColumnName = "ParzelleID";
        this.DataColumn66.DataType = typeof(System.Int32);
        this.DataColumn67.ColumnName = "Satz";
        this.DataColumn68.Caption = "QS-Nr.";
        this.DataColumn68.ColumnName = "QSID";
        this.DataColumn69.ColumnName = "Bezeichnung";
        this.DataColumn70.ColumnName = "BUCHUNGID";
        this.DataColumn70.DataType = typeof(System.Int32);
        this.DataColumn39.ColumnName = "Flaeche";
        this.DataColumn39.DataType = typeof(System.Decimal);
        this.DataColumn40.ColumnName = "GueltigAb";
        this.DataColumn40.DataType = typeof(System.DateTime);
        this.DataColumn41.ColumnName = "GueltigBis";
        this.DataColumn41.DataType = typeof(System.DateTime);
        this.DataColumn42.ColumnName = "SorteNr";
        this.DataColumn42.DataType = typeof(System.Int32);
        this.DataColumn61.ColumnName = "SorteBezeichnung";
        this.DataColumn63.ColumnName = "KulturartNr";
        this.DataColumn63.DataType = typeof(System.Int32);
        this.DataColumn64.ColumnName = "KulturartBezeichnung";
        this.DataColumn72.ColumnName = "KulturartID";
        this.DataColumn72.DataType = typeof(System.Int32);
        // 
        // dtUnterlagen
        // 
        this.dtUnterlagen.Columns.AddRange(new System.Data.DataColumn[] {DataColumn3,
        DataColumn34,
        DataColumn35});
        this.dtUnterlagen.TableName = "Unterlagen";
        this.DataColumn3.ColumnName = "ID";
        this.DataColumn3.DataType = typeof(System.Int32);
        this.DataColumn34.ColumnName = "NR";
        this.DataColumn34.DataType = typeof(System.Int32);
        this.DataColumn35.ColumnName = "Bezeichnung";
        // 
        // dtGewaesserarten
        // 
        this.dtGewaesserarten.Columns.AddRange(new System.Data.DataColumn[] {DataColumn36,
        DataColumn37,
        DataColumn38});
        this.dtGewaesserarten.TableName = "Gewaesserarten";
        this.DataColumn36.ColumnName = "ID";
        this.DataColumn36.DataType = typeof(System.Int32);
        this.DataColumn37.ColumnName = "NR";
        this.DataColumn37.DataType = typeof(System.Int32);
        this.DataColumn38.ColumnName = "Bezeichnung";
        this.pnlBuchung.Controls.Add(this.lHinweis);
        this.pnlBuchung.Controls.Add(this.tcBuchung);
        this.pnlBuchung.Controls.Add(this.pnlBottom);
        this.pnlBuchung.Controls.Add(this.spltTop);
        this.pnlBuchung.Controls.Add(this.pnlTop);
        this.pnlBuchung.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlBuchung.Location = new System.Drawing.Point(0, 0);
        this.pnlBuchung.Name = "pnlBuchung";
        this.pnlBuchung.Size = new System.Drawing.Size(1088, 644);
        this.pnlBuchung.TabIndex = 2;
        // 
        // lHinweis
        // 
        this.lHinweis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.lHinweis.Location = new System.Drawing.Point(528, 440);
        this.lHinweis.Name = "lHinweis";
        this.lHinweis.Size = new System.Drawing.Size(280, 88);
        this.lHinweis.TabIndex = 3;
        this.lHinweis.Text = "Keine Tätigkeit ausgewählt";
        this.lHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tcBuchung
        // 
        this.tcBuchung.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tcBuchung.Location = new System.Drawing.Point(0, 224);
        this.tcBuchung.Name = "tcBuchung";
        this.tcBuchung.SelectedTabPage = this.tpBodenbearbeitung;
        this.tcBuchung.Size = new System.Drawing.Size(1088, 372);
        this.tcBuchung.TabIndex = 0;
        this.tcBuchung.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.tpBodenbearbeitung,
        this.tpPflanzung,
        this.tpDuengung,
        this.tpPflanzenschutz,
        this.tpErnte,
        this.tpKronenhoehe});
        this.tcBuchung.Text = "XtraTabControl1";
        // 
        // tpBodenbearbeitung
        // 
        this.tpBodenbearbeitung.Controls.Add(this.txtBB_Flaeche);
        this.tpBodenbearbeitung.Controls.Add(this.Label22);
        this.tpBodenbearbeitung.Controls.Add(this.grdBuchungen_Kommentare_Bodenbearbeitung);
        this.tpBodenbearbeitung.Controls.Add(this.txtBB_Arbeitstiefe);
        this.tpBodenbearbeitung.Controls.Add(this.txtBB_Arbeitsbreite);
        this.tpBodenbearbeitung.Controls.Add(this.Label11);
        this.tpBodenbearbeitung.Controls.Add(this.Label10);
        this.tpBodenbearbeitung.Name = "tpBodenbearbeitung";
        this.tpBodenbearbeitung.PageVisible = false;
        this.tpBodenbearbeitung.Size = new System.Drawing.Size(1079, 341);
        this.tpBodenbearbeitung.Text = "Boden/Kulturmaßnahme";
        // 
        // txtBB_Flaeche
        // 
        this.txtBB_Flaeche.Location = new System.Drawing.Point(112, 56);
        this.txtBB_Flaeche.Name = "txtBB_Flaeche";
        this.txtBB_Flaeche.Properties.Mask.EditMask = "####0.00";
        this.txtBB_Flaeche.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtBB_Flaeche.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtBB_Flaeche.Size = new System.Drawing.Size(72, 20);
        this.txtBB_Flaeche.TabIndex = 6;
        // 
        // Label22
        // 
        this.Label22.Location = new System.Drawing.Point(8, 56);
        this.Label22.Name = "Label22";
        this.Label22.Size = new System.Drawing.Size(100, 16);
        this.Label22.TabIndex = 5;
        this.Label22.Text = "Fläche:";
        // 
        // grdBuchungen_Kommentare_Bodenbearbeitung
        // 
        this.grdBuchungen_Kommentare_Bodenbearbeitung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.grdBuchungen_Kommentare_Bodenbearbeitung.DataSource = this.dtBuchungen_Kommentare_Bodenbearbeitung;
        // 
        // grdBuchungen_Kommentare_Bodenbearbeitung.EmbeddedNavigator
        // 
        this.grdBuchungen_Kommentare_Bodenbearbeitung.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
        this.grdBuchungen_Kommentare_Bodenbearbeitung.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
        this.grdBuchungen_Kommentare_Bodenbearbeitung.EmbeddedNavigator.Buttons.First.Visible = false;
        this.grdBuchungen_Kommentare_Bodenbearbeitung.EmbeddedNavigator.Buttons.Last.Visible = false;
        this.grdBuchungen_Kommentare_Bodenbearbeitung.EmbeddedNavigator.Buttons.Next.Visible = false;
        this.grdBuchungen_Kommentare_Bodenbearbeitung.EmbeddedNavigator.Buttons.NextPage.Visible = false;
        this.grdBuchungen_Kommentare_Bodenbearbeitung.EmbeddedNavigator.Buttons.Prev.Visible = false;
        this.grdBuchungen_Kommentare_Bodenbearbeitung.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
        this.grdBuchungen_Kommentare_Bodenbearbeitung.EmbeddedNavigator.Name = "";
        this.grdBuchungen_Kommentare_Bodenbearbeitung.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
        this.grdBuchungen_Kommentare_Bodenbearbeitung.Location = new System.Drawing.Point(192, 8);
        this.grdBuchungen_Kommentare_Bodenbearbeitung.MainView = this.gvBuchungen_Kommentare;
        this.grdBuchungen_Kommentare_Bodenbearbeitung.Name = "grdBuchungen_Kommentare_Bodenbearbeitung";
        this.grdBuchungen_Kommentare_Bodenbearbeitung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.leKommentare});
        this.grdBuchungen_Kommentare_Bodenbearbeitung.Size = new System.Drawing.Size(880, 327);
        this.grdBuchungen_Kommentare_Bodenbearbeitung.TabIndex = 4;
        this.grdBuchungen_Kommentare_Bodenbearbeitung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvBuchungen_Kommentare});
        // 
        // gvBuchungen_Kommentare
        // 
        this.gvBuchungen_Kommentare.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colKOMMENTARID});
        this.gvBuchungen_Kommentare.GridControl = this.grdBuchungen_Kommentare_Bodenbearbeitung;
        this.gvBuchungen_Kommentare.Name = "gvBuchungen_Kommentare";
        this.gvBuchungen_Kommentare.OptionsView.ShowGroupPanel = false;
        // 
        // colKOMMENTARID
        // 
        this.colKOMMENTARID.Caption = "Kommentare";
        this.colKOMMENTARID.ColumnEdit = this.leKommentare;
        this.colKOMMENTARID.FieldName = "KOMMENTARID";
        this.colKOMMENTARID.Name = "colKOMMENTARID";
        this.colKOMMENTARID.Visible = true;
        this.colKOMMENTARID.VisibleIndex = 0;
        // 
        // leKommentare
        // 
        this.leKommentare.AutoHeight = false;
        this.leKommentare.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.leKommentare.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
        this.leKommentare.DataSource = this.dtKommentare;
        this.leKommentare.DisplayMember = "Bezeichnung";
        this.leKommentare.Name = "leKommentare";
        this.leKommentare.NullText = "-";
        this.leKommentare.ValueMember = "ID";
        this.leKommentare.Leave += new System.EventHandler(this.leKommentare_Leave);
        // 
        // txtBB_Arbeitstiefe
        // 
        this.txtBB_Arbeitstiefe.Location = new System.Drawing.Point(112, 32);
        this.txtBB_Arbeitstiefe.Name = "txtBB_Arbeitstiefe";
        this.txtBB_Arbeitstiefe.Properties.Mask.EditMask = "##0.00";
        this.txtBB_Arbeitstiefe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtBB_Arbeitstiefe.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtBB_Arbeitstiefe.Size = new System.Drawing.Size(72, 20);
        this.txtBB_Arbeitstiefe.TabIndex = 3;
        // 
        // txtBB_Arbeitsbreite
        // 
        this.txtBB_Arbeitsbreite.Location = new System.Drawing.Point(112, 8);
        this.txtBB_Arbeitsbreite.Name = "txtBB_Arbeitsbreite";
        this.txtBB_Arbeitsbreite.Properties.Mask.EditMask = "##0.00";
        this.txtBB_Arbeitsbreite.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtBB_Arbeitsbreite.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtBB_Arbeitsbreite.Size = new System.Drawing.Size(72, 20);
        this.txtBB_Arbeitsbreite.TabIndex = 2;
        // 
        // Label11
        // 
        this.Label11.Location = new System.Drawing.Point(8, 33);
        this.Label11.Name = "Label11";
        this.Label11.Size = new System.Drawing.Size(100, 16);
        this.Label11.TabIndex = 1;
        this.Label11.Text = "Arbeitstiefe (cm):";
        // 
        // Label10
        // 
        this.Label10.Location = new System.Drawing.Point(8, 8);
        this.Label10.Name = "Label10";
        this.Label10.Size = new System.Drawing.Size(100, 16);
        this.Label10.TabIndex = 0;
        this.Label10.Text = "Arbeitsbreite (m):";
        // 
        // tpPflanzung
        // 
        this.tpPflanzung.Controls.Add(this.txtP_Keimfaehigkeit);
        this.tpPflanzung.Controls.Add(this.lP_Keimfaehigkeit);
        this.tpPflanzung.Controls.Add(this.txtP_KoernerQm);
        this.tpPflanzung.Controls.Add(this.lP_KoernerQm);
        this.tpPflanzung.Controls.Add(this.txtP_Tausendkorngewicht);
        this.tpPflanzung.Controls.Add(this.lP_Tausendkorngewicht);
        this.tpPflanzung.Controls.Add(this.btnPflanzrechner);
        this.tpPflanzung.Controls.Add(this.txtP_Reihenlaenge);
        this.tpPflanzung.Controls.Add(this.txtP_Reihenabstand);
        this.tpPflanzung.Controls.Add(this.Label25);
        this.tpPflanzung.Controls.Add(this.Label24);
        this.tpPflanzung.Controls.Add(this.txtP_Pflanzabstand);
        this.tpPflanzung.Controls.Add(this.Label23);
        this.tpPflanzung.Controls.Add(this.btnStammdatenGewaesserarten);
        this.tpPflanzung.Controls.Add(this.Label17);
        this.tpPflanzung.Controls.Add(this.leP_GewaesserartID);
        this.tpPflanzung.Controls.Add(this.btnStammdatenUnterlagen);
        this.tpPflanzung.Controls.Add(this.leP_Unterlage);
        this.tpPflanzung.Controls.Add(this.txtP_Kronenhoehe);
        this.tpPflanzung.Controls.Add(this.lP_Unterlage);
        this.tpPflanzung.Controls.Add(this.lP_Kronenhoehe);
        this.tpPflanzung.Controls.Add(this.grdBuchungen_Kommentare_Pflanzung);
        this.tpPflanzung.Controls.Add(this.btnStammdatenSorten);
        this.tpPflanzung.Controls.Add(this.leP_Kulturart_Sorte);
        this.tpPflanzung.Controls.Add(this.btnP_KulturartStammdaten);
        this.tpPflanzung.Controls.Add(this.leP_Kulturart);
        this.tpPflanzung.Controls.Add(this.txtP_Satz);
        this.tpPflanzung.Controls.Add(this.txtP_AnzahlHA);
        this.tpPflanzung.Controls.Add(this.txtP_Anzahl);
        this.tpPflanzung.Controls.Add(this.txtP_Flaeche);
        this.tpPflanzung.Controls.Add(this.deP_gueltigBis);
        this.tpPflanzung.Controls.Add(this.deP_GueltigAb);
        this.tpPflanzung.Controls.Add(this.Label19);
        this.tpPflanzung.Controls.Add(this.lP_MengeHa);
        this.tpPflanzung.Controls.Add(this.lP_Menge);
        this.tpPflanzung.Controls.Add(this.Label16);
        this.tpPflanzung.Controls.Add(this.Label15);
        this.tpPflanzung.Controls.Add(this.Label14);
        this.tpPflanzung.Controls.Add(this.Label13);
        this.tpPflanzung.Controls.Add(this.Label12);
        this.tpPflanzung.Name = "tpPflanzung";
        this.tpPflanzung.PageVisible = false;
        this.tpPflanzung.Size = new System.Drawing.Size(1079, 341);
        this.tpPflanzung.Text = "Pflanzung/Saat";
        // 
        // txtP_Keimfaehigkeit
        // 
        this.txtP_Keimfaehigkeit.Location = new System.Drawing.Point(72, 160);
        this.txtP_Keimfaehigkeit.Name = "txtP_Keimfaehigkeit";
        this.txtP_Keimfaehigkeit.Properties.Mask.EditMask = "####0.00";
        this.txtP_Keimfaehigkeit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtP_Keimfaehigkeit.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtP_Keimfaehigkeit.Size = new System.Drawing.Size(80, 20);
        this.txtP_Keimfaehigkeit.TabIndex = 37;
        // 
        // lP_Keimfaehigkeit
        // 
        this.lP_Keimfaehigkeit.Location = new System.Drawing.Point(8, 160);
        this.lP_Keimfaehigkeit.Name = "lP_Keimfaehigkeit";
        this.lP_Keimfaehigkeit.Size = new System.Drawing.Size(48, 16);
        this.lP_Keimfaehigkeit.TabIndex = 36;
        this.lP_Keimfaehigkeit.Text = "Kf:";
        // 
        // txtP_KoernerQm
        // 
        this.txtP_KoernerQm.Location = new System.Drawing.Point(72, 136);
        this.txtP_KoernerQm.Name = "txtP_KoernerQm";
        this.txtP_KoernerQm.Properties.Mask.EditMask = "####0.00";
        this.txtP_KoernerQm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtP_KoernerQm.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtP_KoernerQm.Size = new System.Drawing.Size(80, 20);
        this.txtP_KoernerQm.TabIndex = 35;
        // 
        // lP_KoernerQm
        // 
        this.lP_KoernerQm.Location = new System.Drawing.Point(8, 136);
        this.lP_KoernerQm.Name = "lP_KoernerQm";
        this.lP_KoernerQm.Size = new System.Drawing.Size(48, 16);
        this.lP_KoernerQm.TabIndex = 34;
        this.lP_KoernerQm.Text = "K/m²:";
        // 
        // txtP_Tausendkorngewicht
        // 
        this.txtP_Tausendkorngewicht.Location = new System.Drawing.Point(72, 112);
        this.txtP_Tausendkorngewicht.Name = "txtP_Tausendkorngewicht";
        this.txtP_Tausendkorngewicht.Properties.Mask.EditMask = "####0.00";
        this.txtP_Tausendkorngewicht.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtP_Tausendkorngewicht.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtP_Tausendkorngewicht.Size = new System.Drawing.Size(80, 20);
        this.txtP_Tausendkorngewicht.TabIndex = 33;
        // 
        // lP_Tausendkorngewicht
        // 
        this.lP_Tausendkorngewicht.Location = new System.Drawing.Point(8, 112);
        this.lP_Tausendkorngewicht.Name = "lP_Tausendkorngewicht";
        this.lP_Tausendkorngewicht.Size = new System.Drawing.Size(48, 16);
        this.lP_Tausendkorngewicht.TabIndex = 32;
        this.lP_Tausendkorngewicht.Text = "TKG:";
        // 
        // btnPflanzrechner
        // 
        this.btnPflanzrechner.Location = new System.Drawing.Point(192, 80);
        this.btnPflanzrechner.Name = "btnPflanzrechner";
        this.btnPflanzrechner.Size = new System.Drawing.Size(152, 23);
        this.btnPflanzrechner.TabIndex = 31;
        this.btnPflanzrechner.Text = "Pflanz- und Saatrechner";
        this.btnPflanzrechner.Click += new System.EventHandler(this.btnPflanzrechner_Click);
        // 
        // txtP_Reihenlaenge
        // 
        this.txtP_Reihenlaenge.Location = new System.Drawing.Point(648, 56);
        this.txtP_Reihenlaenge.Name = "txtP_Reihenlaenge";
        this.txtP_Reihenlaenge.Properties.Mask.EditMask = "###0.00";
        this.txtP_Reihenlaenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtP_Reihenlaenge.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtP_Reihenlaenge.Size = new System.Drawing.Size(56, 20);
        this.txtP_Reihenlaenge.TabIndex = 2;
        // 
        // txtP_Reihenabstand
        // 
        this.txtP_Reihenabstand.Location = new System.Drawing.Point(648, 32);
        this.txtP_Reihenabstand.Name = "txtP_Reihenabstand";
        this.txtP_Reihenabstand.Properties.Mask.EditMask = "#0.00";
        this.txtP_Reihenabstand.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtP_Reihenabstand.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtP_Reihenabstand.Size = new System.Drawing.Size(56, 20);
        this.txtP_Reihenabstand.TabIndex = 1;
        // 
        // Label25
        // 
        this.Label25.Location = new System.Drawing.Point(576, 56);
        this.Label25.Name = "Label25";
        this.Label25.Size = new System.Drawing.Size(72, 16);
        this.Label25.TabIndex = 30;
        this.Label25.Text = "Reihenlänge:";
        // 
        // Label24
        // 
        this.Label24.Location = new System.Drawing.Point(576, 32);
        this.Label24.Name = "Label24";
        this.Label24.Size = new System.Drawing.Size(72, 16);
        this.Label24.TabIndex = 29;
        this.Label24.Text = "Reihenabst.:";
        // 
        // txtP_Pflanzabstand
        // 
        this.txtP_Pflanzabstand.Location = new System.Drawing.Point(648, 8);
        this.txtP_Pflanzabstand.Name = "txtP_Pflanzabstand";
        this.txtP_Pflanzabstand.Properties.Mask.EditMask = "#0.00";
        this.txtP_Pflanzabstand.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtP_Pflanzabstand.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtP_Pflanzabstand.Size = new System.Drawing.Size(56, 20);
        this.txtP_Pflanzabstand.TabIndex = 0;
        // 
        // Label23
        // 
        this.Label23.Location = new System.Drawing.Point(552, 8);
        this.Label23.Name = "Label23";
        this.Label23.Size = new System.Drawing.Size(96, 16);
        this.Label23.TabIndex = 27;
        this.Label23.Text = "Pflanz-/Saatabst.:";
        // 
        // btnStammdatenGewaesserarten
        // 
        this.btnStammdatenGewaesserarten.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenGewaesserarten.Image")));
        this.btnStammdatenGewaesserarten.Location = new System.Drawing.Point(544, 32);
        this.btnStammdatenGewaesserarten.Name = "btnStammdatenGewaesserarten";
        this.btnStammdatenGewaesserarten.Size = new System.Drawing.Size(24, 24);
        this.btnStammdatenGewaesserarten.TabIndex = 26;
        this.btnStammdatenGewaesserarten.Click += new System.EventHandler(this.btnStammdatenGewaesserarten_Click);
        // 
        // Label17
        // 
        this.Label17.Location = new System.Drawing.Point(360, 32);
        this.Label17.Name = "Label17";
        this.Label17.Size = new System.Drawing.Size(72, 16);
        this.Label17.TabIndex = 11;
        this.Label17.Text = "Gewässerart:";
        // 
        // leP_GewaesserartID
        // 
        this.leP_GewaesserartID.Location = new System.Drawing.Point(456, 32);
        this.leP_GewaesserartID.Name = "leP_GewaesserartID";
        this.leP_GewaesserartID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        this.leP_GewaesserartID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.leP_GewaesserartID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "NR", 20, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
        this.leP_GewaesserartID.Properties.DataSource = this.dtGewaesserarten;
        this.leP_GewaesserartID.Properties.DisplayMember = "Bezeichnung";
        this.leP_GewaesserartID.Properties.NullText = "-";
        this.leP_GewaesserartID.Properties.ValueMember = "ID";
        this.leP_GewaesserartID.Size = new System.Drawing.Size(80, 20);
        this.leP_GewaesserartID.TabIndex = 15;
        // 
        // btnStammdatenUnterlagen
        // 
        this.btnStammdatenUnterlagen.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenUnterlagen.Image")));
        this.btnStammdatenUnterlagen.Location = new System.Drawing.Point(544, 80);
        this.btnStammdatenUnterlagen.Name = "btnStammdatenUnterlagen";
        this.btnStammdatenUnterlagen.Size = new System.Drawing.Size(24, 24);
        this.btnStammdatenUnterlagen.TabIndex = 23;
        this.btnStammdatenUnterlagen.Click += new System.EventHandler(this.btnStammdatenUnterlagen_Click);
        // 
        // leP_Unterlage
        // 
        this.leP_Unterlage.Location = new System.Drawing.Point(456, 80);
        this.leP_Unterlage.Name = "leP_Unterlage";
        this.leP_Unterlage.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        this.leP_Unterlage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.leP_Unterlage.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "NR", 20, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
        this.leP_Unterlage.Properties.DataSource = this.dtUnterlagen;
        this.leP_Unterlage.Properties.DisplayMember = "Bezeichnung";
        this.leP_Unterlage.Properties.NullText = "-";
        this.leP_Unterlage.Properties.ValueMember = "ID";
        this.leP_Unterlage.Size = new System.Drawing.Size(80, 20);
        this.leP_Unterlage.TabIndex = 17;
        // 
        // txtP_Kronenhoehe
        // 
        this.txtP_Kronenhoehe.Location = new System.Drawing.Point(456, 56);
        this.txtP_Kronenhoehe.Name = "txtP_Kronenhoehe";
        this.txtP_Kronenhoehe.Properties.Mask.EditMask = "#0.00";
        this.txtP_Kronenhoehe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtP_Kronenhoehe.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.txtP_Kronenhoehe.Size = new System.Drawing.Size(80, 20);
        this.txtP_Kronenhoehe.TabIndex = 16;
        // 
        // lP_Unterlage
        // 
        this.lP_Unterlage.Location = new System.Drawing.Point(360, 80);
        this.lP_Unterlage.Name = "lP_Unterlage";
        this.lP_Unterlage.Size = new System.Drawing.Size(72, 16);
        this.lP_Unterlage.TabIndex = 13;
        this.lP_Unterlage.Text = "Unterlage:";
        // 
        // lP_Kronenhoehe
        // 
        this.lP_Kronenhoehe.Location = new System.Drawing.Point(360, 56);
        this.lP_Kronenhoehe.Name = "lP_Kronenhoehe";
        this.lP_Kronenhoehe.Size = new System.Drawing.Size(96, 16);
        this.lP_Kronenhoehe.TabIndex = 12;
        this.lP_Kronenhoehe.Text = "Kronenhöhe (m):";
        // 
        // grdBuchungen_Kommentare_Pflanzung
        // 
        this.grdBuchungen_Kommentare_Pflanzung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.grdBuchungen_Kommentare_Pflanzung.DataSource = this.dtBuchungen_Kommentare_Pflanzung;
        // 
        // grdBuchungen_Kommentare_Pflanzung.EmbeddedNavigator
        // 
        this.grdBuchungen_Kommentare_Pflanzung.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
        this.grdBuchungen_Kommentare_Pflanzung.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
        this.grdBuchungen_Kommentare_Pflanzung.EmbeddedNavigator.Buttons.First.Visible = false;
        this.grdBuchungen_Kommentare_Pflanzung.EmbeddedNavigator.Buttons.Last.Visible = false;
        this.grdBuchungen_Kommentare_Pflanzung.EmbeddedNavigator.Buttons.Next.Visible = false;
        this.grdBuchungen_Kommentare_Pflanzung.EmbeddedNavigator.Buttons.NextPage.Visible = false;
        this.grdBuchungen_Kommentare_Pflanzung.EmbeddedNavigator.Buttons.Prev.Visible = false;
        this.grdBuchungen_Kommentare_Pflanzung.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
        this.grdBuchungen_Kommentare_Pflanzung.EmbeddedNavigator.Name = "";
        this.grdBuchungen_Kommentare_Pflanzung.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
        this.grdBuchungen_Kommentare_Pflanzung.Location = new System.Drawing.Point(712, 7);
        this.grdBuchungen_Kommentare_Pflanzung.MainView = this.gvBuchungen_Kommentare_Pflanzung;
        this.grdBuchungen_Kommentare_Pflanzung.Name = "grdBuchungen_Kommentare_Pflanzung";
        this.grdBuchungen_Kommentare_Pflanzung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.leKommentarePflanzung});
        this.grdBuchungen_Kommentare_Pflanzung.Size = new System.Drawing.Size(360, 328);
        this.grdBuchungen_Kommentare_Pflanzung.TabIndex = 18;
        this.grdBuchungen_Kommentare_Pflanzung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvBuchungen_Kommentare_Pflanzung});
        // 
        // gvBuchungen_Kommentare_Pflanzung
        // 
        this.gvBuchungen_Kommentare_Pflanzung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.GridColumn1});
        this.gvBuchungen_Kommentare_Pflanzung.GridControl = this.grdBuchungen_Kommentare_Pflanzung;
        this.gvBuchungen_Kommentare_Pflanzung.Name = "gvBuchungen_Kommentare_Pflanzung";
        this.gvBuchungen_Kommentare_Pflanzung.OptionsView.ShowGroupPanel = false;
        // 
        // GridColumn1
        // 
        this.GridColumn1.Caption = "Kommentare";
        this.GridColumn1.ColumnEdit = this.leKommentarePflanzung;
        this.GridColumn1.FieldName = "KOMMENTARID";
        this.GridColumn1.Name = "GridColumn1";
        this.GridColumn1.Visible = true;
        this.GridColumn1.VisibleIndex = 0;
        // 
        // leKommentarePflanzung
        // 
        this.leKommentarePflanzung.AutoHeight = false;
        this.leKommentarePflanzung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.leKommentarePflanzung.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
        this.leKommentarePflanzung.DataSource = this.dtKommentare;
        this.leKommentarePflanzung.DisplayMember = "Bezeichnung";
        this.leKommentarePflanzung.Name = "leKommentarePflanzung";
        this.leKommentarePflanzung.NullText = "-";
        this.leKommentarePflanzung.ValueMember = "ID";
        this.leKommentarePflanzung.Leave += new System.EventHandler(this.leKommentarePflanzung_Leave);
        // 
        // btnStammdatenSorten
        // 
        this.btnStammdatenSorten.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenSorten.Image")));
        this.btnStammdatenSorten.Location = new System.Drawing.Point(160, 32);
        this.btnStammdatenSorten.Name = "btnStammdatenSorten";
        this.btnStammdatenSorten.Size = new System.Drawing.Size(24, 24);
        this.btnStammdatenSorten.TabIndex = 17;
        this.btnStammdatenSorten.Click += new System.EventHandler(this.btnStammdatenSorten_Click);
        // 
        // leP_Kulturart_Sorte
        // 
        this.leP_Kulturart_Sorte.Location = new System.Drawing.Point(72, 32);
        this.leP_Kulturart_Sorte.Name = "leP_Kulturart_Sorte";
        this.leP_Kulturart_Sorte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    }
}

}
