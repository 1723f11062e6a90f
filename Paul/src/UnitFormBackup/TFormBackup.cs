/*
 * A modal dialog that backs up a Firebird database by running gbak with connection settings read
 * from the application's INI file, then records the date and target path of the backup. On load it
 * reads the business name through fbCon and proposes a dated file name in the folder of the last
 * stored backup path. Saving asks for confirmation, locks the inputs, runs gbak and waits for it,
 * then unlocks the inputs in a finally block and sets DialogResult to OK.
 */
namespace UnitFormBackup
{
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using DevExpress.XtraEditors;
    using FirebirdSql.Data.FirebirdClient;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using UnitCommon.Units;
    using UnitFormStandard;
    using UnitPaulConst.Units;

    [TUnitName("UnitFormBackup")]
    public partial class TFormBackup : TFormStandard
    {
        private Container Components;
        private Panel pnlButtons;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbrechen;
        private TextEdit txtPfad;
        private Label Label1;
        private SaveFileDialog sfd;
        private SimpleButton btnDateiWaehlen;
        private GroupBox GroupBox1;
        private Label Label2;
        private Label Label3;
        private Label lDatumLetztesBackup;
        private Label lPfadLetztesBackup;
        private Label lHinweis;
        /// <summary>
        /// The load handler queries through this connection, so it must be set up and open before
        /// the form is shown.
        /// </summary>
        public FbConnection fbCon;

