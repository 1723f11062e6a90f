/*
 * Shows a dialog that searches the Firebird table NotizEN by date range, search words in the note
 * text, and a URL fragment, then lists the matches in a read-only grid. On Load, the date range is
 * set to the current year, the form's connection is attached to the select command, and
 * RefreshNotizen runs. RefreshNotizen builds the WHERE clause and its parameters, then refills
 * dtNotizen, which the grid is bound to. Grid focus changes copy the focused row's ID into
 * FSelectedNotizID, which the caller reads through SelectedNotizID once the dialog closes. Editing
 * opens a separate edit dialog and reloads the list if that dialog returns OK.
 */
namespace UnitFormMeinPaulNotizSelect
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using FirebirdSql.Data.FirebirdClient;
    using UnitCommon.Units;
    using UnitFormMeinMibelioNotizEdit;
    using UnitFormStandard;

    [TUnitName("UnitFormMeinPaulNotizSelect")]
    public class TFormMeinPaulNotizSelect : TFormStandard
    {
        private Container Components;
        private Panel pnlButtons;
        private SimpleButton btnBearbeiten;
        private SimpleButton btnOk;
        private SimpleButton btnAbbrechen;
        private Panel pnlKriterien;
        private SimpleButton btnLeeren;
        private SimpleButton btnAnzeigen;
        private DateEdit deDatumBis;
        private DateEdit deDatumVon;
        private Label Label13;
        private Label Label3;
        private Label Label2;
        private Label Label1;
        private DataSet ds;
        private DataTable dtNotizen;
        private DataColumn DataColumn1;
        private DataColumn DataColumn2;
        private DataColumn DataColumn3;
        private DataColumn DataColumn4;
        private GridControl grdNotizen;
        private GridView gvNotizen;
        private GridColumn colID;
        private GridColumn colDatum;
        private FbDataAdapter daNotizen;
        private FbCommand comNotizen;
        private FbCommand FbCommand2;
        private FbCommand FbCommand3;
        private FbCommand FbCommand4;
        private TextEdit txtURL;
        private Label Label4;
        private GridColumn colText;
        private GridColumn colURL;
        private MemoEdit memText;
        private RadioGroup rgText;
        [Browsable(false)]
        public int SelectedNotizID => this.FSelectedNotizID;
        private SimpleButton btnInfomappe;
        internal int FSelectedNotizID;
        /// <summary>
        /// InitializeComponent assigns a new FbConnection here, and Load hands whatever this field
        /// holds at that moment to comNotizen.
        /// </summary>
        public FbConnection fbCon;

        public TFormMeinPaulNotizSelect()
        {
            this.InitializeComponent();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnAnzeigen_Click(object sender, EventArgs e)
        {
            this.RefreshNotizen();
        }

        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            int[] selectedRows = this.gvNotizen.GetSelectedRows();
            // Without a selected row nothing happens, so the edit dialog never opens with a
            // missing ID.
            if (((selectedRows != null) ? selectedRows.Length : 0) > 0)
            {
                TFormMeinMibelioNotizEdit edit = new TFormMeinMibelioNotizEdit();
                try
                {
                    edit.fbcon = this.fbCon;
                    // Reads the ID of the focused row, not the first entry of selectedRows.
                    edit.iID = UnitCommon.GetCurrentCellValueINT(this.gvNotizen, "ID");
                    if (edit.ShowDialog(this) == DialogResult.OK)
                    {
                        // The list is reloaded only when the edit dialog returns OK.
                        this.RefreshNotizen();
                    }
                }
                finally
                {
                    // The edit dialog is freed in finally, so it is released even when ShowDialog
                    // throws.
                    TObjectHelper.Free(edit);
                }
            }
        }

        private void btnLeeren_Click(object sender, EventArgs e)
        {
            this.memText.Text = "";
            this.txtURL.Text = "";
            // Only the text and URL criteria are cleared; the date range and the word-matching
            // mode stay as they are before the search reruns.
            this.btnAnzeigen_Click(this.btnAnzeigen, null);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing && (this.Components != null))
            {
                this.Components.Dispose();
            }
            base.Dispose(Disposing);
        }

        private void FormMeinPaulNotizSelect_Load(object sender, EventArgs e)
        {
            // Both bounds cover the current year, from 1 January to 31 December.
            this.deDatumVon.DateTime = (DateTime) DateUtils.StartOfTheYear(DateUtils.Today());
            this.deDatumBis.DateTime = (DateTime) DateUtils.EndOfTheYear(DateUtils.Today());
            // This must run before RefreshNotizen, because the select command has no connection
            // until it is set here.
            this.comNotizen.Connection = this.fbCon;
            this.RefreshNotizen();
        }

        private void grdNotizen_DoubleClick(object sender, EventArgs e)
        {
            // A double-click follows the same path as the Bearbeiten button, including the
            // selected-row guard.
            this.btnBearbeiten_Click(this.btnBearbeiten, null);
        }

        private void gvNotizen_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            int[] selectedRows = this.gvNotizen.GetSelectedRows();
            if (((selectedRows != null) ? selectedRows.Length : 0) > 0)
            {
                // This keeps SelectedNotizID in step with the grid, so OK returns the row that was
                // last focused.
                this.FSelectedNotizID = UnitCommon.GetCurrentCellValueINT(this.gvNotizen, "ID");
            }
            else
            {
                this.FSelectedNotizID = 0;
            }
        }

        /// <summary>
        /// Binds the grid to dtNotizen (ID, Text, Datum, URL, with ID hidden), wires every event
        /// handler, and gives rgText the values 0 for all words and 1 for any word.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager manager = new System.Resources.ResourceManager(typeof(TFormMeinPaulNotizSelect));
            this.pnlButtons = new Panel();
            this.btnInfomappe = new SimpleButton();
            this.btnBearbeiten = new SimpleButton();
            this.btnOk = new SimpleButton();
            this.btnAbbrechen = new SimpleButton();
            this.pnlKriterien = new Panel();
            this.rgText = new RadioGroup();
            this.memText = new MemoEdit();
            this.Label4 = new Label();
            this.txtURL = new TextEdit();
            this.Label1 = new Label();
            this.btnLeeren = new SimpleButton();
            this.btnAnzeigen = new SimpleButton();
            this.deDatumBis = new DateEdit();
            this.deDatumVon = new DateEdit();
            this.Label13 = new Label();
            this.Label3 = new Label();
            this.Label2 = new Label();
            this.fbCon = new FbConnection();
            this.ds = new DataSet();
            this.dtNotizen = new DataTable();
            this.DataColumn1 = new DataColumn();
            this.DataColumn2 = new DataColumn();
            this.DataColumn3 = new DataColumn();
            this.DataColumn4 = new DataColumn();
            this.grdNotizen = new GridControl();
            this.gvNotizen = new GridView();
            this.colID = new GridColumn();
            this.colDatum = new GridColumn();
            this.colText = new GridColumn();
            this.colURL = new GridColumn();
            this.daNotizen = new FbDataAdapter();
            this.comNotizen = new FbCommand();
            this.FbCommand2 = new FbCommand();
            this.FbCommand3 = new FbCommand();
            this.FbCommand4 = new FbCommand();
            this.pnlButtons.SuspendLayout();
            this.pnlKriterien.SuspendLayout();
            this.rgText.Properties.BeginInit();
            this.memText.Properties.BeginInit();
            this.txtURL.Properties.BeginInit();
            this.deDatumBis.Properties.BeginInit();
            this.deDatumVon.Properties.BeginInit();
            this.ds.BeginInit();
            this.dtNotizen.BeginInit();
            this.grdNotizen.BeginInit();
            this.gvNotizen.BeginInit();
            base.SuspendLayout();
            this.pnlButtons.Controls.Add(this.btnInfomappe);
            this.pnlButtons.Controls.Add(this.btnBearbeiten);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Location = new Point(0, 0x135);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(640, 40);
            this.pnlButtons.TabIndex = 9;
            this.btnInfomappe.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnInfomappe.Enabled = false;
            this.btnInfomappe.Location = new Point(0x90, 3);
            this.btnInfomappe.Name = "btnInfomappe";
            this.btnInfomappe.Size = new Size(120, 0x20);
            this.btnInfomappe.TabIndex = 3;
            this.btnInfomappe.Text = "Infomappe/Buch";
            this.btnBearbeiten.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBearbeiten.Image = manager.GetObject("btnBearbeiten.Image") as Image;
            this.btnBearbeiten.Location = new Point(0x110, 3);
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.Size = new Size(0x58, 0x20);
            this.btnBearbeiten.TabIndex = 2;
            this.btnBearbeiten.Text = "Bearbeiten";
            this.btnBearbeiten.Click += new EventHandler(this.btnBearbeiten_Click);
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.Image = manager.GetObject("btnOk.Image") as Image;
            this.btnOk.Location = new Point(0x170, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0xa8, 0x20);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&In \"Mein P.A.u.L\" anzeigen";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAbbrechen.Image = manager.GetObject("btnAbbrechen.Image") as Image;
            this.btnAbbrechen.Location = new Point(0x220, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(0x58, 0x20);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            this.pnlKriterien.BorderStyle = BorderStyle.FixedSingle;
            this.pnlKriterien.Controls.Add(this.rgText);
            this.pnlKriterien.Controls.Add(this.memText);
            this.pnlKriterien.Controls.Add(this.Label4);
            this.pnlKriterien.Controls.Add(this.txtURL);
            this.pnlKriterien.Controls.Add(this.Label1);
            this.pnlKriterien.Controls.Add(this.btnLeeren);
            this.pnlKriterien.Controls.Add(this.btnAnzeigen);
            this.pnlKriterien.Controls.Add(this.deDatumBis);
            this.pnlKriterien.Controls.Add(this.deDatumVon);
            this.pnlKriterien.Controls.Add(this.Label13);
            this.pnlKriterien.Controls.Add(this.Label3);
            this.pnlKriterien.Controls.Add(this.Label2);
            this.pnlKriterien.Dock = DockStyle.Right;
            this.pnlKriterien.Location = new Point(400, 0);
            this.pnlKriterien.Name = "pnlKriterien";
            this.pnlKriterien.Size = new Size(240, 0x135);
            this.pnlKriterien.TabIndex = 10;
            this.rgText.EditValue = (byte) 0;
            this.rgText.Location = new Point(0x40, 0xb8);
            this.rgText.Name = "rgText";
            this.rgText.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem((byte) 0, "Enthält alle Suchwörter"), new RadioGroupItem((byte) 1, "Enthält eines der Suchwörter") });
            this.rgText.Size = new Size(0xa8, 40);
            this.rgText.TabIndex = 0x30;
            this.memText.Location = new Point(0x40, 80);
            this.memText.Name = "memText";
            this.memText.Size = new Size(0xa8, 0x60);
            this.memText.TabIndex = 0x2f;
            this.Label4.Location = new Point(0x10, 0xe8);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(0x20, 0x17);
            this.Label4.TabIndex = 0x2e;
            this.Label4.Text = "URL:";
            this.txtURL.Location = new Point(0x40, 0xe8);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new Size(0xa8, 20);
            this.txtURL.TabIndex = 0x2d;
            this.Label1.Location = new Point(0x10, 80);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(0x28, 0x10);
            this.Label1.TabIndex = 0x2b;
            this.Label1.Text = "Text:";
            this.btnLeeren.Location = new Point(80, 0x110);
            this.btnLeeren.Name = "btnLeeren";
            this.btnLeeren.Size = new Size(0x40, 0x20);
            this.btnLeeren.TabIndex = 0x29;
            this.btnLeeren.Text = "Leeren";
            this.btnLeeren.Click += new EventHandler(this.btnLeeren_Click);
            this.btnAnzeigen.Location = new Point(8, 0x110);
            this.btnAnzeigen.Name = "btnAnzeigen";
            this.btnAnzeigen.Size = new Size(0x40, 0x20);
            this.btnAnzeigen.TabIndex = 0x10;
            this.btnAnzeigen.Text = "Anzeigen";
            this.btnAnzeigen.Click += new EventHandler(this.btnAnzeigen_Click);
            this.deDatumBis.EditValue = null;
            this.deDatumBis.Location = new Point(0x40, 0x38);
            this.deDatumBis.Name = "deDatumBis";
            this.deDatumBis.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.deDatumBis.Size = new Size(0xa8, 20);
            this.deDatumBis.TabIndex = 15;
            this.deDatumVon.EditValue = null;
            this.deDatumVon.Location = new Point(0x40, 0x20);
            this.deDatumVon.Name = "deDatumVon";
            this.deDatumVon.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.deDatumVon.Size = new Size(0xa8, 20);
            this.deDatumVon.TabIndex = 14;
            this.Label13.BorderStyle = BorderStyle.FixedSingle;
            this.Label13.Dock = DockStyle.Top;
            this.Label13.Location = new Point(0, 0);
            this.Label13.Name = "Label13";
            this.Label13.Size = new Size(0xee, 0x17);
            this.Label13.TabIndex = 12;
            this.Label13.Text = "Suchkriterien";
            this.Label13.TextAlign = ContentAlignment.MiddleCenter;
            this.Label3.Location = new Point(0x10, 0x38);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(0x20, 0x17);
            this.Label3.TabIndex = 2;
            this.Label3.Text = "bis:";
            this.Label2.Location = new Point(0x10, 0x20);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(0x20, 0x17);
            this.Label2.TabIndex = 1;
            this.Label2.Text = "von:";
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new CultureInfo("de-DE");
            this.ds.Tables.AddRange(new DataTable[] { this.dtNotizen });
            this.dtNotizen.Columns.AddRange(new DataColumn[] { this.DataColumn1, this.DataColumn2, this.DataColumn3, this.DataColumn4 });
            this.dtNotizen.TableName = "Notizen";
            this.DataColumn1.ColumnName = "ID";
            this.DataColumn1.DataType = typeof(int);
            this.DataColumn2.ColumnName = "Text";
            this.DataColumn3.ColumnName = "Datum";
            this.DataColumn3.DataType = typeof(DateTime);
            this.DataColumn4.ColumnName = "URL";
            this.grdNotizen.DataSource = this.dtNotizen;
            this.grdNotizen.Dock = DockStyle.Fill;
            this.grdNotizen.EmbeddedNavigator.Name = "";
            this.grdNotizen.Location = new Point(0, 0);
            this.grdNotizen.MainView = this.gvNotizen;
            this.grdNotizen.Name = "grdNotizen";
            this.grdNotizen.Size = new Size(400, 0x135);
            this.grdNotizen.TabIndex = 11;
            this.grdNotizen.ViewCollection.AddRange(new BaseView[] { this.gvNotizen });
            this.grdNotizen.DoubleClick += new EventHandler(this.grdNotizen_DoubleClick);
            this.gvNotizen.Columns.AddRange(new GridColumn[] { this.colID, this.colDatum, this.colText, this.colURL });
            this.gvNotizen.GridControl = this.grdNotizen;
            this.gvNotizen.Name = "gvNotizen";
            this.gvNotizen.OptionsBehavior.Editable = false;
            this.gvNotizen.OptionsView.ShowGroupPanel = false;
            this.gvNotizen.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvNotizen_FocusedRowChanged);
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colDatum.Caption = "Datum";
            this.colDatum.FieldName = "Datum";
            this.colDatum.Name = "colDatum";
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 0;
            this.colDatum.Width = 0x4d;
            this.colText.Caption = "Text";
            this.colText.FieldName = "Text";
            this.colText.Name = "colText";
            this.colText.Visible = true;
            this.colText.VisibleIndex = 1;
            this.colText.Width = 0x8f;
            this.colURL.Caption = "URL";
            this.colURL.FieldName = "URL";
            this.colURL.Name = "colURL";
            this.colURL.Visible = true;
            this.colURL.VisibleIndex = 2;
            this.colURL.Width = 0x8f;
            this.daNotizen.SelectCommand = this.comNotizen;
            this.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(640, 0x15d);
            base.Controls.Add(this.grdNotizen);
            base.Controls.Add(this.pnlKriterien);
            base.Controls.Add(this.pnlButtons);
            base.MinimumSize = new Size(0x180, 240);
            base.Name = "TFormMeinPaulNotizSelect";
            this.Text = "Notiz suchen";
            base.Load += new EventHandler(this.FormMeinPaulNotizSelect_Load);
            this.pnlButtons.ResumeLayout(false);
            this.pnlKriterien.ResumeLayout(false);
            this.rgText.Properties.EndInit();
            this.memText.Properties.EndInit();
            this.txtURL.Properties.EndInit();
            this.deDatumBis.Properties.EndInit();
            this.deDatumVon.Properties.EndInit();
            this.ds.EndInit();
            this.dtNotizen.EndInit();
            this.grdNotizen.EndInit();
            this.gvNotizen.EndInit();
            base.ResumeLayout(false);
        }

        internal void RefreshNotizen()
        {
            // Old rows are removed first so that Fill does not append to the previous result.
            this.dtNotizen.Clear();
            TStringList list = new TStringList();
            try
            {
                int num;
                string str = "";
                // Each run adds fresh @TEXTn and @URL parameters, so the ones from the last run
                // must go.
                this.comNotizen.Parameters.Clear();
                if (this.deDatumVon.EditValue != null)
                {
                    if (str != "")
                    {
                        str = str + " AND ";
                    }
                    // Dates go into the SQL as literals from GetSqlDate rather than as parameters.
                    str = str + " DATUM >= " + UnitCommon.GetSqlDate((TDateTime) Convert.ToDateTime(this.deDatumVon.EditValue));
                }
                if (this.deDatumBis.EditValue != null)
                {
                    if (str != "")
                    {
                        str = str + " AND ";
                    }
                    str = str + " DATUM <= " + UnitCommon.GetSqlDate((TDateTime) Convert.ToDateTime(this.deDatumBis.EditValue));
                }
                if (this.memText.Text != "")
                {
                    // The memo text is split on spaces, and each piece becomes its own LIKE term.
                    list = UnitCommon.Split(this.memText.Text, ' ', false, false);
                    if (list.Count > 0)
                    {
                        // The word terms are wrapped in parentheses, so OR-joined terms cannot
                        // bind with the date conditions.
                        if (str != "")
                        {
                            str = str + " AND (";
                        }
                        else
                        {
                            str = str + "(";
                        }
                        string sTextFilter = "";
                        num = list.Count - 1;
                        for (int i = 0; i <= num; i++)
                        {
                            if (sTextFilter != "")
                            {
                                // The connector is added only between terms, never before the
                                // first one.
                                switch (UnitCommon.ConvertInt(this.rgText.EditValue))
                                {
                                    case 0:
                                        sTextFilter = sTextFilter + " AND ";
                                        break;

                                    case 1:
                                        sTextFilter = sTextFilter + " OR ";
                                        break;
                                }
                            }
                            // For "rot blau" with rgText 0, this gives "(UPPER(TEXT) LIKE
                            // UPPER(CAST(@TEXT0 ...)) AND UPPER(TEXT) LIKE UPPER(CAST(@TEXT1
                            // ...)))" with the parameters "%rot%" and "%blau%".
                            string paramName = "@TEXT" + i.ToString(CultureInfo.InvariantCulture);
                            // UPPER on both sides makes the match case-insensitive.
                            sTextFilter = sTextFilter + " UPPER(TEXT) LIKE UPPER(CAST(" + paramName + " AS VARCHAR(1024)))";
                            this.comNotizen.Parameters.Add(new FbParameter(paramName, "%" + list.get_Strings(i) + "%"));
                        }
                        str = str + " " + sTextFilter + ")";
                    }
                }
                if (this.txtURL.Text != "")
                {
                    if (str != "")
                    {
                        str = str + " AND ";
                    }
                    str = str + " UPPER(URL) LIKE UPPER(CAST(@URL AS VARCHAR(1024)))";
                    // The % wildcards make the URL a substring match, so "beispiel" matches any
                    // URL that contains it.
                    this.comNotizen.Parameters.Add(new FbParameter("@URL", "%" + this.txtURL.Text + "%"));
                }
                this.comNotizen.CommandText = "SELECT ID, TEXT, DATUM, URL FROM NotizEN ";
                if (str != "")
                {
                    // With every criterion empty, no WHERE is added and all notes are loaded.
                    this.comNotizen.CommandText = this.comNotizen.CommandText + " WHERE " + str;
                }
                // Fill matches the result columns to dtNotizen by name, so the select list must
                // keep these column names.
                this.daNotizen.Fill(this.dtNotizen);
            }
            finally
            {
                // The string list is freed even when building the query or running Fill throws.
                list.Free();
            }
        }
    }
}
