/*
 * Registration dialog: on load it shows the serial number from TKey.GetSeed, reads a saved
 * registration code from the INI file into txtCode and checks it silently with Register. Register
 * strips separators with GetCodeOnly, hands the code to a fresh TKey and fills the Laufzeit and
 * Betriebe fields, greying any module label whose value is not "1". Leaving txtCode re-runs the
 * check quietly. Speichern runs it with message boxes and, on success, writes the stripped code
 * back to the INI file and closes with OK.
 */
#pragma warning disable 1591
#pragma warning disable 0219

namespace UnitFormRegistrierung
{
	using UnitFormStandard;
	using System;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using System.Drawing;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl;
	using UnitGlobals;
	using UnitCommon;
	using UnitPaulConst;
	using UnitKey;

	[Borland.Delphi.TUnitNameAttribute("UnitFormRegistrierung")]
	public partial class TFormRegistrierung : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.Container Components = null;

		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnSpeichern;
		private DevExpress.XtraEditors.SimpleButton btnSchliessen;
		private System.Windows.Forms.Label Label1;
		private DevExpress.XtraEditors.TextEdit txtSeriennummer;
		private System.Windows.Forms.Label Label2;
		private DevExpress.XtraEditors.TextEdit txtCode;
		private System.Windows.Forms.GroupBox GroupBox1;
		private System.Windows.Forms.Label lGrundmodul;
		private System.Windows.Forms.Label lStart;
		private System.Windows.Forms.Label lStandard;
		private System.Windows.Forms.Label Label6;
		private System.Windows.Forms.Label Label7;
		private DevExpress.XtraEditors.TextEdit txtLaufzeit;
		private DevExpress.XtraEditors.TextEdit txtAnzahlBetriebe;
		private System.Windows.Forms.Label Label4;
		private System.Windows.Forms.Label lSonderkulturen;
		/// <summary>
		/// Set to true only while FormRegistrierung_Load runs.
		/// </summary>
		internal bool bLoading;

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormRegistrierung));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnSchliessen = new DevExpress.XtraEditors.SimpleButton();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtSeriennummer = new DevExpress.XtraEditors.TextEdit();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtCode = new DevExpress.XtraEditors.TextEdit();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.lSonderkulturen = new System.Windows.Forms.Label();
			this.txtAnzahlBetriebe = new DevExpress.XtraEditors.TextEdit();
			this.txtLaufzeit = new DevExpress.XtraEditors.TextEdit();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.lStandard = new System.Windows.Forms.Label();
			this.lStart = new System.Windows.Forms.Label();
			this.lGrundmodul = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSeriennummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
			this.GroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAnzahlBetriebe.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLaufzeit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnSpeichern);
			this.pnlButtons.Controls.Add(this.btnSchliessen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 246);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(450, 40);
			this.pnlButtons.TabIndex = 6;
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as System.Drawing.Image;
			this.btnSpeichern.Location = new System.Drawing.Point(250, 3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnSchliessen
			// 
			this.btnSchliessen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnSchliessen.Image = resources.GetObject("btnSchliessen.Image") as System.Drawing.Image;
			this.btnSchliessen.Location = new System.Drawing.Point(354, 3);
			this.btnSchliessen.Name = "btnSchliessen";
			this.btnSchliessen.Size = new System.Drawing.Size(88, 32);
			this.btnSchliessen.TabIndex = 1;
			this.btnSchliessen.Text = "&Schließen";
			this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(8, 8);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(104, 23);
			this.Label1.TabIndex = 7;
			this.Label1.Text = "Seriennummer:";
			// 
			// txtSeriennummer
			// 
			this.txtSeriennummer.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.txtSeriennummer.Properties.Appearance.BackColor2 = System.Drawing.Color.Transparent;
			this.txtSeriennummer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtSeriennummer.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.txtSeriennummer.Properties.Appearance.Options.UseBackColor = true;
			this.txtSeriennummer.Properties.Appearance.Options.UseFont = true;
			this.txtSeriennummer.Properties.Appearance.Options.UseForeColor = true;
			this.txtSeriennummer.Properties.Appearance.Options.UseTextOptions = true;
			this.txtSeriennummer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtSeriennummer.Properties.ReadOnly = true;
			this.txtSeriennummer.EditValue = "test";
			this.txtSeriennummer.Location = new System.Drawing.Point(128, 8);
			this.txtSeriennummer.Name = "txtSeriennummer";
			this.txtSeriennummer.Size = new System.Drawing.Size(232, 20);
			this.txtSeriennummer.TabIndex = 8;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(8, 80);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(112, 23);
			this.Label2.TabIndex = 9;
			this.Label2.Text = "Registrierungscode:";
			// 
			// txtCode
			// 
			this.txtCode.Location = new System.Drawing.Point(128, 80);
			this.txtCode.Name = "txtCode";
			this.txtCode.Properties.Mask.EditMask = "aaaaa-aaaaa-aaaaa-aaaaa-aaaaa-aaaaa-aaaaa-aaaaa";
			this.txtCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
			this.txtCode.Properties.Mask.SaveLiteral = false;
			this.txtCode.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtCode.Size = new System.Drawing.Size(312, 20);
			this.txtCode.TabIndex = 10;
			this.txtCode.Validated += new System.EventHandler(txtCode_Validated);
			this.txtCode.TextChanged += new System.EventHandler(txtCode_TextChanged);
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.lSonderkulturen);
			this.GroupBox1.Controls.Add(this.txtAnzahlBetriebe);
			this.GroupBox1.Controls.Add(this.txtLaufzeit);
			this.GroupBox1.Controls.Add(this.Label7);
			this.GroupBox1.Controls.Add(this.Label6);
			this.GroupBox1.Controls.Add(this.lStandard);
			this.GroupBox1.Controls.Add(this.lStart);
			this.GroupBox1.Controls.Add(this.lGrundmodul);
			this.GroupBox1.Location = new System.Drawing.Point(8, 104);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(432, 136);
			this.GroupBox1.TabIndex = 11;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "registrierte Module";
			// 
			// lSonderkulturen
			// 
			this.lSonderkulturen.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lSonderkulturen.Location = new System.Drawing.Point(152, 112);
			this.lSonderkulturen.Name = "lSonderkulturen";
			this.lSonderkulturen.Size = new System.Drawing.Size(128, 16);
			this.lSonderkulturen.TabIndex = 7;
			this.lSonderkulturen.Text = "Sonderkulturen";
			// 
			// txtAnzahlBetriebe
			// 
			this.txtAnzahlBetriebe.Properties.ReadOnly = true;
			this.txtAnzahlBetriebe.Location = new System.Drawing.Point(152, 40);
			this.txtAnzahlBetriebe.Name = "txtAnzahlBetriebe";
			this.txtAnzahlBetriebe.Size = new System.Drawing.Size(136, 20);
			this.txtAnzahlBetriebe.TabIndex = 6;
			// 
			// txtLaufzeit
			// 
			this.txtLaufzeit.Properties.ReadOnly = true;
			this.txtLaufzeit.Location = new System.Drawing.Point(152, 16);
			this.txtLaufzeit.Name = "txtLaufzeit";
			this.txtLaufzeit.Size = new System.Drawing.Size(136, 20);
			this.txtLaufzeit.TabIndex = 5;
			// 
			// Label7
			// 
			this.Label7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label7.Location = new System.Drawing.Point(16, 48);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(128, 16);
			this.Label7.TabIndex = 4;
			this.Label7.Text = "Anzahl Betriebe:";
			// 
			// Label6
			// 
			this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label6.Location = new System.Drawing.Point(16, 24);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(128, 16);
			this.Label6.TabIndex = 3;
			this.Label6.Text = "Laufzeit:";
			// 
			// lStandard
			// 
			this.lStandard.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lStandard.Location = new System.Drawing.Point(152, 88);
			this.lStandard.Name = "lStandard";
			this.lStandard.Size = new System.Drawing.Size(128, 16);
			this.lStandard.TabIndex = 2;
			this.lStandard.Text = "Standard";
			// 
			// lStart
			// 
			this.lStart.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lStart.Location = new System.Drawing.Point(16, 112);
			this.lStart.Name = "lStart";
			this.lStart.Size = new System.Drawing.Size(128, 16);
			this.lStart.TabIndex = 1;
			this.lStart.Text = "Start";
			// 
			// lGrundmodul
			// 
			this.lGrundmodul.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lGrundmodul.Location = new System.Drawing.Point(16, 88);
			this.lGrundmodul.Name = "lGrundmodul";
			this.lGrundmodul.Size = new System.Drawing.Size(128, 16);
			this.lGrundmodul.TabIndex = 0;
			this.lGrundmodul.Text = "Grundmodul";
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(8, 40);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(424, 32);
			this.Label4.TabIndex = 13;
			this.Label4.Text = "Den Registrierungscode können Sie unter 01234 - 567890 erfragen. Bitte halten Sie dazu Ihre Seriennummer (wird oben in rot angezeigt) bereit.";
			// 
			// TFormRegistrierung
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(450, 286);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.txtCode);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.txtSeriennummer);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.pnlButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormRegistrierung";
			this.Text = "Registrierung";
			this.Load += new System.EventHandler(this.FormRegistrierung_Load);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtSeriennummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
			this.GroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtAnzahlBetriebe.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLaufzeit.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		private void btnSchliessen_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult closes a modally shown dialog, reporting Cancel to the caller.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void btnSpeichern_Click(object sender, System.EventArgs e)
		{
			// The code is saved only if it checks out; Register(false) has already shown the
			// success or failure message.
			if (this.Register(false))
			{
				Borland.Vcl.TIniFile oIni = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
				try
				{
					// The stored code has its separators stripped, so Load reads back a code
					// without dashes.
					oIni.WriteString(UnitPaulConst.Units.UnitPaulConst.rsSectionRegistrierung, UnitPaulConst.Units.UnitPaulConst.rsSRKey, GetCodeOnly(UnitCommon.Units.UnitCommon.ConvertString(txtCode.EditValue)));
					this.DialogResult = System.Windows.Forms.DialogResult.OK;
				}
				finally
				{
					oIni.Free();
				}
			}
		}

		private void FormRegistrierung_Load(object sender, System.EventArgs e)
		{
			Borland.Vcl.TIniFile oIni = default(Borland.Vcl.TIniFile);
			this.bLoading = true;
			UnitKey.TKey oKey = new UnitKey.TKey();
			try
			{
				txtSeriennummer.Text = oKey.GetSeed();
				oIni = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
				// If the INI file has no entry, txtCode gets an empty string and the quiet
				// Register call below shows the "-" state.
				txtCode.EditValue = oIni.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionRegistrierung, UnitPaulConst.Units.UnitPaulConst.rsSRKey, "");
				this.Register(true);
			}
			finally
			{
				oKey.Free();
				oIni.Free();
			}
			this.bLoading = false;
		}

		private void txtCode_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void txtCode_Validated(object sender, System.EventArgs e)
		{
			// Quiet mode updates the module display on leaving the field without showing message
			// boxes.
			this.Register(true);
		}

		protected override void Dispose(bool Disposing)
		{
			if ((Disposing && this.Components != null))
			{
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}

		internal void SetEnabled(System.Windows.Forms.Label l, bool bEnabled)
		{
			if (bEnabled)
			{
				// Only the colour changes; the label itself stays enabled.
				l.ForeColor = System.Drawing.Color.Black;
			}
			else
			{
				l.ForeColor = System.Drawing.Color.Gray;
			}
		}

		/// <summary>
		/// Überprüft den eingegebenen Registrierungscode und zeigt die freigeschalteten Module an.
		/// </summary>
		internal bool Register(bool bQuiet)
		{
			bool Result = false;
			UnitKey.TKey oKey = new UnitKey.TKey();
			try
			{
				// Each parameter is added with a value before SetKey, and GetValue later reads it
				// back under the same name.
				oKey.AddParameter("Grundmodul", "0");
				oKey.AddParameter("Start", "0");
				oKey.AddParameter("Standard", "0");
				oKey.AddParameter("Sonderkulturen", "0");
				oKey.AddParameter("Betriebe", "100");
				oKey.AddParameter("Laufzeit", "u");
				// A false return, such as from an empty or wrong code, leads to the "-" branch and
				// a result of false.
				if (oKey.SetKey(GetCodeOnly(UnitCommon.Units.UnitCommon.ConvertString(txtCode.EditValue))))
				{
					Result = true;
					// A Laufzeit of "u" is shown as "unbegrenzt"; any other value is shown as
					// stored. Betriebe is handled the same way below.
					if (String.CompareOrdinal(oKey.GetValue("Laufzeit"), "u") == 0)
					{
						txtLaufzeit.Text = @"unbegrenzt";
					}
					else
					{
						txtLaufzeit.Text = oKey.GetValue("Laufzeit");
					}
					if (String.CompareOrdinal(oKey.GetValue("Betriebe"), "u") == 0)
					{
						txtAnzahlBetriebe.Text = @"unbegrenzt";
					}
					else
					{
						txtAnzahlBetriebe.Text = oKey.GetValue("Betriebe");
					}

					// A module counts as unlocked only when its value is exactly "1" (ordinal
					// comparison).
					SetEnabled(lGrundmodul, (String.CompareOrdinal(oKey.GetValue("Grundmodul"), "1") == 0));
					SetEnabled(lStart, (String.CompareOrdinal(oKey.GetValue("Start"), "1") == 0));
					SetEnabled(lStandard, (String.CompareOrdinal(oKey.GetValue("Standard"), "1") == 0));
					SetEnabled(lSonderkulturen, (String.CompareOrdinal(oKey.GetValue("Sonderkulturen"), "1") == 0));
					if (!bQuiet)
					{
						System.Windows.Forms.MessageBox.Show(this, String.Concat(UnitGlobals.Units.UnitGlobals.ApplicationName, " wurde erfolgreich registriert!"), "Registrierung", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					}
				}
				else
				{
					if (!bQuiet)
					{
						System.Windows.Forms.MessageBox.Show(this, "Der Schlüssel ist ungültig!", "Registrierung", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					}
					txtLaufzeit.Text = "-";
					txtAnzahlBetriebe.Text = "-";

					SetEnabled(lGrundmodul, false);
					SetEnabled(lStart, false);
					SetEnabled(lStandard, false);
					SetEnabled(lSonderkulturen, false);
				}
			}
			catch (System.Exception e)
			{
				// Any exception is shown in a message box even when bQuiet is true, and Result
				// stays false.
				System.Exception exc = e;
				System.Windows.Forms.MessageBox.Show(exc.Message);
			}

			// Runs after the try and catch, whether or not an exception was caught.
			oKey.Free();
			return Result;
		}

		internal string GetCodeOnly(string code)
		{
			// Example: "abcde-fghij-_____" becomes "abcde" + "fghij" = "abcdefghij", because both
			// the dashes and the "_" placeholders are removed.
			string result = Borland.Vcl.Units.StrUtils.ReplaceStr(code, @"_", @"");
			result = Borland.Vcl.Units.StrUtils.ReplaceStr(result, @"-", @"");
			return result;
		}

		public TFormRegistrierung() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		static TFormRegistrierung()
		{
		}
	}
}
