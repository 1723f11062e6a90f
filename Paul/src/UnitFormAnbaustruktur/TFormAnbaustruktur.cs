/*
 * Draws a 31-day timeline of the active parcels in the PARZELLEN table, read through the Firebird
 * connection fbCon, with one row of colored labels for each booking activity that falls in the
 * window. FormAnbaustruktur_Load and the navigation buttons set or shift dStartDatum and then call
 * Anzeigen, which rebuilds everything. ShowTage lays out the day headers and fixes iTagWidth,
 * SelectTag marks today's header, and then each parcel gets a panel whose labels sit at day offset
 * times iTagWidth. Clicking a booking label opens the booking editor for that ID and redraws the
 * form if the editor returns OK.
 */
namespace UnitFormAnbaustruktur {
    using System;
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Vcl.Units;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using UnitFormStandard;
    using UnitPaulCommon;
    using UnitformBuchungenEdit;
    
    [Borland.Delphi.TUnitNameAttribute(@"UnitFormAnbaustruktur")]
    public partial class TFormAnbaustruktur : TFormStandard {
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.Panel pnlTage;
        
        private System.Windows.Forms.ToolTip tt;
        
        private DevExpress.XtraBars.BarManager bmMain;
        
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        
        private DevExpress.XtraBars.Bar bmain;
        
        private DevExpress.XtraBars.BarButtonItem btnErster;
        
        private DevExpress.XtraBars.BarButtonItem btnVorheriger;
        
        private DevExpress.XtraBars.BarButtonItem btnNaechster;
        
        private DevExpress.XtraBars.BarButtonItem btnLetzter;
        
        private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
        
        private DevExpress.XtraBars.BarButtonItem btnBeenden;
        
        private DevExpress.XtraBars.BarDockControl BarDockControl1;
        
        private System.Windows.Forms.ImageList ilBar;
        
        private System.Windows.Forms.Panel pnlParzellen;
        
        internal TDateTime dStartDatum;
        
        /// <summary>
        /// Pixel width of one day column. ShowTage sets it and Anzeigen reads it, so ShowTage must
        /// run first. With the designed 704-pixel panel: 704 / 31 = 22.7, which truncates to 22.
        /// </summary>
        internal int iTagWidth;
        
        internal static readonly int constAnzahlTage = 31;
        
        /// <summary>
        /// Public so a caller can configure it. Anzeigen runs on Load and uses it for every query,
        /// and it is handed on to the booking editor.
        /// </summary>
        public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
        