        /// <summary>
        /// Builds the layout; lHinweis starts hidden and is shown only while the backup runs.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager manager = new ResourceManager(typeof(TFormBackup));
            this.pnlButtons = new Panel();
            this.btnSpeichern = new SimpleButton();
            this.btnAbbrechen = new SimpleButton();
            this.txtPfad = new TextEdit();
            this.Label1 = new Label();
            this.sfd = new SaveFileDialog();
            this.btnDateiWaehlen = new SimpleButton();
            this.GroupBox1 = new GroupBox();
            this.lPfadLetztesBackup = new Label();
            this.lDatumLetztesBackup = new Label();
            this.Label3 = new Label();
            this.Label2 = new Label();
            this.fbCon = new FbConnection();
            this.lHinweis = new Label();
            this.pnlButtons.SuspendLayout();
            this.txtPfad.Properties.BeginInit();
            this.GroupBox1.SuspendLayout();
            base.SuspendLayout();
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Location = new Point(0, 0x77);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(0x1e2, 40);
            this.pnlButtons.TabIndex = 6;
            this.btnSpeichern.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSpeichern.Image = manager.GetObject("btnSpeichern.Image") as Image;
            this.btnSpeichern.Location = new Point(0x11a, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new Size(0x60, 0x20);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            this.btnAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAbbrechen.Image = manager.GetObject("btnAbbrechen.Image") as Image;
            this.btnAbbrechen.Location = new Point(0x182, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(0x58, 0x20);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            this.txtPfad.Location = new Point(0x30, 0x58);
            this.txtPfad.Name = "txtPfad";
            this.txtPfad.Size = new Size(400, 20);
            this.txtPfad.TabIndex = 7;
            this.Label1.Location = new Point(8, 0x58);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(0x20, 0x10);
            this.Label1.TabIndex = 8;
            this.Label1.Text = "Pfad:";
            this.sfd.DefaultExt = "bak";
            this.sfd.Filter = "Backupdateien (*.fbk)|*.fbk";
            this.sfd.InitialDirectory = @"c:\";
            this.sfd.Title = "Backup speichern";
            this.btnDateiWaehlen.Image = manager.GetObject("btnDateiWaehlen.Image") as Image;
            this.btnDateiWaehlen.Location = new Point(0x1c8, 0x58);
            this.btnDateiWaehlen.Name = "btnDateiWaehlen";
            this.btnDateiWaehlen.Size = new Size(0x18, 0x17);
            this.btnDateiWaehlen.TabIndex = 9;
            this.btnDateiWaehlen.Click += new EventHandler(this.btnDateiWaehlen_Click);
            this.GroupBox1.Controls.Add(this.lPfadLetztesBackup);
            this.GroupBox1.Controls.Add(this.lDatumLetztesBackup);
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Location = new Point(8, 8);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(0x1d8, 0x48);
            this.GroupBox1.TabIndex = 10;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "letztes Backup";
            this.lPfadLetztesBackup.Location = new Point(0x40, 0x30);
            this.lPfadLetztesBackup.Name = "lPfadLetztesBackup";
            this.lPfadLetztesBackup.Size = new Size(400, 0x10);
            this.lPfadLetztesBackup.TabIndex = 3;
            this.lDatumLetztesBackup.Location = new Point(0x40, 0x18);
            this.lDatumLetztesBackup.Name = "lDatumLetztesBackup";
            this.lDatumLetztesBackup.Size = new Size(0x110, 0x10);
            this.lDatumLetztesBackup.TabIndex = 2;
            this.Label3.Location = new Point(8, 0x30);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(0x30, 0x10);
            this.Label3.TabIndex = 1;
            this.Label3.Text = "Pfad:";
            this.Label2.Location = new Point(8, 0x18);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(0x30, 0x10);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "Datum:";
            this.lHinweis.Location = new Point(8, 0x38);
            this.lHinweis.Name = "lHinweis";
            this.lHinweis.Size = new Size(0x1d8, 0x17);
            this.lHinweis.TabIndex = 11;
            this.lHinweis.Text = "Datensicherung in Arbeit. Bitte haben Sie ein wenig Geduld!";
            this.lHinweis.TextAlign = ContentAlignment.MiddleCenter;
            this.lHinweis.Visible = false;
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(0x1e2, 0x9f);
            base.Controls.Add(this.lHinweis);
            base.Controls.Add(this.GroupBox1);
            base.Controls.Add(this.btnDateiWaehlen);
            base.Controls.Add(this.Label1);
            base.Controls.Add(this.txtPfad);
            base.Controls.Add(this.pnlButtons);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "TFormBackup";
            this.Text = "Backup erstellen";
            base.Load += new EventHandler(this.FormBackup_Load);
            this.pnlButtons.ResumeLayout(false);
            this.txtPfad.Properties.EndInit();
            this.GroupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Quotes a value for a Windows command line: backslashes stay literal unless they come
        /// before a quote or the closing quote. For example, a\"b becomes "a\\\"b", and C:\dir\
        /// becomes "C:\dir\\". Null is treated as an empty string.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (value == null)
            {
                value = "";
            }
            StringBuilder builder = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char ch in value)
            {
                if (ch == '\\')
                {
                    // Backslashes are held back because how they are written depends on the
                    // character that follows them.
                    backslashes++;
                    continue;
                }
                if (ch == '"')
                {
                    // A run of n backslashes before a quote becomes 2n+1, so the quote itself is
                    // escaped.
                    builder.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    builder.Append('\\', backslashes);
                }
                backslashes = 0;
                builder.Append(ch);
            }
            // A trailing run is doubled so it cannot escape the closing quote.
            builder.Append('\\', backslashes * 2);
            builder.Append('"');
            return builder.ToString();
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            TIniFile iniFile = null;
            FileInfo info2 = null;
            if (MessageBox.Show(this, "Möchten Sie die Datensicherung jetzt starten? \r\nDieser Vorgang kann einige Minuten in Anspruch nehmen.", "Datensicherung", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
            {
                // Declining here returns before any control is disabled, so nothing needs
                // restoring.
                if (SysUtils.FileExists(this.txtPfad.Text) && (MessageBox.Show(this, "Die Backupdatei besteht bereits. Möchten Sie die Datei überschreiben?", "Überschreiben", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                {
                    return;
                }
                this.txtPfad.Enabled = false;
                this.btnSpeichern.Enabled = false;
                this.btnAbbrechen.Enabled = false;
                this.lHinweis.Visible = true;
                // Lets the disabled controls and the hint repaint before the blocking wait below.
                Application.DoEvents();
                try
                {
                    Process process;
                    iniFile = new TIniFile(UnitCommon.GetIniFilename());
                    // The path is stored before gbak runs, so the INI keeps it even if a later
                    // step throws.
                    iniFile.WriteString(UnitPaulConst.rsSectionDatenbank, UnitPaulConst.rsSDBackupPath, this.txtPfad.Text);
                    string sServer = iniFile.ReadString(UnitPaulConst.rsSectionDatenbank, UnitPaulConst.rsSDServer, UnitPaulConst.rsSDServerDefault);
                    string sDatenbank = iniFile.ReadString(UnitPaulConst.rsSectionDatenbank, UnitPaulConst.rsSDDatenbank, UnitPaulConst.rsSDDatenbankDefault);
                    string sBenutzer = iniFile.ReadString(UnitPaulConst.rsSectionDatenbank, UnitPaulConst.rsSDBenutzer, UnitPaulConst.rsSDBenutzerDefault);
                    string sKennwort = iniFile.ReadString(UnitPaulConst.rsSectionDatenbank, UnitPaulConst.rsSDKennwort, UnitPaulConst.rsSDKennwortDefault);
                    // The first candidate is gbak in the Firebird bin folder. The application's
                    // startup folder is tried next.
                    string path = UnitCommon.GetFirebirdPath() + @"bin\gbak.exe";
                    // gbak is a native program: its file arguments use this system's path separator.
                    string fileName = (UnitCommon.GetWorkingPath(UnitPaulConst.rsTempPath) + "gbak_log.txt").Replace('\\', Path.DirectorySeparatorChar);
                    // Removes any old log so the file given to -y below holds only this run's
                    // output.
                    FileInfo info = new FileInfo(fileName);
                    if (info.Exists)
                    {
                        info.Delete();
                    }
                    TObjectHelper.Free(info);
                    info2 = new FileInfo(path);
                    if (!info2.Exists)
                    {
                        path = Application.StartupPath + @"\gbak.exe";
                        TObjectHelper.Free(info2);
                        info2 = new FileInfo(path);
                        if (!info2.Exists)
                        {
                            MessageBox.Show(this, "Der Pfad zu Firebird konnte nicht korrekt ermittelt werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            // Returning inside the try still runs the finally block, which
                            // restores the controls. DialogResult is not set, so the form stays
                            // open.
                            return;
                        }
                    }
                    // The database is addressed as server:path; for example, server "srv" and
                    // database "D:\db\x.fdb" give "srv:D:\db\x.fdb". Each value is quoted so
                    // spaces and quotes survive argument parsing.
                    string sArgumente = " -v -t -y " + QuoteArgument(fileName) + " -user " + QuoteArgument(sBenutzer) + " -password " + QuoteArgument(sKennwort) + " " + QuoteArgument(sServer + ":" + sDatenbank) + " " + QuoteArgument(this.txtPfad.Text.Replace('\\', Path.DirectorySeparatorChar));
                    // Redirecting output requires UseShellExecute to be false; CreateNoWindow
                    // keeps a console from appearing.
                    ProcessStartInfo startInfo = new ProcessStartInfo(path) {
                        Arguments = sArgumente,
                        CreateNoWindow = true,
                        RedirectStandardOutput = true,
                        UseShellExecute = false
                    };
                    (process = Process.Start(startInfo)).WaitForExit();
                    TObjectHelper.Free(process);
                    TObjectHelper.Free(startInfo);
                    // Saves today as the last backup date; the load handler shows it the next time
                    // the form opens.
                    iniFile.WriteDate(UnitPaulConst.rsSectionDatenbank, UnitPaulConst.rsSDLetztesBackup, DateUtils.Today());
                    iniFile.WriteString(UnitPaulConst.rsSectionDatenbank, UnitPaulConst.rsSDBackupPath, this.txtPfad.Text);
                    MessageBox.Show(this, "Das Backup wurde erstellt!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    // Runs after success, after the early return and after an exception, so the
                    // form never stays locked.
                    TObjectHelper.Free(info2);
                    iniFile.Free();
                    this.txtPfad.Enabled = true;
                    this.btnSpeichern.Enabled = true;
                    this.btnAbbrechen.Enabled = true;
                    this.lHinweis.Visible = false;
                }
                // Reached only when the try block completes without returning or throwing.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnDateiWaehlen_Click(object sender, EventArgs e)
        {
            // Opens the dialog on the current path so the user starts from the proposed name.
            this.sfd.FileName = this.txtPfad.Text;
            if (this.sfd.ShowDialog(this) == DialogResult.OK)
            {
                this.txtPfad.Text = this.sfd.FileName;
            }
        }

        /// <summary>
        /// Builds the proposal from the stored path's folder, defaulting to C:\, plus
        /// Backup-&lt;name&gt;-YYYY-MM-DD.fbk, with month and day zero padded so month 3 becomes
        /// "03". Only the first BETRIEBE row's name is used; with no rows the name part is empty,
        /// giving Backup--YYYY-MM-DD.fbk.
        /// </summary>
        private void FormBackup_Load(object sender, EventArgs e)
        {
            TIniFile localTIniFile = new TIniFile(UnitCommon.GetIniFilename());
            FbCommand localFbCommand = new FbCommand();
            FbDataReader localFbDataReader = null;
            try
            {
                string localstring = "";
                localFbCommand.Connection = this.fbCon;
                localFbCommand.CommandText = "SELECT BETRIEBNAME FROM BETRIEBE";
                if ((localFbDataReader = localFbCommand.ExecuteReader()).Read())
                {
                    localstring = localFbDataReader.GetString(0);
                }
                // The reader is closed before the INI values are read; the finally block then
                // frees the command and the reader.
                localFbDataReader.Close();
                this.txtPfad.Text = SysUtils.ExtractFilePath(localTIniFile.ReadString(UnitPaulConst.rsSectionDatenbank, UnitPaulConst.rsSDBackupPath, @"C:\backup.fbk")) + "Backup-" + localstring + "-" + DateUtils.YearOf(DateUtils.Today()).ToString("0000") + "-" + DateUtils.MonthOf(DateUtils.Today()).ToString("00") + "-" + DateUtils.DayOf(DateUtils.Today()).ToString("00") + "." + "fbk";
                this.lPfadLetztesBackup.Text = localTIniFile.ReadString(UnitPaulConst.rsSectionDatenbank, UnitPaulConst.rsSDBackupPath, "Noch kein Backup erstellt");
                // The default text marks that no path has been stored, and in that case the date
                // label stays empty.
                if (this.lPfadLetztesBackup.Text != "Noch kein Backup erstellt")
                {
                    this.lDatumLetztesBackup.Text = SysUtils.DateToStr(localTIniFile.ReadDate(UnitPaulConst.rsSectionDatenbank, UnitPaulConst.rsSDLetztesBackup, SysUtils.EncodeDate(1899, 1, 1)));
                }
            }
            finally
            {
                localTIniFile.Free();
                TObjectHelper.Free(localFbCommand);
                TObjectHelper.Free(localFbDataReader);
            }
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing && (this.Components != null))
            {
                // Disposes the container only on an explicit Dispose, not during finalization;
                // base then releases the form.
                this.Components.Dispose();
            }
            base.Dispose(Disposing);
        }

        public TFormBackup()
        {
            this.InitializeComponent();
        }

        static TFormBackup()
        {
        }
    }
}
