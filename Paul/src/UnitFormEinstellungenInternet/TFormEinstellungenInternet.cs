using System;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;
using PaulConst = UnitPaulConst.Units.UnitPaulConst;

namespace UnitFormEinstellungenInternet
{
    /// <summary>
    /// Klasse: TFormEinstellungenInternet
    /// </summary>
    [TUnitName("UnitFormEinstellungenInternet")]
    public partial class TFormEinstellungenInternet : UnitFormStandard.TFormStandard
    {
        #region Automatisch angelegte, geschützte Felder
        #endregion
        #region Öffentliche Felder
        #endregion
        #region Formularfelder
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSpeichern;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private System.Windows.Forms.GroupBox gbHTTPProxy;
        private DevExpress.XtraEditors.CheckEdit chkHTTPAktiv;
        private DevExpress.XtraEditors.TextEdit txtHTTPHost;
        private DevExpress.XtraEditors.SpinEdit spnHTTPPort;
        private DevExpress.XtraEditors.TextEdit txtHTTPBenutzer;
        private DevExpress.XtraEditors.TextEdit txtHTTPPasswort;
        private System.Windows.Forms.GroupBox gbFTPProxy;
        private DevExpress.XtraEditors.CheckEdit chkFTPAktiv;
        private DevExpress.XtraEditors.ComboBoxEdit cboFTPProxyart;
        private DevExpress.XtraEditors.TextEdit txtFTPHost;
        private DevExpress.XtraEditors.SpinEdit spnFTPPort;
        private DevExpress.XtraEditors.TextEdit txtFTPBenutzer;
        private DevExpress.XtraEditors.TextEdit txtFTPPasswort;
        private System.Windows.Forms.GroupBox gbWetter;
        private DevExpress.XtraEditors.CheckEdit chkWetterAnzeigen;
        private DevExpress.XtraEditors.TextEdit txtWetterOrt;
        private DevExpress.XtraEditors.TextEdit txtWetterURL;
        #endregion
        #region Aktionsfelder
        #endregion
        #region Listen
        #endregion
        #region andere
        #endregion
        #region Konstruktoren / Destruktor
        /// <summary>
        /// Class reference for TFormEinstellungenInternet, used to create the form dynamically.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class de : UnitFormStandard.TFormStandard.m
        {
            public de()
            {
                // Binds this class reference to TFormEinstellungenInternet, so dynamic creation
                // yields this form.
                FInstanceTypeHandle = typeof(TFormEinstellungenInternet).TypeHandle;
                // Chains to the TFormStandard class reference, matching the class hierarchy.
                FClassParent = UnitFormStandard.TFormStandard.m.lg;
            }
            static de()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in om.
                om = new de();
                // Runs the form's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFormEinstellungenInternet).TypeHandle);
            }
            /// <summary>
            /// Creates the form with no arguments and returns it as an Object, so callers must
            /// cast.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307()
            {
                Object Result = new TFormEinstellungenInternet();
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static de om;

        public TFormEinstellungenInternet()
        {
            InitializeComponent();
        }

        static TFormEinstellungenInternet()
        {
            // Runs the unit's static constructor before the form type is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormEinstellungenInternet.Units.UnitFormEinstellungenInternet).TypeHandle);
        }
        #endregion
        #region Event Methoden
        /// <summary>
        /// Liest die Einstellungen, die TFormMain (Wetter, HTTP-Proxy), TRSSReader (HTTP-Proxy)
        /// und TFormPSMImport (FTP-Proxy) verwenden, mit deren Vorgabewerten.
        /// </summary>
        private void FormEinstellungenInternet_Load(object sender, EventArgs e)
        {
            // The settings file is opened fresh on every load and freed in finally, even if a read
            // throws.
            Borland.Vcl.TIniFile ini = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
            try
            {
                chkHTTPAktiv.Checked = ini.ReadBool(PaulConst.rsSectionHTTPProxy, PaulConst.rsSHPAktiv, false);
                txtHTTPHost.Text = ini.ReadString(PaulConst.rsSectionHTTPProxy, PaulConst.rsSHPHost, "");
                // SpinEdit takes a decimal EditValue, so the integer is cast. A missing key gives
                // port 0, and the spinner caps input at 65535.
                spnHTTPPort.EditValue = (decimal)ini.ReadInteger(PaulConst.rsSectionHTTPProxy, PaulConst.rsSHPPort, 0);
                txtHTTPBenutzer.Text = ini.ReadString(PaulConst.rsSectionHTTPProxy, PaulConst.rsSHPUBenutzer, "");
                txtHTTPPasswort.Text = ini.ReadString(PaulConst.rsSectionHTTPProxy, PaulConst.rsSHPPasswort, "");
                chkFTPAktiv.Checked = ini.ReadBool(PaulConst.rsSectionFTPProxy, PaulConst.rsSFPAktiv, false);
                // Proxyart -1 (keiner) bis 8 steht an Listenposition 0 bis 9.
                cboFTPProxyart.SelectedIndex = ini.ReadInteger(PaulConst.rsSectionFTPProxy, PaulConst.rsSFPProxyart, -1) + 1;
                txtFTPHost.Text = ini.ReadString(PaulConst.rsSectionFTPProxy, PaulConst.rsSFPHost, "");
                spnFTPPort.EditValue = (decimal)ini.ReadInteger(PaulConst.rsSectionFTPProxy, PaulConst.rsSFPPort, 0);
                txtFTPBenutzer.Text = ini.ReadString(PaulConst.rsSectionFTPProxy, PaulConst.rsSFPUBenutzer, "");
                txtFTPPasswort.Text = ini.ReadString(PaulConst.rsSectionFTPProxy, PaulConst.rsSFPPasswort, "");
                // Unlike the other flags, the default is a shared constant rather than false.
                chkWetterAnzeigen.Checked = ini.ReadBool(PaulConst.rsSectionWetter, PaulConst.rsSWetterAnzeigen, PaulConst.constSWetterAnzeigenDefault);
                txtWetterOrt.Text = ini.ReadString(PaulConst.rsSectionWetter, PaulConst.rsSWetterOrt, "");
                // Load and save both take this key from TWeather.rsSWetterURL, unlike the other
                // keys, so change it in both places together.
                txtWetterURL.Text = ini.ReadString(PaulConst.rsSectionWetter, UnitWeather.TWeather.rsSWetterURL, "");
            }
            finally
            {
                // Releases the file even when a read throws.
                ini.Free();
            }
        }
        #region Buttonevents
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // The file is reopened on save, so the form holds no file between Load and the click.
            Borland.Vcl.TIniFile ini = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
            try
            {
                ini.WriteBool(PaulConst.rsSectionHTTPProxy, PaulConst.rsSHPAktiv, chkHTTPAktiv.Checked);
                ini.WriteString(PaulConst.rsSectionHTTPProxy, PaulConst.rsSHPHost, txtHTTPHost.Text);
                // The spinner value is written back as an integer, the same type ReadInteger reads
                // in Load.
                ini.WriteInteger(PaulConst.rsSectionHTTPProxy, PaulConst.rsSHPPort, UnitCommon.Units.UnitCommon.ConvertInt(spnHTTPPort.EditValue));
                ini.WriteString(PaulConst.rsSectionHTTPProxy, PaulConst.rsSHPUBenutzer, txtHTTPBenutzer.Text);
                ini.WriteString(PaulConst.rsSectionHTTPProxy, PaulConst.rsSHPPasswort, txtHTTPPasswort.Text);
                ini.WriteBool(PaulConst.rsSectionFTPProxy, PaulConst.rsSFPAktiv, chkFTPAktiv.Checked);
                // Inverse of the mapping in Load: list position 0 to 9 is stored as Proxyart -1 to
                // 8, so "Kein Proxy" is saved as -1.
                ini.WriteInteger(PaulConst.rsSectionFTPProxy, PaulConst.rsSFPProxyart, cboFTPProxyart.SelectedIndex - 1);
                ini.WriteString(PaulConst.rsSectionFTPProxy, PaulConst.rsSFPHost, txtFTPHost.Text);
                ini.WriteInteger(PaulConst.rsSectionFTPProxy, PaulConst.rsSFPPort, UnitCommon.Units.UnitCommon.ConvertInt(spnFTPPort.EditValue));
                ini.WriteString(PaulConst.rsSectionFTPProxy, PaulConst.rsSFPUBenutzer, txtFTPBenutzer.Text);
                ini.WriteString(PaulConst.rsSectionFTPProxy, PaulConst.rsSFPPasswort, txtFTPPasswort.Text);
                ini.WriteBool(PaulConst.rsSectionWetter, PaulConst.rsSWetterAnzeigen, chkWetterAnzeigen.Checked);
                ini.WriteString(PaulConst.rsSectionWetter, PaulConst.rsSWetterOrt, txtWetterOrt.Text);
                ini.WriteString(PaulConst.rsSectionWetter, UnitWeather.TWeather.rsSWetterURL, txtWetterURL.Text);
                // Makes the written values reach the file before ini is freed.
                ini.UpdateFile();
            }
            finally
            {
                // Released whether or not saving failed.
                ini.Free();
            }
            // Set only after every write and the flush succeed. If a write throws, finally still
            // frees ini and the dialog stays open with no result.
            DialogResult = DialogResult.OK;
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Closes without writing. Whatever was edited in the controls is discarded.
            DialogResult = DialogResult.Cancel;
        }
        #endregion
        #endregion
        #region Methoden
        #region Funktionen
        #endregion
        #region DataSets
        #endregion
        #region Objekt
        #endregion
        #region Initialisierung
        private void InitializeComponent()
        {
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.gbHTTPProxy = new System.Windows.Forms.GroupBox();
            this.chkHTTPAktiv = new DevExpress.XtraEditors.CheckEdit();
            this.txtHTTPHost = new DevExpress.XtraEditors.TextEdit();
            this.spnHTTPPort = new DevExpress.XtraEditors.SpinEdit();
            this.txtHTTPBenutzer = new DevExpress.XtraEditors.TextEdit();
            this.txtHTTPPasswort = new DevExpress.XtraEditors.TextEdit();
            this.gbFTPProxy = new System.Windows.Forms.GroupBox();
            this.chkFTPAktiv = new DevExpress.XtraEditors.CheckEdit();
            this.cboFTPProxyart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFTPHost = new DevExpress.XtraEditors.TextEdit();
            this.spnFTPPort = new DevExpress.XtraEditors.SpinEdit();
            this.txtFTPBenutzer = new DevExpress.XtraEditors.TextEdit();
            this.txtFTPPasswort = new DevExpress.XtraEditors.TextEdit();
            this.gbWetter = new System.Windows.Forms.GroupBox();
            this.chkWetterAnzeigen = new DevExpress.XtraEditors.CheckEdit();
            this.txtWetterOrt = new DevExpress.XtraEditors.TextEdit();
            this.txtWetterURL = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            // HTTP-Proxy (Wetter, RSS-Feeds)
            this.gbHTTPProxy.Text = "HTTP-Proxy";
            this.gbHTTPProxy.SetBounds(8, 8, 392, 136);
            this.chkHTTPAktiv.Properties.Caption = "Proxy verwenden";
            Feld(this.gbHTTPProxy, null, this.chkHTTPAktiv, 16);
            Feld(this.gbHTTPProxy, "Server:", this.txtHTTPHost, 40);
            this.spnHTTPPort.Properties.IsFloatValue = false;
            this.spnHTTPPort.Properties.MaxValue = 65535m;
            Feld(this.gbHTTPProxy, "Port:", this.spnHTTPPort, 64);
            Feld(this.gbHTTPProxy, "Benutzer:", this.txtHTTPBenutzer, 88);
            Feld(this.gbHTTPProxy, "Passwort:", this.txtHTTPPasswort, 112);
            // FTP-Proxy (Aktualisierung PSM)
            this.gbFTPProxy.Text = "FTP-Proxy";
            this.gbFTPProxy.SetBounds(8, 152, 392, 160);
            this.chkFTPAktiv.Properties.Caption = "Proxy verwenden";
            Feld(this.gbFTPProxy, null, this.chkFTPAktiv, 16);
            this.cboFTPProxyart.Properties.Items.AddRange(new object[] {
                "Kein Proxy", "USER user@site", "SITE site", "OPEN site", "USER user@firewall",
                "Transparent", "USER user@host firewallID", "Novell BorderManager",
                "HTTP-Proxy mit FTP", "Benutzerdefiniert"});
            this.cboFTPProxyart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            Feld(this.gbFTPProxy, "Proxyart:", this.cboFTPProxyart, 40);
            Feld(this.gbFTPProxy, "Server:", this.txtFTPHost, 64);
            this.spnFTPPort.Properties.IsFloatValue = false;
            this.spnFTPPort.Properties.MaxValue = 65535m;
            Feld(this.gbFTPProxy, "Port:", this.spnFTPPort, 88);
            Feld(this.gbFTPProxy, "Benutzer:", this.txtFTPBenutzer, 112);
            Feld(this.gbFTPProxy, "Passwort:", this.txtFTPPasswort, 136);
            // Wetter
            this.gbWetter.Text = "Wetter";
            this.gbWetter.SetBounds(8, 320, 392, 88);
            this.chkWetterAnzeigen.Properties.Caption = "Wetter anzeigen";
            Feld(this.gbWetter, null, this.chkWetterAnzeigen, 16);
            Feld(this.gbWetter, "Ort:", this.txtWetterOrt, 40);
            Feld(this.gbWetter, "Adresse (URL):", this.txtWetterURL, 64);
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Size = new System.Drawing.Size(408, 40);
            this.btnSpeichern.SetBounds(200, 3, 96, 32);
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            this.btnAbbrechen.SetBounds(304, 3, 96, 32);
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(408, 456);
            this.Controls.Add(this.gbWetter);
            this.Controls.Add(this.gbFTPProxy);
            this.Controls.Add(this.gbHTTPProxy);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormEinstellungenInternet";
            this.Text = "Einstellungen";
            this.Load += new System.EventHandler(this.FormEinstellungenInternet_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Setzt ein Eingabefeld mit seiner Beschriftung (sLabel, falls vorhanden) in Zeile y der
        /// Gruppe.
        /// </summary>
        private static void Feld(System.Windows.Forms.GroupBox gb, string sLabel, System.Windows.Forms.Control c, int y)
        {
            // Rows without a label, the check boxes, pass null and get only the control.
            if (sLabel != null)
            {
                System.Windows.Forms.Label l = new System.Windows.Forms.Label();
                l.Text = sLabel;
                // The label spans x 8 to 104, leaving 8 px before the control at 112. Callers
                // space rows 24 px apart, so a 16 px label and a 20 px control do not overlap.
                l.SetBounds(8, y, 96, 16);
                gb.Controls.Add(l);
            }
            // The control ends at x 376, 16 px inside the 392 px wide group boxes used here.
            c.SetBounds(112, y, 264, 20);
            gb.Controls.Add(c);
        }
        #endregion
        #endregion
    }
}
