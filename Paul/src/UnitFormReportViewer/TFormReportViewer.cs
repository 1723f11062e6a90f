/*
 * Shows and prints the contents of a DataSet as plain tables. The caller fills DataSource and the
 * parameters, then either shows the form, whose Load handler builds one grid tab per table with
 * the parameters first, or calls PrintReport. Printing and page preview share one path:
 * CreatePrintDocument turns the title, parameters and tables into fixed-width text lines in
 * F_Zeilen, and Doc_PrintPage draws them page by page. F_Zeile is the read position shared between
 * these handlers; BeginPrint resets it to the first line. An optional progress form is hidden as
 * soon as the report is shown or printed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using Borland.Delphi;
using UnitFormStandard;
using UnitFormFortschritt;

namespace UnitFormReportViewer
{
    /// <summary>
    /// Berichtsvorschau. Der Aufrufer setzt ReportFilename, DataSource und die Parameter und ruft
    /// dann ShowDialog (Vorschau: je Tabelle des DataSets eine Seite mit Raster, davor die
    /// Parameter) oder PrintReport (druckt dieselben Daten als Liste auf dem Standarddrucker).
    /// Die Berichtsvorlagen selbst werden nicht ausgewertet.
    /// </summary>
    [TUnitName("UnitFormReportViewer")]
    public class TFormReportViewer : TFormStandard
    {
        private Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnDrucken;
        private DevExpress.XtraEditors.SimpleButton btnSeitenansicht;
        private DevExpress.XtraEditors.SimpleButton btnSchliessen;
        private TabControl tcTabellen;

        /// <summary>
        /// Stays null when the parameterless constructor is used, so FortschrittBeenden does
        /// nothing.
        /// </summary>
        private TFormFortschritt F_Fortschritt;
        private string F_ReportFilename = "";
        /// <summary>
        /// A list, not a dictionary, so parameters are shown and printed in the order they were
        /// set.
        /// </summary>
        private readonly List<KeyValuePair<string, object>> F_Parameter = new List<KeyValuePair<string, object>>();
        /// <summary>
        /// Built anew by each CreatePrintDocument call and read by Doc_PrintPage; F_Zeile is the
        /// index of the next line to draw and carries over from one page to the next.
        /// </summary>
        private List<string> F_Zeilen;
        private int F_Zeile;

        /// <summary>
        /// Die Daten des Berichts, je Tabelle eine Seite bzw. ein Abschnitt des Ausdrucks.
        /// </summary>
        public DataSet DataSource;

        private void InitializeComponent()
        {
            this.pnlButtons = new Panel();
            this.btnDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeitenansicht = new DevExpress.XtraEditors.SimpleButton();
            this.btnSchliessen = new DevExpress.XtraEditors.SimpleButton();
            this.tcTabellen = new TabControl();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            this.pnlButtons.Controls.Add(this.btnDrucken);
            this.pnlButtons.Controls.Add(this.btnSeitenansicht);
            this.pnlButtons.Controls.Add(this.btnSchliessen);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(640, 40);
            this.btnDrucken.Location = new Point(8, 4);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Size = new Size(96, 32);
            this.btnDrucken.Text = "&Drucken";
            this.btnDrucken.Click += new EventHandler(this.btnDrucken_Click);
            this.btnSeitenansicht.Location = new Point(112, 4);
            this.btnSeitenansicht.Name = "btnSeitenansicht";
            this.btnSeitenansicht.Size = new Size(112, 32);
            this.btnSeitenansicht.Text = "Seiten&ansicht";
            this.btnSeitenansicht.Click += new EventHandler(this.btnSeitenansicht_Click);
            this.btnSchliessen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSchliessen.Location = new Point(536, 4);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new Size(96, 32);
            this.btnSchliessen.Text = "&Schließen";
            this.btnSchliessen.Click += new EventHandler(this.btnSchliessen_Click);
            this.tcTabellen.Dock = DockStyle.Fill;
            this.tcTabellen.Name = "tcTabellen";
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.tcTabellen);
            this.Controls.Add(this.pnlButtons);
            this.Name = "TFormReportViewer";
            this.Text = "";
            this.Load += new EventHandler(this.FormReportViewer_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public TFormReportViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Das Fortschrittsfenster wird geschlossen, sobald der Bericht angezeigt oder gedruckt
        /// wird.
        /// </summary>
        public TFormReportViewer(TFormFortschritt Fortschritt) : this()
        {
            F_Fortschritt = Fortschritt;
        }

        static TFormReportViewer()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
        }

        public string ReportFilename
        {
            get { return F_ReportFilename; }
            // Null is stored as an empty string, so ReportFilenameSet and ReportName need no null
            // check.
            set { F_ReportFilename = value ?? ""; }
        }

        /// <summary>
        /// True, sobald ein Berichtsname gesetzt ist.
        /// </summary>
        public bool ReportFilenameSet
        {
            get { return F_ReportFilename != ""; }
        }

        /// <summary>
        /// Setzt einen Parameter des Berichts; ein zweiter Aufruf mit demselben Namen ersetzt den
        /// Wert.
        /// </summary>
        public void SetParameterValue(string Name, object Value)
        {
            // Names are matched with ordinal, case-sensitive ==. Because the old entry is removed
            // before the new one is added, a replaced parameter moves to the end: setting A, B and
            // then A again gives the order B, A.
            F_Parameter.RemoveAll(p => p.Key == Name);
            F_Parameter.Add(new KeyValuePair<string, object>(Name, Value));
        }

        /// <summary>
        /// Druckt den Bericht ohne Vorschau auf dem Standarddrucker.
        /// </summary>
        public void PrintReport()
        {
            // The progress form is closed before the printer check, so it also disappears when
            // nothing is printed.
            FortschrittBeenden();
            if (!DruckerVorhanden())
            {
                return;
            }
            PrintDocument doc = CreatePrintDocument();
            try
            {
                // Print raises BeginPrint, which resets F_Zeile, and then PrintPage until
                // HasMorePages is false.
                doc.Print();
            }
            finally
            {
                doc.Dispose();
            }
        }

        private void FormReportViewer_Load(object sender, EventArgs e)
        {
            FortschrittBeenden();
            // A title the caller set before showing the form takes precedence over the file name.
            if (Text == "")
            {
                Text = ReportName();
            }
            // The parameter tab is added before the data tables so it always comes first.
            if (F_Parameter.Count > 0)
            {
                DataTable dtParameter = new DataTable("Parameter");
                dtParameter.Columns.Add("Name");
                dtParameter.Columns.Add("Wert");
                foreach (KeyValuePair<string, object> p in F_Parameter)
                {
                    dtParameter.Rows.Add(p.Key, Wert(p.Value));
                }
                AddTabelle(dtParameter);
            }
            if (DataSource != null)
            {
                foreach (DataTable dt in DataSource.Tables)
                {
                    AddTabelle(dt);
                }
            }
        }

        /// <summary>
        /// The grid is bound directly to the caller's table and is read-only; the tab caption is
        /// the table name.
        /// </summary>
        private void AddTabelle(DataTable dt)
        {
            TabPage tp = new TabPage(dt.TableName);
            DataGridView grd = new DataGridView();
            grd.Dock = DockStyle.Fill;
            grd.ReadOnly = true;
            grd.AllowUserToAddRows = false;
            grd.AllowUserToDeleteRows = false;
            grd.DataSource = dt;
            tp.Controls.Add(grd);
            tcTabellen.TabPages.Add(tp);
        }

        private void btnDrucken_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        private void btnSeitenansicht_Click(object sender, EventArgs e)
        {
            if (!DruckerVorhanden())
            {
                return;
            }
            // The preview draws through the same PrintPage handler. Because BeginPrint resets
            // F_Zeile, every rendering, including printing from inside the preview, starts again
            // at the first line.
            PrintPreviewDialog dlg = new PrintPreviewDialog();
            PrintDocument doc = CreatePrintDocument();
            try
            {
                dlg.Document = doc;
                dlg.ShowDialog(this);
            }
            finally
            {
                doc.Dispose();
                dlg.Dispose();
            }
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form that was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Ohne eingerichteten Drucker lässt sich weder drucken noch eine Seitenansicht erzeugen.
        /// </summary>
        private bool DruckerVorhanden()
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show(this, "Es ist kein Drucker eingerichtet.", "Drucken", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        private void FortschrittBeenden()
        {
            if (F_Fortschritt != null)
            {
                // Moves the bar to its maximum before hiding, so it looks complete.
                F_Fortschritt.ProgressbarPosition = F_Fortschritt.ProgressbarMax;
                F_Fortschritt.Hide();
            }
        }

        private string ReportName()
        {
            // Keeps only the text after the last slash or backslash. "Berichte/Liste.rpt" gives
            // "Liste.rpt". With no separator, LastIndexOfAny returns -1, so +1 gives 0 and the
            // whole string is kept; an empty name gives "".
            return F_ReportFilename.Substring(F_ReportFilename.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
        }

        private static string Wert(object Value)
        {
            if (Value == null || Value is DBNull)
                return "";
            // Dates are printed without their time part.
            if (Value is DateTime)
                return ((DateTime)Value).ToString("dd.MM.yyyy");
            // Other values use the current culture's formatting.
            return Convert.ToString(Value);
        }

        /// <summary>
        /// Baut die Druckzeilen: Berichtsname, Parameter, dann je Tabelle Name, Spaltenköpfe und
        /// Zeilen in Spalten fester Breite (höchstens 30 Zeichen).
        /// </summary>
        private PrintDocument CreatePrintDocument()
        {
            F_Zeilen = new List<string>();
            F_Zeilen.Add(Text != "" ? Text : ReportName());
            foreach (KeyValuePair<string, object> p in F_Parameter)
            {
                F_Zeilen.Add(p.Key + ": " + Wert(p.Value));
            }
            if (DataSource != null)
            {
                foreach (DataTable dt in DataSource.Tables)
                {
                    // Each column is as wide as its header or its longest value, whichever is
                    // larger, but at most 30. Header "Name" (4) with a longest value of 12
                    // characters gives 12; a 45-character value gives 30 and is cut off in Zeile.
                    int[] breite = new int[dt.Columns.Count];
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        breite[c] = dt.Columns[c].ColumnName.Length;
                        foreach (DataRow dr in dt.Rows)
                            breite[c] = Math.Max(breite[c], Wert(dr[c]).Length);
                        breite[c] = Math.Min(breite[c], 30);
                    }
                    // An empty line separates the parameters and each table from the block before
                    // it.
                    F_Zeilen.Add("");
                    F_Zeilen.Add(dt.TableName);
                    F_Zeilen.Add(Zeile(breite, c => dt.Columns[c].ColumnName));
                    foreach (DataRow dr in dt.Rows)
                        F_Zeilen.Add(Zeile(breite, c => Wert(dr[c])));
                }
            }
            F_Zeile = 0;
            PrintDocument doc = new PrintDocument();
            // The first line, the report title, also names the print job.
            doc.DocumentName = F_Zeilen[0];
            // Without this reset, a second print of the same document would start where the first
            // one ended and print nothing.
            doc.BeginPrint += delegate { F_Zeile = 0; };
            doc.PrintPage += Doc_PrintPage;
            return doc;
        }

        private static string Zeile(int[] breite, Func<int, string> text)
        {
            StringBuilder sb = new StringBuilder();
            for (int c = 0; c < breite.Length; c++)
            {
                string s = text(c);
                // Cuts each value to its column width, then pads it with two extra spaces as a
                // gap. With width 5, "Kartoffel" becomes "Karto" followed by two spaces.
                sb.Append((s.Length > breite[c] ? s.Substring(0, breite[c]) : s).PadRight(breite[c] + 2));
            }
            // Removes the padding after the last column.
            return sb.ToString().TrimEnd();
        }

        private void Doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // A monospace font is needed so the space-padded columns line up.
            using (Font font = new Font(FontFamily.GenericMonospace, 8))
            {
                float y = e.MarginBounds.Top;
                float h = font.GetHeight(e.Graphics);
                // Draws lines until all are used or the next line would cross the bottom margin;
                // the remaining lines go onto the following page.
                while (F_Zeile < F_Zeilen.Count && y + h <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(F_Zeilen[F_Zeile], font, Brushes.Black, e.MarginBounds.Left, y);
                    F_Zeile++;
                    y += h;
                }
            }
            e.HasMorePages = F_Zeile < F_Zeilen.Count;
        }
    }
}
