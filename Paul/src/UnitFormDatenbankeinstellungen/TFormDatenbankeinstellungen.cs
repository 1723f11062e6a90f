/*
 * Lets the user view and edit the database connection settings kept in the Datenbank section of
 * the program's ini file. Load fills the four text boxes from that section. Speichern writes them
 * back and closes with OK, and Abbrechen closes with Cancel and writes nothing. The small button
 * next to the database field picks an existing .fdb or .gdb file. "Neuer Datenbestand" copies
 * empty.fdb from the startup folder to a place the user chooses and fills the fields with local
 * connection values. Each handler opens and frees its own ini object, so the text boxes are the
 * only state the handlers share.
 */
using System;
using Borland.Vcl;
using UnitCommon.Units;
using UnitPaulConst.Units;
using Borland.Delphi.Units;
using Borland.Delphi;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.IO;

namespace UnitFormDatenbankeinstellungen
{
  /// <summary>
  /// Zusammenfassung für TFormDatenbankeinstellungen.
  /// </summary> 
  [TUnitName("UnitFormDatenbankeinstellungen")]
  public class TFormDatenbankeinstellungen : UnitFormStandard.TFormStandard
  {
		private Container Components;
    private TextEdit txtServer;
    private Label Label1;
    private GroupBox gbVerbindung;
    private TextEdit txtDatenbank;
    private Label Label2;
    private Label Label3;
    private TextEdit txtBenutzername;
    private TextEdit txtKennwort;
    private Label Label4;
    private Panel pnlButtons;
    private SimpleButton btnAbbrechen;
    private SimpleButton btnSpeichern;
    /// <summary>
    /// Picks an existing database file. The filter offers .fdb and .gdb files, with fdb as the
    /// default extension.
    /// </summary>
    private OpenFileDialog dlgOpen;
    private SimpleButton btnDatenbank;
    private SimpleButton btnNeu;
    /// <summary>
    /// Asks where a new, empty database should be created. Only .fdb files are offered.
    /// </summary>
    private SaveFileDialog sfd;
    #region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Builds the controls and wires the Load and button handlers. Every handler depends on the
		/// fields created here, so the constructor calls it first.
		/// </summary>
		private void InitializeComponent() 
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormDatenbankeinstellungen));
      this.txtServer = new TextEdit();
      this.Label1 = new Label();
      this.gbVerbindung = new GroupBox();
      this.btnDatenbank = new SimpleButton();
      this.Label4 = new Label();
      this.txtKennwort = new TextEdit();
      this.txtBenutzername = new TextEdit();
      this.Label3 = new Label();
      this.Label2 = new Label();
      this.txtDatenbank = new TextEdit();
      this.pnlButtons = new Panel();
      this.btnNeu = new SimpleButton();
      this.btnSpeichern = new SimpleButton();
      this.btnAbbrechen = new SimpleButton();
      this.dlgOpen = new OpenFileDialog();
      this.sfd = new SaveFileDialog();
      ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).BeginInit();
      this.gbVerbindung.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtKennwort.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBenutzername.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDatenbank.Properties)).BeginInit();
      this.pnlButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // txtServer
      // 
      this.txtServer.Location = new System.Drawing.Point(16, 40);
      this.txtServer.Name = "txtServer";
      this.txtServer.Size = new System.Drawing.Size(288, 20);
      this.txtServer.TabIndex = 0;
      // 
      // Label1
      // 
      this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
      this.Label1.Location = new System.Drawing.Point(16, 24);
      this.Label1.Name = "Label1";
      this.Label1.Size = new System.Drawing.Size(100, 16);
      this.Label1.TabIndex = 1;
      this.Label1.Text = "Server";
      // 
      // gbVerbindung
      // 
      this.gbVerbindung.Controls.Add(this.btnDatenbank);
      this.gbVerbindung.Controls.Add(this.Label4);
      this.gbVerbindung.Controls.Add(this.txtKennwort);
      this.gbVerbindung.Controls.Add(this.txtBenutzername);
      this.gbVerbindung.Controls.Add(this.Label3);
      this.gbVerbindung.Controls.Add(this.Label2);
      this.gbVerbindung.Controls.Add(this.txtDatenbank);
      this.gbVerbindung.Controls.Add(this.Label1);
      this.gbVerbindung.Controls.Add(this.txtServer);
      this.gbVerbindung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
      this.gbVerbindung.Location = new System.Drawing.Point(8, 8);
      this.gbVerbindung.Name = "gbVerbindung";
      this.gbVerbindung.Size = new System.Drawing.Size(320, 216);
      this.gbVerbindung.TabIndex = 2;
      this.gbVerbindung.TabStop = false;
      this.gbVerbindung.Text = "Verbindung";
      // 
      // btnDatenbank
      // 
      this.btnDatenbank.Image = ((System.Drawing.Image)(resources.GetObject("btnDatenbank.Image")));
      this.btnDatenbank.Location = new System.Drawing.Point(280, 88);
      this.btnDatenbank.Name = "btnDatenbank";
      this.btnDatenbank.Size = new System.Drawing.Size(24, 23);
      this.btnDatenbank.TabIndex = 8;
      this.btnDatenbank.Click += new System.EventHandler(this.btnDatenbank_Click);
      // 
      // Label4
      // 
      this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
      this.Label4.Location = new System.Drawing.Point(16, 168);
      this.Label4.Name = "Label4";
      this.Label4.Size = new System.Drawing.Size(100, 16);
      this.Label4.TabIndex = 7;
      this.Label4.Text = "Kennwort";
      // 
      // txtKennwort
      // 
      this.txtKennwort.Location = new System.Drawing.Point(16, 184);
      this.txtKennwort.Name = "txtKennwort";
      this.txtKennwort.Size = new System.Drawing.Size(288, 20);
      this.txtKennwort.TabIndex = 6;
      // 
      // txtBenutzername
      // 
      this.txtBenutzername.Location = new System.Drawing.Point(16, 136);
      this.txtBenutzername.Name = "txtBenutzername";
      this.txtBenutzername.Size = new System.Drawing.Size(288, 20);
      this.txtBenutzername.TabIndex = 5;
      // 
      // Label3
      // 
      this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
      this.Label3.Location = new System.Drawing.Point(16, 120);
      this.Label3.Name = "Label3";
      this.Label3.Size = new System.Drawing.Size(100, 16);
      this.Label3.TabIndex = 4;
      this.Label3.Text = "Benutzername";
      // 
      // Label2
      // 
      this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
      this.Label2.Location = new System.Drawing.Point(16, 72);
      this.Label2.Name = "Label2";
      this.Label2.Size = new System.Drawing.Size(100, 16);
      this.Label2.TabIndex = 3;
      this.Label2.Text = "Datenbank";
      // 
      // txtDatenbank
      // 
      this.txtDatenbank.Location = new System.Drawing.Point(16, 88);
      this.txtDatenbank.Name = "txtDatenbank";
      this.txtDatenbank.Size = new System.Drawing.Size(256, 20);
      this.txtDatenbank.TabIndex = 2;
      // 
      // pnlButtons
      // 
      this.pnlButtons.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.pnlButtons.Controls.Add(this.btnNeu);
      this.pnlButtons.Controls.Add(this.btnSpeichern);
      this.pnlButtons.Controls.Add(this.btnAbbrechen);
      this.pnlButtons.Location = new System.Drawing.Point(0, 228);
      this.pnlButtons.Name = "pnlButtons";
      this.pnlButtons.Size = new System.Drawing.Size(336, 40);
      this.pnlButtons.TabIndex = 3;
      // 
      // btnNeu
      // 
      this.btnNeu.Location = new System.Drawing.Point(8, 4);
      this.btnNeu.Name = "btnNeu";
      this.btnNeu.Size = new System.Drawing.Size(120, 32);
      this.btnNeu.TabIndex = 2;
      this.btnNeu.Text = "Neuer Datenbestand";
      this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
      // 
      // btnSpeichern
      // 
      this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
      this.btnSpeichern.Location = new System.Drawing.Point(136, 5);
      this.btnSpeichern.Name = "btnSpeichern";
      this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
      this.btnSpeichern.TabIndex = 1;
      this.btnSpeichern.Text = "Speichern";
      this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
      // 
      // btnAbbrechen
      // 
      this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
      this.btnAbbrechen.Location = new System.Drawing.Point(240, 5);
      this.btnAbbrechen.Name = "btnAbbrechen";
      this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
      this.btnAbbrechen.TabIndex = 0;
      this.btnAbbrechen.Text = "&Abbrechen";
      this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
      // 
      // dlgOpen
      // 
      this.dlgOpen.DefaultExt = "FDB";
      this.dlgOpen.Filter = "Datenbankdateien (*.fdb)|*.fdb|Datenbankdateien (*.gdb)|*.gdb";
      this.dlgOpen.Title = "Datei auswählen";
      // 
      // sfd
      // 
      this.sfd.DefaultExt = "fdb";
      this.sfd.Filter = "Datenbankdateien (*.fdb)|*.fdb";
      this.sfd.Title = "Speicherort";
      // 
      // TFormDatenbankeinstellungen
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(336, 275);
      this.Controls.Add(this.gbVerbindung);
      this.Controls.Add(this.pnlButtons);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TFormDatenbankeinstellungen";
			this.Text = "Datenbankeinstellungen";
      this.Load += new System.EventHandler(this.formDatenbankeinstellungen_Load);
      ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).EndInit();
      this.gbVerbindung.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtKennwort.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBenutzername.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDatenbank.Properties)).EndInit();
      this.pnlButtons.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    protected override void Dispose(bool Disposing)
    {
      if (Disposing && Components != null)
        Components.Dispose();
      base.Dispose(Disposing);
    }

    public TFormDatenbankeinstellungen()
    {
      InitializeComponent();
    }

    private void btnAbbrechen_Click(object sender, EventArgs e)
    {
      // Setting DialogResult closes the modal dialog without writing anything.
      DialogResult = DialogResult.Cancel;
    }

    private void formDatenbankeinstellungen_Load(object sender, EventArgs e)
    {
      // Load and Speichern both take the file name from GetIniFilename, so the values Speichern
      // writes are the ones read here next time.
      TIniFile pINI = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
      try
      {
        // A key missing from the Datenbank section yields its default constant, so every field is
        // filled.
        txtServer.Text = pINI.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDServer, UnitPaulConst.Units.UnitPaulConst.rsSDServerDefault);
        txtDatenbank.Text = pINI.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDDatenbankDefault);
        txtBenutzername.Text = pINI.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDBenutzer, UnitPaulConst.Units.UnitPaulConst.rsSDBenutzerDefault);
        txtKennwort.Text = pINI.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDKennwort, UnitPaulConst.Units.UnitPaulConst.rsSDKennwortDefault);
      }
      finally
      {
        // Free runs even when a read throws, so the ini object is released either way.
        pINI.Free();
      }
    }

    private void btnSpeichern_Click(object sender, EventArgs e)
    {
      // Free in the finally block releases the ini object even when a write fails.
      TIniFile pINI = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
      try
      {
        // Each value goes under the same section and key constant that Load reads, so the dialog
        // shows exactly what was saved. Renaming a key in only one of the two places would break
        // that link.
        pINI.WriteString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDServer, txtServer.Text);
        pINI.WriteString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDDatenbank, txtDatenbank.Text);
        pINI.WriteString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDBenutzer, txtBenutzername.Text);
        pINI.WriteString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDKennwort, txtKennwort.Text);
        // Flushes the written values to disk before the object is freed.
        pINI.UpdateFile();
      }
      finally
      {
        pINI.Free();
      }
      // Reached only if every write succeeded; if a write throws, the dialog stays open and the
      // exception propagates.
      DialogResult = DialogResult.OK;
    }

    private void btnDatenbank_Click(object sender, EventArgs e)
    {
      // Cancelling the picker leaves the current database path untouched.
      if (dlgOpen.ShowDialog(this) == DialogResult.OK)
        txtDatenbank.Text = dlgOpen.FileName;
    }

    private void btnNeu_Click(object sender, EventArgs e)
    {
      // The proposed name Name.fdb is appended straight to the application data path, with no
      // separator added here.
      sfd.FileName = UnitCommon.Units.UnitCommon.GetApplicationDataPath()+"Name.fdb";
      if (sfd.ShowDialog(this) == DialogResult.OK)
      {
        String pSaveas = sfd.FileName;
        // A chosen file that exists is overwritten, as the dialog's prompt confirmed; File.Copy throws
        // if empty.fdb is not in the startup folder, and the text boxes then stay unchanged.
        System.IO.File.Copy(System.Windows.Forms.Application.StartupPath + "\\empty.fdb", pSaveas, true);
        // These values only fill the text boxes; nothing reaches the settings file until Speichern
        // is clicked.
        txtServer.Text = "localhost";
        // The database field gets the full path of the new copy, which Speichern later stores as
        // it is.
        txtDatenbank.Text = pSaveas;
        txtBenutzername.Text = "SYSDBA";
        txtKennwort.Text = "masterkey";
      }
    }
  }
}
