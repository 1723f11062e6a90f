/*
 * Restores a Firebird database from a backup file by running the external gbak program. On load,
 * the form fills the path box and the last-backup labels from the database section of the
 * application's ini file. After the user confirms, the save button stores the chosen path and
 * reads server, database, user and password from that section. It then locates gbak.exe and runs
 * it synchronously, with its log written to the temp working path, and records today's date under
 * the last-backup key. Every argument is wrapped by QuoteArgument, and a nested factory creates
 * new instances of the form.
 */
using UnitCommon;
using UnitPaulConst;
using Borland.Delphi;
using Borland.Vcl;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnitFormRestore
{
[TUnitName("UnitFormRestore")]
public class FormRestore : System.Windows.Forms.Form
{
	private System.ComponentModel.Container Components;
	private GroupBox GroupBox1;
	private Label lPfadLetztesBackup;
	private Label lDatumLetztesBackup;
	private Label Label3;
	private Label Label2;
	private Label Label1;
	private Panel pnlButtons;
	private DevExpress.XtraEditors.TextEdit txtPfad;
	private DevExpress.XtraEditors.SimpleButton btnDateiWaehlen;
	private DevExpress.XtraEditors.SimpleButton btnSpeichern;
	private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
	private OpenFileDialog ofd;

	/// <summary>
	/// Builds the layout and wires the load and click handlers. Images and the icon are fetched by
	/// these literal keys from the form's resources, so the keys must match the resource file.
	/// </summary>
	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormRestore));
		this.GroupBox1 = new GroupBox();
		this.lPfadLetztesBackup = new Label();
		this.lDatumLetztesBackup = new Label();
		this.Label3 = new Label();
		this.Label2 = new Label();
		this.Label1 = new Label();
		this.pnlButtons = new Panel();
		this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
		this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
		this.txtPfad = new DevExpress.XtraEditors.TextEdit();
		this.btnDateiWaehlen = new DevExpress.XtraEditors.SimpleButton();
		this.ofd = new OpenFileDialog();
		this.GroupBox1.SuspendLayout();
		this.pnlButtons.SuspendLayout();
		((ISupportInitialize)this.txtPfad.Properties).BeginInit();
		this.SuspendLayout();
		//
		// GroupBox1
		//
		this.GroupBox1.Controls.Add(this.lPfadLetztesBackup);
		this.GroupBox1.Controls.Add(this.lDatumLetztesBackup);
		this.GroupBox1.Controls.Add(this.Label3);
		this.GroupBox1.Controls.Add(this.Label2);
		this.GroupBox1.Location = new Point(16, 4);
		this.GroupBox1.Name = "GroupBox1";
		this.GroupBox1.Size = new Size(344, 72);
		this.GroupBox1.TabIndex = 16;
		this.GroupBox1.TabStop = false;
		this.GroupBox1.Text = "letztes Backup";
		//
		// lPfadLetztesBackup
		//
		this.lPfadLetztesBackup.Location = new Point(64, 48);
		this.lPfadLetztesBackup.Name = "lPfadLetztesBackup";
		this.lPfadLetztesBackup.Size = new Size(272, 16);
		this.lPfadLetztesBackup.TabIndex = 3;
		//
		// lDatumLetztesBackup
		//
		this.lDatumLetztesBackup.Location = new Point(64, 24);
		this.lDatumLetztesBackup.Name = "lDatumLetztesBackup";
		this.lDatumLetztesBackup.Size = new Size(272, 16);
		this.lDatumLetztesBackup.TabIndex = 2;
		//
		// Label3
		//
		this.Label3.Location = new Point(8, 48);
		this.Label3.Name = "Label3";
		this.Label3.Size = new Size(48, 16);
		this.Label3.TabIndex = 1;
		this.Label3.Text = "Pfad:";
		//
		// Label2
		//
		this.Label2.Location = new Point(8, 24);
		this.Label2.Name = "Label2";
		this.Label2.Size = new Size(48, 16);
		this.Label2.TabIndex = 0;
		this.Label2.Text = "Datum:";
		//
		// Label1
		//
		this.Label1.Location = new Point(16, 84);
		this.Label1.Name = "Label1";
		this.Label1.Size = new Size(32, 16);
		this.Label1.TabIndex = 15;
		this.Label1.Text = "Pfad:";
		//
		// pnlButtons
		//
		this.pnlButtons.Controls.Add(this.btnSpeichern);
		this.pnlButtons.Controls.Add(this.btnAbbrechen);
		this.pnlButtons.Dock = DockStyle.Bottom;
		this.pnlButtons.Location = new Point(0, 101);
		this.pnlButtons.Name = "pnlButtons";
		this.pnlButtons.Size = new Size(368, 40);
		this.pnlButtons.TabIndex = 14;
		//
		// btnSpeichern
		//
		this.btnSpeichern.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as Image;
		this.btnSpeichern.Location = new Point(168, 8);
		this.btnSpeichern.Name = "btnSpeichern";
		this.btnSpeichern.Size = new Size(96, 32);
		this.btnSpeichern.TabIndex = 2;
		this.btnSpeichern.Text = "&Speichern";
		this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
		//
		// btnAbbrechen
		//
		this.btnAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as Image;
		this.btnAbbrechen.Location = new Point(272, 8);
		this.btnAbbrechen.Name = "btnAbbrechen";
		this.btnAbbrechen.Size = new Size(88, 32);
		this.btnAbbrechen.TabIndex = 3;
		this.btnAbbrechen.Text = "&Abbrechen";
		this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
		//
		// txtPfad
		//
		this.txtPfad.Location = new Point(48, 80);
		this.txtPfad.Name = "txtPfad";
		this.txtPfad.Size = new Size(272, 20);
		this.txtPfad.TabIndex = 17;
		//
		// btnDateiWaehlen
		//
		this.btnDateiWaehlen.Image = resources.GetObject("btnDateiWaehlen.Image") as Image;
		this.btnDateiWaehlen.Location = new Point(328, 80);
		this.btnDateiWaehlen.Name = "btnDateiWaehlen";
		this.btnDateiWaehlen.Size = new Size(24, 23);
		this.btnDateiWaehlen.TabIndex = 18;
		this.btnDateiWaehlen.Click += new EventHandler(this.btnDateiWaehlen_Click);
		//
		// ofd
		//
		this.ofd.DefaultExt = "fbk";
		this.ofd.Filter = "Backupdateien (*.fbk)|*.fbk|Alle Dateien (*.*)|*.*";
		//
		// FormRestore
		//
		this.AutoScaleBaseSize = new Size(5, 13);
		this.ClientSize = new Size(368, 141);
		this.Controls.Add(this.btnDateiWaehlen);
		this.Controls.Add(this.txtPfad);
		this.Controls.Add(this.GroupBox1);
		this.Controls.Add(this.Label1);
		this.Controls.Add(this.pnlButtons);
		this.Icon = resources.GetObject("$this.Icon") as Icon;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "FormRestore";
		this.Text = "Datenrücksicherung";
		this.Load += new EventHandler(this.FormRestore_Load);
		this.GroupBox1.ResumeLayout(false);
		this.pnlButtons.ResumeLayout(false);
		((ISupportInitialize)this.txtPfad.Properties).EndInit();
		this.ResumeLayout(false);
	}

	private void FormRestore_Load(Object sender, EventArgs e)
	{
	Borland.Vcl.TIniFile ini = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
	try
	{
		// The edit box falls back to C:\backup.fbk, so the dialog always offers a path even before
		// any backup exists.
		this.txtPfad.Text = ini.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDBackupPath, "C:\\backup.fbk");

		// The same key is read with a placeholder default, so the label shows the placeholder when
		// no path is stored.
		this.lPfadLetztesBackup.Text = ini.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDBackupPath, "Noch kein Backup erstellt");
		// The date label is filled only when a path is stored and differs from the placeholder
		// text; otherwise it stays empty.
		if (Borland.Delphi.Units.System.CompareStrings(this.lPfadLetztesBackup.Text, "Noch kein Backup erstellt") != 0)
		{
			// If no date is stored, it falls back to 1899-01-01.
			TDateTime letztesBackup = ini.ReadDate(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank,
					UnitPaulConst.Units.UnitPaulConst.rsSDLetztesBackup, Borland.Vcl.Units.SysUtils.EncodeDate(1899, 1, 1));
			String s = default(String);
			// DateTimeToString writes the date into s using the short date format.
			Borland.Vcl.Units.SysUtils.DateTimeToString(ref s, Borland.Vcl.Units.SysUtils.ShortDateFormat, letztesBackup);
			this.lDatumLetztesBackup.Text = s;
		}
	}
	finally
	{
		// Runs even if a read throws, so the ini object is released on every path.
		ini.Free();
	}
	}

	/// <summary>
	/// Performs nothing unless the warning is answered with Yes.
	/// </summary>
	private void btnSpeichern_Click(Object sender, EventArgs e)
	{
	if (MessageBox.Show(this,
	 "Möchten Sie die Datenrücksicherung jetzt starten? \r"+"\n"+"Dieser Vorgang "+
	 "kann einige Minuten in Anspruch nehmen."+"\r"+"\n"+"\r"+"\n" +
	 "Die bestehenden Daten werden mit den ÄLTEREN Daten aus dem Backup ÜBERSCHRIEBEN!!",
	  "Datenrücksicherung"
		, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
	{
		this.txtPfad.Enabled = false;
		this.btnSpeichern.Enabled = false;
		this.btnAbbrechen.Enabled = false;

		Borland.Vcl.TIniFile ini = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
		// Declared outside the try so that the finally block can free whichever FileInfo was last
		// created.
		FileInfo gbak = null;
		try
		{

			// The chosen path is stored before gbak is located, so it persists even if the restore
			// never starts.
			ini.WriteString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDBackupPath, this.txtPfad.Text);

			// Each connection setting is read from the same database section, and its constant
			// supplies the default when the key is missing.
			string HostAddress = ini.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDServer, UnitPaulConst.Units.UnitPaulConst.rsSDServerDefault);
			string LocalDatabaseFile = ini.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDDatenbankDefault);
			string Username = ini.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDBenutzer, UnitPaulConst.Units.UnitPaulConst.rsSDBenutzerDefault);
			string Password = ini.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDKennwort, UnitPaulConst.Units.UnitPaulConst.rsSDKennwortDefault);

			string gbakPath = UnitCommon.Units.UnitCommon.GetFirebirdPath() + "bin\\gbak.exe";
			// gbak is a native program: its file arguments use this system's path separator.
			string gbakLogFilename = (UnitCommon.Units.UnitCommon.GetWorkingPath(UnitPaulConst.Units.UnitPaulConst.rsTempPath) + "gbak_log.txt").Replace('\\', Path.DirectorySeparatorChar);
			FileInfo gbakLogFile = new FileInfo(gbakLogFilename);
			// The old log is deleted so the file named afterwards holds only this run's output.
			if (gbakLogFile.Exists)
				gbakLogFile.Delete();

			// The log FileInfo is only needed for the existence check and is freed here; the log
			// is later referred to by its name alone.
			Borland.Delphi.TObjectHelper.Free(gbakLogFile);
			gbak = new FileInfo(gbakPath);
			if (!gbak.Exists)
			{
				// The second place looked in is the application's own startup folder.
				gbakPath = Application.StartupPath + "\\gbak.exe";
				Borland.Delphi.TObjectHelper.Free(gbak);
				gbak = new FileInfo(gbakPath);
				if (!gbak.Exists)
				{
					MessageBox.Show(this, "Der Pfad zu Firebird konnte nicht korrekt ermittelt werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
					// Returning leaves the dialog open, while finally still re-enables the
					// controls and frees the ini and gbak objects.
					return;
				}
			}

			// -y sends gbak's output to the log file and -REP replaces the existing database. The
			// target is one quoted "host:file" argument, e.g. "localhost:C:\data\db.fdb".
			string gbakParams = " -v -r -y " + QuoteArgument(gbakLogFilename) + " " +
					"-user " + QuoteArgument(Username) + " " +
					"-password " + QuoteArgument(Password) + " " +
					"-REP " + QuoteArgument(this.txtPfad.Text.Replace('\\', Path.DirectorySeparatorChar)) + " " + QuoteArgument(HostAddress + ":" +
					LocalDatabaseFile);
			ProcessStartInfo p = new ProcessStartInfo(gbakPath);
			p.Arguments = gbakParams;
			p.CreateNoWindow = true;
			p.RedirectStandardOutput = true;
			p.UseShellExecute = false;
			// Launches gbak directly, without the shell, and without a console window.
			Process fRestoreProc = Process.Start(p);
			// This blocks the UI thread until gbak exits, which is why the inputs are disabled
			// first.
			fRestoreProc.WaitForExit();
			// The process and start-info objects are freed once gbak has exited.
			Borland.Delphi.TObjectHelper.Free(fRestoreProc);
			Borland.Delphi.TObjectHelper.Free(p);

			// Zeitpunkt des letzten Backups merken
			ini.WriteDate(UnitPaulConst.Units.UnitPaulConst.rsSectionDatenbank, UnitPaulConst.Units.UnitPaulConst.rsSDLetztesBackup, Borland.Vcl.Units.DateUtils.Today());

			// Success is reported regardless of gbak's exit code, so the log path is shown for the
			// user to check.
			MessageBox.Show(this, "Die Rücksicherung wurde durchgeführt.\r" +
						"\n" + "Prüfen Sie die Datei " + gbakLogFilename +
						" auf eventuelle Fehler", "Info", MessageBoxButtons.OK,
						MessageBoxIcon.Information);
		}
		finally
		{
			// Runs after success, early return or an exception, so the form is always usable again
			// afterwards.
			Borland.Delphi.TObjectHelper.Free(gbak);

			ini.Free();

			this.txtPfad.Enabled = true;
			this.btnSpeichern.Enabled = true;
			this.btnAbbrechen.Enabled = true;
		}
		// This is reached only after a confirmed, completed run; answering No leaves the dialog
		// open.
		this.DialogResult = DialogResult.OK;
		// Closing with OK tells the caller that a restore has run.
		this.Close();

	}
	}

	/// <summary>
	/// Wraps a value in double quotes for the Windows argument parser, so spaces and quotes in
	/// paths or credentials stay one argument. Backslashes count only before a quote, so they are
	/// held back until the next character is known. Null becomes "".
	/// </summary>
	private static string QuoteArgument(string value)
	{
		if (value == null)
			value = string.Empty;
		StringBuilder sb = new StringBuilder();
		sb.Append('"');
		int backslashes = 0;
		foreach (char c in value)
		{
			// Example: C:\a\b counts each backslash and emits it unchanged when a or b follows,
			// giving "C:\a\b".
			if (c == '\\')
			{
				backslashes++;
				continue;
			}
			// Before a quote, n held backslashes become 2n+1, so a\"b becomes "a\\\"b".
			if (c == '"')
				sb.Append('\\', backslashes * 2 + 1);
			else
				sb.Append('\\', backslashes);
			backslashes = 0;
			sb.Append(c);
		}
		// Trailing backslashes are doubled because the closing quote follows, so C:\dir\ becomes
		// "C:\dir\\".
		sb.Append('\\', backslashes * 2);
		sb.Append('"');
		return sb.ToString();
	}

	/// <summary>
	/// Closes without touching the ini file or the database.
	/// </summary>
	private void btnAbbrechen_Click(Object sender, EventArgs e)
	{
	this.DialogResult = DialogResult.Cancel;
	this.Close();
	}

	/// <summary>
	/// If the file dialog is cancelled, the path box keeps its current text.
	/// </summary>
	private void btnDateiWaehlen_Click(Object sender, EventArgs e)
	{
	if (this.ofd.ShowDialog(this) == DialogResult.OK)
		this.txtPfad.Text = this.ofd.FileName;
	}

	protected override void Dispose(bool Disposing)
	{
		// The base class disposes the child controls, while Components is disposed here only when
		// it has been assigned.
		if (Disposing && (System.Object)this.Components != null)
			 this.Components.Dispose();
		base.Dispose(Disposing);
	}


	/// <summary>
	/// The controls exist only after InitializeComponent, which Load and the click handlers rely
	/// on.
	/// </summary>
	public FormRestore(): base()
	{
		InitializeComponent();
	}
	static FormRestore()
	{
		// This runs the unit's class constructor before the form is used.
		RuntimeHelpers.RunClassConstructor(typeof(UnitFormRestore.Units.UnitFormRestore).TypeHandle);
	}

	/// <summary>
	/// Creates FormRestore objects through the InstanceTypeBase mechanism, with FInstanceTypeHandle
	/// naming the type it produces.
	/// </summary>
	[CLSCompliant(false)]
	[ComVisible(false)]
	public class FormRestoreFactory : InstanceTypeBase
	{
		/// <summary>
		/// One shared factory object, created when the factory class is first used.
		/// </summary>
		public static FormRestoreFactory Instance = new FormRestoreFactory();
		public FormRestoreFactory() : base() 
		{
			FInstanceTypeHandle = typeof(FormRestore).TypeHandle;
		}
		static FormRestoreFactory()
		{
			// Forces FormRestore's static constructor to run, which in turn runs the unit's class
			// constructor before any form is created.
			RuntimeHelpers.RunClassConstructor(typeof(FormRestore).TypeHandle);
		}
		public virtual Object CreateInstance()
		{
			// Each call returns a new, separate form.
			Object result = new FormRestore();
			return result;
		}
	}
}
}