        /// <summary>
        /// Sets up the form layout. The day header pnlTage docks at the top and the parcel area
        /// pnlParzellen fills the rest. The bar manager holds one top bar with six buttons, each
        /// wired to its ItemClick handler, and Load is wired to FormAnbaustruktur_Load.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormAnbaustruktur));
            this.pnlTage = new System.Windows.Forms.Panel();
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
            this.bmain = new DevExpress.XtraBars.Bar();
            this.btnErster = new DevExpress.XtraBars.BarButtonItem();
            this.btnVorheriger = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaechster = new DevExpress.XtraBars.BarButtonItem();
            this.btnLetzter = new DevExpress.XtraBars.BarButtonItem();
            this.btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.btnBeenden = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BarDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.ilBar = new System.Windows.Forms.ImageList(this.components);
            this.pnlParzellen = new System.Windows.Forms.Panel();
            System.ComponentModel.ISupportInitialize bmMainInit = (System.ComponentModel.ISupportInitialize)this.bmMain;
            bmMainInit.BeginInit();
            this.SuspendLayout();
            this.pnlTage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTage.Location = new System.Drawing.Point(0, 34);
            this.pnlTage.Name = "pnlTage";
            this.pnlTage.Size = new System.Drawing.Size(704, 32);
            this.pnlTage.TabIndex = 1;
            this.bmMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                        this.bmain});
            this.bmMain.DockControls.Add(this.barDockControlBottom);
            this.bmMain.DockControls.Add(this.barDockControlLeft);
            this.bmMain.DockControls.Add(this.barDockControlRight);
            this.bmMain.DockControls.Add(this.BarDockControl1);
            this.bmMain.Form = this;
            this.bmMain.Images = this.ilBar;
            this.bmMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                        this.btnErster, 
                        this.btnVorheriger, 
                        this.btnNaechster, 
                        this.btnLetzter, 
                        this.btnBearbeiten, 
                        this.btnBeenden});
            this.bmMain.MainMenu = this.bmain;
            this.bmMain.MaxItemId = 6;
            this.bmain.BarName = "Custom 3";
            this.bmain.DockCol = 0;
            this.bmain.DockRow = 0;
            this.bmain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bmain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.btnErster), 
                        new DevExpress.XtraBars.LinkPersistInfo(this.btnVorheriger), 
                        new DevExpress.XtraBars.LinkPersistInfo(this.btnNaechster), 
                        new DevExpress.XtraBars.LinkPersistInfo(this.btnLetzter), 
                        new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeiten, true), 
                        new DevExpress.XtraBars.LinkPersistInfo(this.btnBeenden, true)});
            this.bmain.OptionsBar.AllowQuickCustomization = false;
            this.bmain.OptionsBar.DrawDragBorder = false;
            this.bmain.OptionsBar.MultiLine = true;
            this.bmain.OptionsBar.UseWholeRow = true;
            this.bmain.Text = "Custom 3";
            this.btnErster.Caption = "Erster";
            this.btnErster.Id = 0;
            this.btnErster.ImageIndex = 3;
            this.btnErster.Name = "btnErster";
            this.btnErster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnErster_ItemClick);
            this.btnVorheriger.Caption = "Vorheriger";
            this.btnVorheriger.Id = 1;
            this.btnVorheriger.ImageIndex = 4;
            this.btnVorheriger.Name = "btnVorheriger";
            this.btnVorheriger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorheriger_ItemClick);
            this.btnNaechster.Caption = "Nächster";
            this.btnNaechster.Id = 2;
            this.btnNaechster.ImageIndex = 5;
            this.btnNaechster.Name = "btnNaechster";
            this.btnNaechster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaechster_ItemClick);
            this.btnLetzter.Caption = "Letzter";
            this.btnLetzter.Id = 3;
            this.btnLetzter.ImageIndex = 6;
            this.btnLetzter.Name = "btnLetzter";
            this.btnLetzter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLetzter_ItemClick);
            this.btnBearbeiten.Caption = "Bearbeiten";
            this.btnBearbeiten.Id = 4;
            this.btnBearbeiten.ImageIndex = 1;
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeiten_ItemClick);
            this.btnBeenden.Caption = "Beenden";
            this.btnBeenden.Id = 5;
            this.btnBeenden.ImageIndex = 7;
            this.btnBeenden.Name = "btnBeenden";
            this.btnBeenden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeenden_ItemClick);
            this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
            this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
            this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
            this.pnlParzellen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlParzellen.Location = new System.Drawing.Point(0, 66);
            this.pnlParzellen.Name = "pnlParzellen";
            this.pnlParzellen.Size = new System.Drawing.Size(704, 259);
            this.pnlParzellen.TabIndex = 4;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(704, 325);
            this.Controls.Add(this.pnlParzellen);
            this.Controls.Add(this.pnlTage);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.BarDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlBottom);
            this.Name = "TFormAnbaustruktur";
            this.Text = "Anbaustruktur";
            this.Load += new System.EventHandler(this.FormAnbaustruktur_Load);
            bmMainInit.EndInit();
            this.ResumeLayout(false);
        }
        
        private void FormAnbaustruktur_Load(object sender, System.EventArgs e) {
            // Starting at today means every header date is today plus a whole number of days,
            // which lets SelectTag's exact date comparison match.
            this.dStartDatum = Borland.Vcl.Units.DateUtils.Today();
            this.Anzeigen();
        }
        
        private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }
        
        /// <summary>
        /// Setting DialogResult closes a form shown with ShowDialog and reports OK to the caller.
        /// </summary>
        private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        
        private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Despite the caption, this shifts the window back by seven days rather than jumping
            // to a fixed first date.
            this.dStartDatum = Borland.Vcl.Units.DateUtils.IncDay(this.dStartDatum, -7);
            this.Anzeigen();
        }
        
        private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Shifts the window back one day and redraws.
            this.dStartDatum = Borland.Vcl.Units.DateUtils.IncDay(this.dStartDatum, -1);
            this.Anzeigen();
        }
        
        private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Shifts the window forward one day and redraws.
            this.dStartDatum = Borland.Vcl.Units.DateUtils.IncDay(this.dStartDatum, 1);
            this.Anzeigen();
        }
        
        private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Shifts the window forward seven days and redraws.
            this.dStartDatum = Borland.Vcl.Units.DateUtils.IncDay(this.dStartDatum, 7);
            this.Anzeigen();
        }
        
        /// <summary>
        /// Disposes the designer's component container, which holds the tooltip, bar manager and
        /// image list, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool Disposing) {
            if ((Disposing 
                        && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(Disposing);
        }
        
        /// <summary>
        /// Rebuilds the day header row. It removes the old labels, computes iTagWidth from the
        /// panel's current client width, and creates one label per day.
        /// </summary>
        internal void ShowTage() {
            this.RemoveControls(this.pnlTage.Controls);
            this.iTagWidth = ((int)(Borland.Delphi.Units.System.Trunc((((double)this.pnlTage.ClientSize.Width) / ((double)TFormAnbaustruktur.constAnzahlTage)))));
            int iStart = 1;
            int iEnde = TFormAnbaustruktur.constAnzahlTage;
            int i = iStart;
            if (iEnde >= iStart) {
                // The end bound becomes 32, so the do-while runs for i = 1 through 31 and creates
                // exactly constAnzahlTage labels.
                iEnde++;
                do {
                    System.Windows.Forms.Label lbl = new System.Windows.Forms.Label();
                    // Label i shows dStartDatum plus (i - 1) days. The Left position of (i - 1) *
                    // iTagWidth puts it in the same column that parcel labels use for that date.
                    lbl.Text = SysUtils.FormatDateTime("dd.mm.", Borland.Vcl.Units.DateUtils.IncDay(this.dStartDatum, (i - 1)));
                    lbl.Top = 0;
                    lbl.Width = this.iTagWidth;
                    lbl.Height = this.pnlTage.Height;
                    lbl.Left = (lbl.Width * (i - 1));
                    // The date is stored in Tag so SelectTag can find the header for a given day.
                    lbl.Tag = Borland.Vcl.Units.DateUtils.IncDay(this.dStartDatum, (i - 1));
                    lbl.Visible = true;
                    this.pnlTage.Controls.Add(lbl);
                    i++;
                }
                while (i != iEnde);
            }
        }
        
        /// <summary>
        /// Removes and disposes every control in the collection, depth first. It walks from the
        /// last index down so that RemoveAt never shifts a control that has not been visited yet.
        /// An empty collection gives i = -1, and the loop is skipped.
        /// </summary>
        internal void RemoveControls(System.Windows.Forms.Control.ControlCollection ctrls) {
            int i = (ctrls.Count - 1);
            if (i >= 0) {
                do {
                    System.Windows.Forms.Control ctrl = ctrls[i];
                    this.RemoveControls(ctrl.Controls);
                    // Clears the control's tooltip entry before disposing it, so the shared
                    // ToolTip drops its reference to the control.
                    this.tt.SetToolTip(ctrl, null);
                    ctrls.RemoveAt(i);
                    ctrl.Dispose();
                    i--;
                }
                while (i != -1);
            }
        }
        
        internal void Anzeigen() {
            // ShowTage must come first because every label width and position below uses the
            // iTagWidth it computes.
            this.ShowTage();
            // Highlights today's date, not the window start. If today lies outside the window, no
            // header turns red.
            this.SelectTag(Borland.Vcl.Units.DateUtils.Today());
            this.RemoveControls(this.pnlParzellen.Controls);
            FirebirdSql.Data.FirebirdClient.FbDataReader Parzellenreader = null;
            FirebirdSql.Data.FirebirdClient.FbDataReader Bebeiterreader = null;
            System.Windows.Forms.Label lbl;
            int items;
            System.Windows.Forms.Panel pnlParzelle;
            FirebirdSql.Data.FirebirdClient.FbCommand Parzellenselect = null;
            FirebirdSql.Data.FirebirdClient.FbCommand Buchungenselect = null;
            FirebirdSql.Data.FirebirdClient.FbCommand Wartezeitselect = null;
            FirebirdSql.Data.FirebirdClient.FbDataReader PSMReader = null;
            Borland.Vcl.TIniFile ini = null;
            byte R = 0;
            byte G = 0;
            byte B = 0;
            TPaulCommon pclCommon = null;
            try {
                pclCommon = new UnitPaulCommon.TPaulCommon(this.fbCon);
                ini = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
                Parzellenselect = new FirebirdSql.Data.FirebirdClient.FbCommand();
                Parzellenselect.Connection = this.fbCon;
                Buchungenselect = new FirebirdSql.Data.FirebirdClient.FbCommand();
                Buchungenselect.Connection = this.fbCon;
                // Only parcels with AKTIV = 1 get a row, in whatever order the database returns
                // them.
                Parzellenselect.CommandText = "SELECT ID, Nr, Bezeichnung, Flaeche FROM PARZELLEN WHERE AKTIV = 1;";
                // Selects bookings linked to the current parcel through BUCHUNGEN_PARZELLEN that
                // either fall inside the window, are plantings whose validity start or end lies in
                // the window or spans the window start, or are plant-protection bookings whose
                // date plus waiting time lands in the window or runs past its start. Column
                // positions 0 to 8 are read by index below, so the select list order matters.
                Buchungenselect.CommandText = @"SELECT Datum, SEL_BODENBEARBEITUNG, SEL_PFLANZUNG,SEL_DUENGUNG, SEL_PFLANZENSCHUTZ, SEL_ERNTE, P_GUELTIGAB,P_GUELTIGBIS, ID
FROM BUCHUNGEN B
WHERE EXISTS(SELECT BUCHUNGID FROM BUCHUNGEN_PARZELLEN BP WHERE BP.BuchungID = B.ID AND BP.PARZELLEID = @ID) AND ((DATUM >= @DATUMSTART AND DATUM <= @DATUMENDE)
  or (SEL_PFLANZUNG = 1 AND P_GUELTIGAB >= @DATUMSTART AND P_GUELTIGAB <= @DATUMENDE)
  OR (SEL_PFLANZUNG = 1 AND P_GUELTIGBIS >= @DATUMSTART AND P_GUELTIGBIS <= @DATUMENDE)
  or (SEL_PFLANZUNG = 1 AND P_GueltigAb < @DatumStart and P_GueltigBis > @DatumStart)
  OR (SEL_Pflanzenschutz = 1 and Exists(select BPSM.psmid from Buchungen_PSM BPSM left outer join psm_aa_ka_indikationen paki on (paki.psmid = BPSM.psmid AND paki.anbauartid = BPSM.anbauartid and paki.kulturartid = bpsm.kulturartid and paki.indikationid = bpsm.indikationid) where BPSM.BuchungID = B.id and B.datum + paki.wartezeit >= @DATUMSTART and B.datum + paki.wartezeit <= @DATUMENDE))
  OR (SEL_Pflanzenschutz = 1 and Datum < @DatumStart and Exists(select BPSM.psmid from Buchungen_PSM BPSM left outer join psm_aa_ka_indikationen paki on (paki.psmid = BPSM.psmid AND paki.anbauartid = BPSM.anbauartid and paki.kulturartid = bpsm.kulturartid and paki.indikationid = bpsm.indikationid) where BPSM.BuchungID = B.id and B.datum + paki.wartezeit > @DATUMSTART))
  )
ORDER BY B.QSID, " +
                    "B.DATUM";
                Buchungenselect.Prepare();
                // @ID is left empty here and filled in for each parcel inside the loop.
                Buchungenselect.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
                Buchungenselect.Parameters.Add("@DATUMSTART", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = this.dStartDatum;
                // The window end is dStartDatum plus 31 days. For example, a start of the 1st of a
                // 31-day month gives an end of the 1st of the next month.
                Buchungenselect.Parameters.Add("@DATUMENDE", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = Borland.Vcl.Units.DateUtils.IncDay(this.dStartDatum, TFormAnbaustruktur.constAnzahlTage);
                Wartezeitselect = new FirebirdSql.Data.FirebirdClient.FbCommand();
                Wartezeitselect.Connection = this.fbCon;
                // Returns one waiting time for each plant-protection entry of a booking. Because
                // of the inner join, entries without a matching indication row give no result.
                Wartezeitselect.CommandText = "SELECT PAKI.WARTEZEIT FROM BUCHUNGEN_PSM BP JOIN PSM_AA_KA_INDIKATIONEN PAKI ON (PAKI.PSMID = BP.PSMID AND PAKI.ANBAUARTID = BP.ANBAUARTID AND PAKI.KULTURARTID = BP.KULTURARTID AND PAKI.INDIKATIONID = BP.INDIKATIONID) WHERE BUCHUNGID = @ID";
                Wartezeitselect.Prepare();
                Wartezeitselect.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
                Parzellenreader = Parzellenselect.ExecuteReader();
                // Running vertical offset. Each parcel panel is placed directly below the previous
                // one.
                int Top = 0;
                while (Parzellenreader.Read()) {
                    pnlParzelle = new System.Windows.Forms.Panel();
                    pnlParzelle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    pnlParzelle.Width = this.pnlParzellen.ClientSize.Width;
                    pnlParzelle.Left = 0;
                    pnlParzelle.Top = Top;
                    lbl = new System.Windows.Forms.Label();
                    lbl.Top = 0;
                    lbl.Left = 0;
                    lbl.Height = 13;
                    // The parcel caption takes half the panel width. The tooltip set below shows
                    // the full text if the caption is cut off.
                    lbl.Width = ((int)(Borland.Delphi.Units.System.Trunc((pnlParzelle.Width / 2d))));
                    // Builds the caption from the parcel number, name and area, formatted with two
                    // decimals plus " ha".
                    lbl.Text = ((("Nr.: " + Parzellenreader.GetString(1)) 
                                + (", " + Parzellenreader.GetString(2))) 
                                + (", Fläche: " + SysUtils.FormatFloat("####0.00 ha", Parzellenreader.GetFloat(3))));
                    this.tt.SetToolTip(lbl, lbl.Text);
                    pnlParzelle.Controls.Add(lbl);
                    Buchungenselect.Parameters["@ID"].Value = Parzellenreader.GetInt32(0);
                    Bebeiterreader = Buchungenselect.ExecuteReader();
                    // Counts the labels added for this parcel. Each label gets its own row at 13 +
                    // 15 * (items - 1), so the third label starts at 43, directly under the
                    // 13-pixel caption.
                    items = 0;
                    while (Bebeiterreader.Read()) {
                        // Column 1 is the soil-work flag. That activity is drawn as a single-day
                        // label in the booking date's column.
                        if ((Bebeiterreader.GetInt16(1) == 1)) {
                            items++;
                            lbl = new System.Windows.Forms.Label();
                            lbl.Height = 15;
                            lbl.Width = this.iTagWidth;
                            lbl.Top = (13 + (lbl.Height * (items - 1)));
                            // The column is the whole days from the window start to the booking
                            // date times iTagWidth. For example, 3 days with a width of 22 gives
                            // Left = 66.
                            lbl.Left = (Borland.Vcl.Units.DateUtils.DaysBetween(this.dStartDatum, ((TDateTime)(Bebeiterreader.GetDateTime(0)))) * this.iTagWidth);
                            lbl.Text = pclCommon.GetSubjectString(Bebeiterreader.GetInt32(8), UnitCommon.TTaetigkeiten.tBodenbearbeitung);
                            lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                            // Reads this activity's color from the ini file, using the given
                            // default when the key is missing. R, G and B are shared scratch
                            // variables that are overwritten for every label.
                            UnitCommon.Units.UnitCommon.Color2RGB(ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeBodenbearbeitung, 33023), ref R, ref G, ref B);
                            lbl.BackColor = System.Drawing.Color.FromArgb(((int)(R)), ((int)(G)), ((int)(B)));
                            this.tt.SetToolTip(lbl, lbl.Text);
                            // The booking ID in Tag is what LabelClickHandler reads to open the
                            // editor.
                            lbl.Tag = Bebeiterreader.GetInt32(8);
                            // This label opens the editor on double-click, while the other
                            // activity labels react to a single click.
                            lbl.DoubleClick += new System.EventHandler(this.LabelClickHandler);
                            lbl.Visible = true;
                            pnlParzelle.Controls.Add(lbl);
                        }
                        // Column 2 is the planting flag. Planting is drawn as a bar from the later
                        // of booking date and window start to P_GUELTIGBIS.
                        if ((Bebeiterreader.GetInt16(2) == 1)) {
                            items++;
                            lbl = new System.Windows.Forms.Label();
                            lbl.Height = 15;
                            lbl.Top = (13 + (lbl.Height * (items - 1)));
                            TDateTime StartDate;
                            if ((Bebeiterreader.GetDateTime(0) < ((System.DateTime)(this.dStartDatum)))) {
                                StartDate = this.dStartDatum;
                            }
                            else {
                                StartDate = ((TDateTime)(Bebeiterreader.GetDateTime(0)));
                            }
                            TDateTime EndDate;
                            // With no end date, or an end after the window end, the bar runs to
                            // StartDate + 32 days, so it extends past the last visible column. For
                            // example, StartDate at start + 5 gives a width of 33 columns.
                            if (Bebeiterreader.IsDBNull(7)) {
                                EndDate = Borland.Vcl.Units.DateUtils.IncDay((StartDate + ((double)(TFormAnbaustruktur.constAnzahlTage))), 1);
                            }
                            else {
                                if ((Bebeiterreader.GetDateTime(7) 
                                            > ((System.DateTime)(Borland.Vcl.Units.DateUtils.IncDay(this.dStartDatum, TFormAnbaustruktur.constAnzahlTage))))) {
                                    EndDate = Borland.Vcl.Units.DateUtils.IncDay((StartDate + ((double)(TFormAnbaustruktur.constAnzahlTage))), 1);
                                }
                                else {
                                    EndDate = ((TDateTime)(Bebeiterreader.GetDateTime(7)));
                                }
                            }
                            lbl.Left = (Borland.Vcl.Units.DateUtils.DaysBetween(this.dStartDatum, StartDate) * this.iTagWidth);
                            // The width counts both end days. A planting from start + 2 to start +
                            // 6 gets Left = 2 * iTagWidth and a width of 5 columns.
                            lbl.Width = (this.iTagWidth 
                                        * (Borland.Vcl.Units.DateUtils.DaysBetween(StartDate, EndDate) + 1));
                            lbl.Text = pclCommon.GetSubjectString(Bebeiterreader.GetInt32(8), UnitCommon.TTaetigkeiten.tPflanzung);
                            lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                            UnitCommon.Units.UnitCommon.Color2RGB(ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbePflanzung, 33023), ref R, ref G, ref B);
                            lbl.BackColor = System.Drawing.Color.FromArgb(((int)(R)), ((int)(G)), ((int)(B)));
                            this.tt.SetToolTip(lbl, lbl.Text);
                            lbl.Tag = Bebeiterreader.GetInt32(8);
                            lbl.Click += new System.EventHandler(this.LabelClickHandler);
                            lbl.Visible = true;
                            pnlParzelle.Controls.Add(lbl);
                        }
                        // Column 3 is the fertilizing flag, drawn as a single-day label like soil
                        // work but with its own color key.
                        if ((Bebeiterreader.GetInt16(3) == 1)) {
                            items++;
                            lbl = new System.Windows.Forms.Label();
                            lbl.Height = 15;
                            lbl.Width = this.iTagWidth;
                            lbl.Top = (13 + (lbl.Height * (items - 1)));
                            lbl.Left = (Borland.Vcl.Units.DateUtils.DaysBetween(this.dStartDatum, ((TDateTime)(Bebeiterreader.GetDateTime(0)))) * this.iTagWidth);
                            lbl.Text = pclCommon.GetSubjectString(Bebeiterreader.GetInt32(8), UnitCommon.TTaetigkeiten.tDuengung);
                            lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                            UnitCommon.Units.UnitCommon.Color2RGB(ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeDuengung, 255), ref R, ref G, ref B);
                            lbl.BackColor = System.Drawing.Color.FromArgb(((int)(R)), ((int)(G)), ((int)(B)));
                            this.tt.SetToolTip(lbl, lbl.Text);
                            lbl.Tag = Bebeiterreader.GetInt32(8);
                            lbl.Click += new System.EventHandler(this.LabelClickHandler);
                            lbl.Visible = true;
                            pnlParzelle.Controls.Add(lbl);
                        }
                        // Column 4 is the plant-protection flag. It draws one bar for each
                        // waiting-time row of the booking, each on its own row, from the clipped
                        // start to the booking date plus that waiting time.
                        if ((Bebeiterreader.GetInt16(4) == 1)) {
                            Wartezeitselect.Parameters["@ID"].Value = Bebeiterreader.GetInt32(8);
                            PSMReader = Wartezeitselect.ExecuteReader();
                            while (PSMReader.Read()) {
                                items++;
                                lbl = new System.Windows.Forms.Label();
                                lbl.Height = 15;
                                lbl.Top = (13 + (lbl.Height * (items - 1)));
                                TDateTime StartDate;
                                if ((Bebeiterreader.GetDateTime(0) < ((System.DateTime)(this.dStartDatum)))) {
                                    StartDate = this.dStartDatum;
                                }
                                else {
                                    StartDate = ((TDateTime)(Bebeiterreader.GetDateTime(0)));
                                }
                                TDateTime EndDate;
                                // If the waiting period ends after the window end, the bar is
                                // stretched to StartDate + 32 days. Otherwise it ends exactly on
                                // booking date + waiting time. For example, a booking at start + 4
                                // with 10 days gives a width of 11 columns.
                                if ((Borland.Vcl.Units.DateUtils.IncDay(((TDateTime)(Bebeiterreader.GetDateTime(0))), PSMReader.GetInt32(0)) 
                                            > Borland.Vcl.Units.DateUtils.IncDay(this.dStartDatum, TFormAnbaustruktur.constAnzahlTage))) {
                                    EndDate = Borland.Vcl.Units.DateUtils.IncDay((StartDate + ((double)(TFormAnbaustruktur.constAnzahlTage))), 1);
                                }
                                else {
                                    EndDate = Borland.Vcl.Units.DateUtils.IncDay(((TDateTime)(Bebeiterreader.GetDateTime(0))), PSMReader.GetInt32(0));
                                }
                                lbl.Left = (Borland.Vcl.Units.DateUtils.DaysBetween(this.dStartDatum, StartDate) * this.iTagWidth);
                                lbl.Width = (this.iTagWidth 
                                            * (Borland.Vcl.Units.DateUtils.DaysBetween(StartDate, EndDate) + 1));
                                lbl.Text = pclCommon.GetSubjectString(Bebeiterreader.GetInt32(8), UnitCommon.TTaetigkeiten.tPflanzenschutz);
                                lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                                UnitCommon.Units.UnitCommon.Color2RGB(ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbePSM, 16711680), ref R, ref G, ref B);
                                lbl.BackColor = System.Drawing.Color.FromArgb(((int)(R)), ((int)(G)), ((int)(B)));
                                this.tt.SetToolTip(lbl, lbl.Text);
                                lbl.Tag = Bebeiterreader.GetInt32(8);
                                lbl.Click += new System.EventHandler(this.LabelClickHandler);
                                lbl.Visible = true;
                                pnlParzelle.Controls.Add(lbl);
                            }
                            // Closed for each booking so the next booking's ExecuteReader starts
                            // on a fresh reader.
                            PSMReader.Close();
                        }
                        // Column 5 is the harvest flag, drawn as a single-day label in the booking
                        // date's column.
                        if ((Bebeiterreader.GetInt16(5) == 1)) {
                            items++;
                            lbl = new System.Windows.Forms.Label();
                            lbl.Height = 15;
                            lbl.Width = this.iTagWidth;
                            lbl.Top = (13 + (lbl.Height * (items - 1)));
                            lbl.Left = (Borland.Vcl.Units.DateUtils.DaysBetween(this.dStartDatum, ((TDateTime)(Bebeiterreader.GetDateTime(0)))) * this.iTagWidth);
                            lbl.Text = pclCommon.GetSubjectString(Bebeiterreader.GetInt32(8), UnitCommon.TTaetigkeiten.tErnte);
                            lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                            UnitCommon.Units.UnitCommon.Color2RGB(ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeErnte, 65535), ref R, ref G, ref B);
                            lbl.BackColor = System.Drawing.Color.FromArgb(((int)(R)), ((int)(G)), ((int)(B)));
                            this.tt.SetToolTip(lbl, lbl.Text);
                            lbl.Tag = Bebeiterreader.GetInt32(8);
                            lbl.Click += new System.EventHandler(this.LabelClickHandler);
                            lbl.Visible = true;
                            pnlParzelle.Controls.Add(lbl);
                        }
                    }
                    // Closed before the next parcel reuses Buchungenselect with a new @ID.
                    Bebeiterreader.Close();
                    // The height fits the caption, one 15-pixel row per label and a 5-pixel
                    // margin. For example, two labels give 13 + 30 + 5 = 48.
                    pnlParzelle.Height = (13 
                                + (15 * items) + 5);
                    Top = (pnlParzelle.Top 
                                + pnlParzelle.Height);
                    this.pnlParzellen.Controls.Add(pnlParzelle);
                }
                Parzellenreader.Close();
            }
            finally {
                // The readers, commands, ini file and helper object created above are released
                // here even when a query or label step throws.
                Borland.Delphi.TObjectHelper.Free(Parzellenreader);
                Borland.Delphi.TObjectHelper.Free(Bebeiterreader);
                Borland.Delphi.TObjectHelper.Free(Parzellenselect);
                Borland.Delphi.TObjectHelper.Free(Buchungenselect);
                Borland.Delphi.TObjectHelper.Free(Wartezeitselect);
                Borland.Delphi.TObjectHelper.Free(PSMReader);
                ini.Free();
                pclCommon.Free();
            }
        }
        
        /// <summary>
        /// Colors the day header whose stored date equals dDate red and every other dated header
        /// black. The comparison is an exact TDateTime match, so a date with a time part never
        /// matches.
        /// </summary>
        internal void SelectTag([TDate()] TDateTime dDate) {
            int i = 0;
            int iStart = 0;
            int iEnde = (this.pnlTage.Controls.Count - 1);
            if (iEnde >= iStart) {
                iEnde++;
                do {
                    // The type checks skip any control that is not a label or has no date in Tag.
                    if ((this.pnlTage.Controls[i] is System.Windows.Forms.Label)) {
                        System.Windows.Forms.Label lbl = ((System.Windows.Forms.Label)(this.pnlTage.Controls[i]));
                        if ((lbl.Tag is TDateTime)) {
                            TDateTime d = ((TDateTime)(lbl.Tag));
                            if ((d == dDate)) {
                                lbl.ForeColor = System.Drawing.Color.Red;
                            }
                            else {
                                lbl.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }
                    i++;
                }
                while (i != iEnde);
            }
        }
        
        /// <summary>
        /// Handles clicks on booking labels. Only a Label whose Tag is an int booking ID opens the
        /// editor, so the day headers, which hold TDateTime tags, are ignored.
        /// </summary>
        internal void LabelClickHandler(object sender, System.EventArgs e) {
            TFormBuchungenEdit Buchungen = null;
            if ((sender is System.Windows.Forms.Label)) {
                System.Windows.Forms.Label lbl = ((System.Windows.Forms.Label)(sender));
                if ((lbl.Tag is int)) {
                    int id = ((int)(lbl.Tag));
                    try {
                        Buchungen = new UnitformBuchungenEdit.TFormBuchungenEdit();
                        Buchungen.fbCon = this.fbCon;
                        Buchungen.iID = id;
                        // The editor runs modally against the same connection. Only an OK result
                        // triggers a full redraw through Anzeigen.
                        if ((Buchungen.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)) {
                            this.Anzeigen();
                        }
                    }
                    finally {
                        // Releases the editor form whether or not ShowDialog or the redraw throws.
                        Borland.Delphi.TObjectHelper.Free(Buchungen);
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the controls only. Data is first loaded when the Load event runs
        /// FormAnbaustruktur_Load.
        /// </summary>
        public TFormAnbaustruktur() {
            this.InitializeComponent();
        }
    }
}
