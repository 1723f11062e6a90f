/*
 * Configures grid columns, numeric masks, tab pages, bottom buttons and lookup grids bound to data
 * tables.
 */
namespace UnitformBuchungenEdit {
    using System;
    using Borland.Delphi;

    public partial class TFormBuchungenEdit : UnitFormStandard.TFormStandard {
        /// <summary>
        /// Button images come from the form's resources; quantity masks allow two decimals.
        /// </summary>
        private void InitializeComponentPart4() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormBuchungenEdit));
            colMenge1.DisplayFormat.FormatString = "####0.00";
            colMenge1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMenge1.FieldName = "Menge";
            colMenge1.Name = "colMenge1";
            colMenge1.Visible = true;
            colMenge1.VisibleIndex = 5;
            colMenge1.Width = 48;
            this.tePSM_Menge.AutoHeight = false;
            this.tePSM_Menge.Mask.EditMask = "###0.00";
            this.tePSM_Menge.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tePSM_Menge.Mask.UseMaskAsDisplayFormat = true;
            this.tePSM_Menge.Name = "tePSM_Menge";
            this.tePSM_Menge.EditValueChanged += new System.EventHandler(this.tePSM_Menge_EditValueChanged);
            colEinheit.Caption = "Einheit";
            colEinheit.FieldName = "Einheit";
            colEinheit.Name = "colEinheit";
            colEinheit.OptionsColumn.AllowEdit = false;
            colEinheit.Visible = true;
            colEinheit.VisibleIndex = 6;
            colEinheit.Width = 53;
            colMengeHA.Caption = "Menge/ha";
            colMengeHA.ColumnEdit = this.tePSM_MengeHA;
            colMengeHA.FieldName = "MengeHA";
            colMengeHA.Name = "colMengeHA";
            colMengeHA.Visible = true;
            colMengeHA.VisibleIndex = 7;
            this.tePSM_MengeHA.AutoHeight = false;
            this.tePSM_MengeHA.Mask.EditMask = "###0.00";
            this.tePSM_MengeHA.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tePSM_MengeHA.Mask.UseMaskAsDisplayFormat = true;
            this.tePSM_MengeHA.Name = "tePSM_MengeHA";
            this.tePSM_MengeHA.EditValueChanged += new System.EventHandler(this.tePSM_MengeHA_EditValueChanged);
            colMengeHAKH.Caption = "Menge/ha/Kronenh.";
            colMengeHAKH.ColumnEdit = this.tePSM_MengeHAKH;
            colMengeHAKH.FieldName = "MengeHAKH";
            colMengeHAKH.Name = "colMengeHAKH";
            colMengeHAKH.Visible = true;
            colMengeHAKH.VisibleIndex = 8;
            this.tePSM_MengeHAKH.AutoHeight = false;
            this.tePSM_MengeHAKH.Mask.EditMask = "###0.00";
            this.tePSM_MengeHAKH.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tePSM_MengeHAKH.Mask.UseMaskAsDisplayFormat = true;
            this.tePSM_MengeHAKH.Name = "tePSM_MengeHAKH";
            this.tePSM_MengeHAKH.EditValueChanged += new System.EventHandler(this.tePSM_MengeHAKH_EditValueChanged);
            this.tpErnte.Controls.Add(this.lE_Fallzahl);
            this.tpErnte.Controls.Add(this.txtE_Fallzahl);
            this.tpErnte.Controls.Add(this.lE_Hektolitergewicht2);
            this.tpErnte.Controls.Add(this.lE_Hektolitergewicht);
            this.tpErnte.Controls.Add(this.txtE_Hektolitergewicht);
            this.tpErnte.Controls.Add(this.txtE_MengeHA);
            this.tpErnte.Controls.Add(this.lE_EinheitHa);
            this.tpErnte.Controls.Add(this.Label18);
            this.tpErnte.Controls.Add(this.lE_Einheit);
            this.tpErnte.Controls.Add(this.Label9);
            this.tpErnte.Controls.Add(this.txtE_Menge);
            this.tpErnte.Controls.Add(this.grdKommentare_Ernte);
            this.tpErnte.Name = "tpErnte";
            this.tpErnte.PageVisible = false;
            this.tpErnte.Size = new System.Drawing.Size(1079, 341);
            this.tpErnte.Text = "Ernte";
            this.lE_Fallzahl.Location = new System.Drawing.Point(272, 32);
            this.lE_Fallzahl.Name = "lE_Fallzahl";
            this.lE_Fallzahl.Size = new System.Drawing.Size(48, 23);
            this.lE_Fallzahl.TabIndex = 32;
            this.lE_Fallzahl.Text = "Fallzahl:";
            this.txtE_Fallzahl.Location = new System.Drawing.Point(320, 32);
            this.txtE_Fallzahl.Name = "txtE_Fallzahl";
            this.txtE_Fallzahl.Properties.Mask.EditMask = "######0.00";
            this.txtE_Fallzahl.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtE_Fallzahl.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtE_Fallzahl.TabIndex = 31;
            this.lE_Hektolitergewicht2.Location = new System.Drawing.Point(424, 8);
            this.lE_Hektolitergewicht2.Name = "lE_Hektolitergewicht2";
            this.lE_Hektolitergewicht2.Size = new System.Drawing.Size(48, 23);
            this.lE_Hektolitergewicht2.TabIndex = 30;
            this.lE_Hektolitergewicht2.Text = "kg";
            this.lE_Hektolitergewicht.Location = new System.Drawing.Point(272, 8);
            this.lE_Hektolitergewicht.Name = "lE_Hektolitergewicht";
            this.lE_Hektolitergewicht.Size = new System.Drawing.Size(48, 23);
            this.lE_Hektolitergewicht.TabIndex = 29;
            this.lE_Hektolitergewicht.Text = "HL:";
            this.txtE_Hektolitergewicht.Location = new System.Drawing.Point(320, 8);
            this.txtE_Hektolitergewicht.Name = "txtE_Hektolitergewicht";
            this.txtE_Hektolitergewicht.Properties.Mask.EditMask = "######0.00";
            this.txtE_Hektolitergewicht.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtE_Hektolitergewicht.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtE_Hektolitergewicht.TabIndex = 28;
            this.txtE_MengeHA.Location = new System.Drawing.Point(56, 8);
            this.txtE_MengeHA.Name = "txtE_MengeHA";
            this.txtE_MengeHA.TabIndex = 27;
            this.txtE_MengeHA.EditValueChanged += new System.EventHandler(this.txtE_MengeHa_EditValueChanged);
            this.lE_EinheitHa.Location = new System.Drawing.Point(160, 8);
            this.lE_EinheitHa.Name = "lE_EinheitHa";
            this.lE_EinheitHa.TabIndex = 26;
            this.Label18.Location = new System.Drawing.Point(8, 8);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(48, 23);
            this.Label18.TabIndex = 25;
            this.Label18.Text = "Menge:";
            this.lE_Einheit.Location = new System.Drawing.Point(160, 32);
            this.lE_Einheit.Name = "lE_Einheit";
            this.lE_Einheit.TabIndex = 23;
            this.Label9.Location = new System.Drawing.Point(8, 32);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(48, 23);
            this.Label9.TabIndex = 22;
            this.Label9.Text = "Menge:";
            this.txtE_Menge.Location = new System.Drawing.Point(56, 32);
            this.txtE_Menge.Name = "txtE_Menge";
            this.txtE_Menge.Properties.Mask.EditMask = "######0.00";
            this.txtE_Menge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtE_Menge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtE_Menge.TabIndex = 1;
            this.txtE_Menge.EditValueChanged += new System.EventHandler(this.txtE_Menge_EditValueChanged);
            this.grdKommentare_Ernte.DataSource = this.dtBuchungen_Kommentare_Ernte;
            this.grdKommentare_Ernte.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdKommentare_Ernte.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdKommentare_Ernte.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdKommentare_Ernte.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdKommentare_Ernte.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdKommentare_Ernte.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdKommentare_Ernte.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdKommentare_Ernte.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdKommentare_Ernte.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdKommentare_Ernte.EmbeddedNavigator.Name = "";
            this.grdKommentare_Ernte.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.grdKommentare_Ernte.Location = new System.Drawing.Point(799, 0);
            this.grdKommentare_Ernte.MainView = this.GridView4;
            this.grdKommentare_Ernte.Name = "grdKommentare_Ernte";
            this.grdKommentare_Ernte.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.RepositoryItemLookUpEdit4});
            this.grdKommentare_Ernte.Size = new System.Drawing.Size(280, 341);
            this.grdKommentare_Ernte.TabIndex = 20;
            this.grdKommentare_Ernte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.GridView4});
            this.GridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.GridColumn4});
            this.GridView4.GridControl = this.grdKommentare_Ernte;
            this.GridView4.Name = "GridView4";
            this.GridView4.OptionsView.ShowGroupPanel = false;
            this.GridColumn4.Caption = "Kommentare";
            this.GridColumn4.ColumnEdit = this.RepositoryItemLookUpEdit4;
            this.GridColumn4.FieldName = "KOMMENTARID";
            this.GridColumn4.Name = "GridColumn4";
            this.GridColumn4.Visible = true;
            this.GridColumn4.VisibleIndex = 0;
            this.RepositoryItemLookUpEdit4.AutoHeight = false;
            this.RepositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepositoryItemLookUpEdit4.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", ((int)(30)), DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", ((int)(21)), DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", ((int)(66)), DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.RepositoryItemLookUpEdit4.DataSource = this.dtKommentare;
            this.RepositoryItemLookUpEdit4.DisplayMember = "Bezeichnung";
            this.RepositoryItemLookUpEdit4.Name = "RepositoryItemLookUpEdit4";
            this.RepositoryItemLookUpEdit4.NullText = "-";
            this.RepositoryItemLookUpEdit4.ValueMember = "ID";
            this.tpKronenhoehe.Controls.Add(this.Label33);
            this.tpKronenhoehe.Controls.Add(this.txtK_Kronenhoehe);
            this.tpKronenhoehe.Name = "tpKronenhoehe";
            this.tpKronenhoehe.Size = new System.Drawing.Size(1079, 341);
            this.tpKronenhoehe.Text = "Änderung Kronenhöhe";
            this.Label33.Location = new System.Drawing.Point(8, 16);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(117, 16);
            this.Label33.TabIndex = 18;
            this.Label33.Text = "neue Kronenhöhe (m):";
            this.txtK_Kronenhoehe.Location = new System.Drawing.Point(136, 16);
            this.txtK_Kronenhoehe.Name = "txtK_Kronenhoehe";
            this.txtK_Kronenhoehe.Properties.Mask.EditMask = "#0.00";
            this.txtK_Kronenhoehe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtK_Kronenhoehe.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtK_Kronenhoehe.Size = new System.Drawing.Size(80, 20);
            this.txtK_Kronenhoehe.TabIndex = 17;
            this.pnlBottom.Controls.Add(this.pnlBuchungsinfo);
            this.pnlBottom.Controls.Add(this.btnWiederholung);
            this.pnlBottom.Controls.Add(this.btnSpeichernNeu);
            this.pnlBottom.Controls.Add(this.btnSpeichern);
            this.pnlBottom.Controls.Add(this.btnAbbrechen);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 596);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1088, 48);
            this.pnlBottom.TabIndex = 2;
            this.pnlBuchungsinfo.Controls.Add(this.lBuchungsinfo_Flaeche);
            this.pnlBuchungsinfo.Location = new System.Drawing.Point(152, 0);
            this.pnlBuchungsinfo.Name = "pnlBuchungsinfo";
            this.pnlBuchungsinfo.Size = new System.Drawing.Size(264, 48);
            this.pnlBuchungsinfo.TabIndex = 8;
            this.lBuchungsinfo_Flaeche.ForeColor = System.Drawing.Color.Blue;
            this.lBuchungsinfo_Flaeche.Location = new System.Drawing.Point(8, 8);
            this.lBuchungsinfo_Flaeche.Name = "lBuchungsinfo_Flaeche";
            this.lBuchungsinfo_Flaeche.Size = new System.Drawing.Size(192, 16);
            this.lBuchungsinfo_Flaeche.TabIndex = 2;
            this.lBuchungsinfo_Flaeche.Text = "Fläche:";
            this.btnWiederholung.Location = new System.Drawing.Point(8, 8);
            this.btnWiederholung.Name = "btnWiederholung";
            this.btnWiederholung.Size = new System.Drawing.Size(136, 32);
            this.btnWiederholung.TabIndex = 7;
            this.btnWiederholung.Text = "Buchung wiederholen";
            this.btnWiederholung.Click += new System.EventHandler(this.btnWiederholung_Click);
            this.btnSpeichernNeu.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSpeichernNeu.Image = resources.GetObject("btnSpeichernNeu.Image") as System.Drawing.Image;
            this.btnSpeichernNeu.Location = new System.Drawing.Point(712, 8);
            this.btnSpeichernNeu.Name = "btnSpeichernNeu";
            this.btnSpeichernNeu.Size = new System.Drawing.Size(112, 32);
            this.btnSpeichernNeu.TabIndex = 6;
            this.btnSpeichernNeu.Text = "&Speichern && Neu";
            this.btnSpeichernNeu.Click += new System.EventHandler(this.btnSpeichernNeu_Click);
            this.btnSpeichern.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as System.Drawing.Image;
            this.btnSpeichern.Location = new System.Drawing.Point(832, 8);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(144, 32);
            this.btnSpeichern.TabIndex = 5;
            this.btnSpeichern.Text = "&Speichern && Schließen";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            this.btnAbbrechen.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as System.Drawing.Image;
            this.btnAbbrechen.Location = new System.Drawing.Point(984, 8);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(96, 32);
            this.btnAbbrechen.TabIndex = 4;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            this.spltTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.spltTop.Location = new System.Drawing.Point(0, 216);
            this.spltTop.Name = "spltTop";
            this.spltTop.Size = new System.Drawing.Size(1088, 8);
            this.spltTop.TabIndex = 1;
            this.spltTop.TabStop = false;
            this.pnlTop.Controls.Add(this.pnlMaschinen);
            this.pnlTop.Controls.Add(this.pnlPersonen);
            this.pnlTop.Controls.Add(this.pnlArbeitsverfahren);
            this.pnlTop.Controls.Add(this.pnlBuchungsarten);
            this.pnlTop.Controls.Add(this.spltParzelle);
            this.pnlTop.Controls.Add(this.pnlParzellen);
            this.pnlTop.Controls.Add(this.pnlTopTop);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1088, 216);
            this.pnlTop.TabIndex = 0;
            this.pnlMaschinen.Controls.Add(this.grdBuchungen_Maschinen);
            this.pnlMaschinen.Controls.Add(this.Label4);
            this.pnlMaschinen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMaschinen.Location = new System.Drawing.Point(688, 72);
            this.pnlMaschinen.Name = "pnlMaschinen";
            this.pnlMaschinen.Size = new System.Drawing.Size(400, 144);
            this.pnlMaschinen.TabIndex = 8;
            this.grdBuchungen_Maschinen.DataSource = this.dtBuchungen_Maschinen;
            this.grdBuchungen_Maschinen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBuchungen_Maschinen.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdBuchungen_Maschinen.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdBuchungen_Maschinen.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdBuchungen_Maschinen.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdBuchungen_Maschinen.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdBuchungen_Maschinen.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdBuchungen_Maschinen.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdBuchungen_Maschinen.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdBuchungen_Maschinen.EmbeddedNavigator.Name = "";
            this.grdBuchungen_Maschinen.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.grdBuchungen_Maschinen.Location = new System.Drawing.Point(0, 16);
            this.grdBuchungen_Maschinen.MainView = this.gvBuchungen_maschinen;
            this.grdBuchungen_Maschinen.Name = "grdBuchungen_Maschinen";
            this.grdBuchungen_Maschinen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.txtBuchungen_Maschinen_Stunden,
                this.RepositoryItemGridLookUpEdit1,
                this.leMaschinen,
                this.RepositoryItemTimeEdit2});
            this.grdBuchungen_Maschinen.Size = new System.Drawing.Size(400, 128);
            this.grdBuchungen_Maschinen.TabIndex = 8;
            this.grdBuchungen_Maschinen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvBuchungen_maschinen});
            this.grdBuchungen_Maschinen.Enter += new System.EventHandler(this.grdBuchungen_Maschinen_Enter);
            this.gvBuchungen_maschinen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colMASCHINEID,
                this.colStunden1,
                this.colMaschinenUhrzeitVon,
                this.colMaschinenUhrzeitBis});
            this.gvBuchungen_maschinen.GridControl = this.grdBuchungen_Maschinen;
            this.gvBuchungen_maschinen.Name = "gvBuchungen_maschinen";
            this.gvBuchungen_maschinen.OptionsView.ColumnAutoWidth = false;
            this.gvBuchungen_maschinen.OptionsView.ShowGroupPanel = false;
            this.colMASCHINEID.Caption = "Maschinen";
            this.colMASCHINEID.ColumnEdit = this.leMaschinen;
            this.colMASCHINEID.FieldName = "MASCHINEID";
            this.colMASCHINEID.Name = "colMASCHINEID";
            this.colMASCHINEID.Visible = true;
            this.colMASCHINEID.VisibleIndex = 0;
            this.leMaschinen.AutoHeight = false;
            this.leMaschinen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leMaschinen.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", ((int)(30)), DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", ((int)(21)), DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", ((int)(66)), DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.leMaschinen.DataSource = this.dtMaschinen;
            this.leMaschinen.DisplayMember = "Bezeichnung";
            this.leMaschinen.Name = "leMaschinen";
            this.leMaschinen.NullText = "-";
            this.leMaschinen.ValueMember = "ID";
            this.leMaschinen.Leave += new System.EventHandler(this.leMaschinen_Leave);
            colStunden1.Caption = "Stunden";
            colStunden1.ColumnEdit = this.txtBuchungen_Maschinen_Stunden;
            colStunden1.FieldName = "Stunden";
            colStunden1.Name = "colStunden1";
            colStunden1.Visible = true;
            colStunden1.VisibleIndex = 1;
            this.txtBuchungen_Maschinen_Stunden.AutoHeight = false;
            this.txtBuchungen_Maschinen_Stunden.Mask.EditMask = "##0.00";
            this.txtBuchungen_Maschinen_Stunden.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBuchungen_Maschinen_Stunden.Mask.UseMaskAsDisplayFormat = true;
            this.txtBuchungen_Maschinen_Stunden.Name = "txtBuchungen_Maschinen_Stunden";
            this.txtBuchungen_Maschinen_Stunden.Enter += new System.EventHandler(this.txtBuchungen_Maschinen_Stunden_Enter);
            this.txtBuchungen_Maschinen_Stunden.EditValueChanged += new System.EventHandler(this.txtBuchungen_Maschinen_Stunden_EditValueChanged);
            colMaschinenUhrzeitVon.Caption = "Uhrzeit von";
            colMaschinenUhrzeitVon.ColumnEdit = this.RepositoryItemTimeEdit2;
            colMaschinenUhrzeitVon.FieldName = "UhrzeitVon";
            colMaschinenUhrzeitVon.Name = "colMaschinenUhrzeitVon";
            colMaschinenUhrzeitVon.Visible = true;
            colMaschinenUhrzeitVon.VisibleIndex = 2;
            this.RepositoryItemTimeEdit2.AutoHeight = false;
            this.RepositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepositoryItemTimeEdit2.Name = "RepositoryItemTimeEdit2";
            colMaschinenUhrzeitBis.Caption = "Uhrzeit bis";
            colMaschinenUhrzeitBis.ColumnEdit = this.RepositoryItemTimeEdit2;
            colMaschinenUhrzeitBis.FieldName = "UhrzeitBis";
            colMaschinenUhrzeitBis.Name = "colMaschinenUhrzeitBis";
            colMaschinenUhrzeitBis.Visible = true;
            colMaschinenUhrzeitBis.VisibleIndex = 3;
            this.RepositoryItemGridLookUpEdit1.AutoHeight = false;
            this.RepositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepositoryItemGridLookUpEdit1.Name = "RepositoryItemGridLookUpEdit1";
            this.RepositoryItemGridLookUpEdit1.View = this.RepositoryItemGridLookUpEdit1View;
            this.RepositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.RepositoryItemGridLookUpEdit1View.Name = "RepositoryItemGridLookUpEdit1View";
            this.RepositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.RepositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.Label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label4.Location = new System.Drawing.Point(0, 0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(400, 16);
            this.Label4.TabIndex = 0;
            this.Label4.Text = "Maschinen";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlPersonen.Controls.Add(this.grdBuchungen_Personen);
            this.pnlPersonen.Controls.Add(this.Label3);
            this.pnlPersonen.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPersonen.Location = new System.Drawing.Point(528, 72);
            this.pnlPersonen.Name = "pnlPersonen";
            this.pnlPersonen.Size = new System.Drawing.Size(160, 144);
            this.pnlPersonen.TabIndex = 6;
            this.grdBuchungen_Personen.DataSource = this.dtBuchungen_Personen;
            this.grdBuchungen_Personen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBuchungen_Personen.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdBuchungen_Personen.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdBuchungen_Personen.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdBuchungen_Personen.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdBuchungen_Personen.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdBuchungen_Personen.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdBuchungen_Personen.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdBuchungen_Personen.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdBuchungen_Personen.EmbeddedNavigator.Name = "";
            this.grdBuchungen_Personen.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.grdBuchungen_Personen.Location = new System.Drawing.Point(0, 16);
            this.grdBuchungen_Personen.MainView = this.gvBuchungen_Personen;
            this.grdBuchungen_Personen.Name = "grdBuchungen_Personen";
            this.grdBuchungen_Personen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.lePersonen,
                this.txtBuchungen_Personen_Stunden,
                this.RepositoryItemTimeEdit1});
            this.grdBuchungen_Personen.Size = new System.Drawing.Size(160, 128);
            this.grdBuchungen_Personen.TabIndex = 1;
            this.grdBuchungen_Personen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvBuchungen_Personen});
            this.gvBuchungen_Personen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colPERSONID,
                this.colStunden,
                this.colUhrzeitVon,
                this.colUhrzeitBis});
            this.gvBuchungen_Personen.GridControl = this.grdBuchungen_Personen;
            this.gvBuchungen_Personen.Name = "gvBuchungen_Personen";
            this.gvBuchungen_Personen.OptionsView.ColumnAutoWidth = false;
            this.gvBuchungen_Personen.OptionsView.ShowGroupPanel = false;
            this.colPERSONID.Caption = "Personen";
            this.colPERSONID.ColumnEdit = this.lePersonen;
            this.colPERSONID.FieldName = "PERSONID";
            this.colPERSONID.Name = "colPERSONID";
            this.colPERSONID.Visible = true;
            this.colPERSONID.VisibleIndex = 0;
            this.colPERSONID.Width = 65;
            this.lePersonen.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lePersonen.AutoHeight = false;
            this.lePersonen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lePersonen.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", ((int)(30)), DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", ((int)(21)), DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", ((int)(33)), DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Vorname", "Vorname", ((int)(48)), DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lePersonen.DataSource = this.dtPersonen;
            this.lePersonen.DisplayMember = "Name";
            this.lePersonen.Name = "lePersonen";
            this.lePersonen.NullText = "-";
            this.lePersonen.ValueMember = "ID";
            this.lePersonen.Leave += new System.EventHandler(this.lePersonen_Leave);
            colStunden.Caption = "Stunden";
            colStunden.ColumnEdit = this.txtBuchungen_Personen_Stunden;
            colStunden.FieldName = "Stunden";
            colStunden.Name = "colStunden";
            colStunden.Visible = true;
            colStunden.VisibleIndex = 1;
            colStunden.Width = 65;
            this.txtBuchungen_Personen_Stunden.AutoHeight = false;
            this.txtBuchungen_Personen_Stunden.Mask.EditMask = "##0.00";
            this.txtBuchungen_Personen_Stunden.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBuchungen_Personen_Stunden.Mask.UseMaskAsDisplayFormat = true;
            this.txtBuchungen_Personen_Stunden.Name = "txtBuchungen_Personen_Stunden";
            this.txtBuchungen_Personen_Stunden.Enter += new System.EventHandler(this.txtBuchungen_Personen_Stunden_Enter);
            this.txtBuchungen_Personen_Stunden.EditValueChanged += new System.EventHandler(this.txtBuchungen_Personen_Stunden_EditValueChanged);
            colUhrzeitVon.Caption = "Uhrzeit von";
            colUhrzeitVon.ColumnEdit = this.RepositoryItemTimeEdit1;
            colUhrzeitVon.FieldName = "UhrzeitVon";
            colUhrzeitVon.Name = "colUhrzeitVon";
            colUhrzeitVon.OptionsColumn.AllowEdit = false;
            colUhrzeitVon.Visible = true;
            colUhrzeitVon.VisibleIndex = 2;
            colUhrzeitVon.Width = 80;
            this.RepositoryItemTimeEdit1.AutoHeight = false;
            this.RepositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepositoryItemTimeEdit1.Name = "RepositoryItemTimeEdit1";
            colUhrzeitBis.Caption = "Uhrzeit bis";
            colUhrzeitBis.ColumnEdit = this.RepositoryItemTimeEdit1;
            colUhrzeitBis.FieldName = "UhrzeitBis";
            colUhrzeitBis.Name = "colUhrzeitBis";
            colUhrzeitBis.OptionsColumn.AllowEdit = false;
            colUhrzeitBis.Visible = true;
            colUhrzeitBis.VisibleIndex = 3;
            colUhrzeitBis.Width = 71;
            this.Label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label3.Location = new System.Drawing.Point(0, 0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(160, 16);
            this.Label3.TabIndex = 0;
            this.Label3.Text = "Personen";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlArbeitsverfahren.Controls.Add(this.grdBuchungen_Arbeitsverfahren);
            this.pnlArbeitsverfahren.Controls.Add(this.Label1);
            this.pnlArbeitsverfahren.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlArbeitsverfahren.Location = new System.Drawing.Point(392, 72);
            this.pnlArbeitsverfahren.Name = "pnlArbeitsverfahren";
            this.pnlArbeitsverfahren.Size = new System.Drawing.Size(136, 144);
            this.pnlArbeitsverfahren.TabIndex = 4;
            this.grdBuchungen_Arbeitsverfahren.DataSource = this.dtBuchungen_Arbeitsverfahren;
            this.grdBuchungen_Arbeitsverfahren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBuchungen_Arbeitsverfahren.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdBuchungen_Arbeitsverfahren.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdBuchungen_Arbeitsverfahren.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdBuchungen_Arbeitsverfahren.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdBuchungen_Arbeitsverfahren.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdBuchungen_Arbeitsverfahren.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdBuchungen_Arbeitsverfahren.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdBuchungen_Arbeitsverfahren.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdBuchungen_Arbeitsverfahren.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdBuchungen_Arbeitsverfahren.EmbeddedNavigator.Name = "";
            this.grdBuchungen_Arbeitsverfahren.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.grdBuchungen_Arbeitsverfahren.Location = new System.Drawing.Point(0, 16);
            this.grdBuchungen_Arbeitsverfahren.MainView = this.gvBuchungen_Arbeitsverfahren;
            this.grdBuchungen_Arbeitsverfahren.Name = "grdBuchungen_Arbeitsverfahren";
            this.grdBuchungen_Arbeitsverfahren.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.leARBEITSVERFAHREN});
            this.grdBuchungen_Arbeitsverfahren.Size = new System.Drawing.Size(136, 128);
            this.grdBuchungen_Arbeitsverfahren.TabIndex = 4;
            this.grdBuchungen_Arbeitsverfahren.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvBuchungen_Arbeitsverfahren});
            this.gvBuchungen_Arbeitsverfahren.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colARBEITSVERFAHRENID});
            this.gvBuchungen_Arbeitsverfahren.GridControl = this.grdBuchungen_Arbeitsverfahren;
            this.gvBuchungen_Arbeitsverfahren.Name = "gvBuchungen_Arbeitsverfahren";
            this.gvBuchungen_Arbeitsverfahren.OptionsView.ShowGroupPanel = false;
        }
    }
}
