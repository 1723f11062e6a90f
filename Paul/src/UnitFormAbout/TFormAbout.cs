using System;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;

namespace UnitFormAbout
{
    /// <summary>
    /// Klasse: TFormAbout
    /// </summary>
    [TUnitName("UnitFormAbout")]
    public partial class TFormAbout : UnitFormStandard.TFormStandard
    {
        #region Automatisch angelegte, geschützte Felder
        #endregion
        #region Felder
        #region Formularfelder
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnRegistrierung;
        private DevExpress.XtraEditors.SimpleButton btnSchliessen;
        private DevExpress.XtraEditors.LabelControl lblApplicationName;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        #endregion
        #region Aktionsfelder
        #endregion
        #region Listen
        #endregion
        #region andere
        #endregion
        #endregion
        #region Konstruktoren / Destruktor
        /// <summary>
        /// Class reference for TFormAbout; it hides the inherited nested class of the same name.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public new class dn : UnitFormStandard.TFormStandard.m
        {
            public dn()
            {
                // Binds this class reference to TFormAbout, so dynamic creation yields this form.
                FInstanceTypeHandle = typeof(TFormAbout).TypeHandle;
                // Chains to the TFormStandard class reference, matching the class hierarchy.
                FClassParent = UnitFormStandard.TFormStandard.m.lg;
            }
            static dn()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in ox.
                ox = new dn();
                // Runs the form's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFormAbout).TypeHandle);
            }
            /// <summary>
            /// Creates the form with no arguments and returns it as an Object, so callers must
            /// cast.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307()
            {
                Object Result = new TFormAbout();
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static dn ox;

        public TFormAbout()
        {
            // Must run first: the labels below are null until the designer code creates them.
            InitializeComponent();
            lblApplicationName.Text = UnitGlobals.Units.UnitGlobals.ApplicationName;
            // ProductVersion comes from the entry assembly's version attributes, not from anything
            // set on this form.
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        static TFormAbout()
        {
            // Runs the unit's static constructor here, so unit-level initialization happens before
            // the first About form is built; the dn class reference triggers this chain in turn.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormAbout.Units.UnitFormAbout).TypeHandle);
        }
        #endregion
        #region Event Methoden
        #region Buttonevents
        /// <summary>
        /// Öffnet die Registrierung; der Hauptbildschirm wertet die Lizenz nach dem Schließen
        /// dieses Dialogs neu aus.
        /// </summary>
        private void btnRegistrierung_Click(object sender, EventArgs e)
        {
            UnitFormRegistrierung.TFormRegistrierung FormRegistrierung = new UnitFormRegistrierung.TFormRegistrierung();
            try
            {
                // Passing this as owner keeps the registration dialog modal over the About box and
                // centred on it.
                FormRegistrierung.ShowDialog(this);
            }
            finally
            {
                // Sits in finally so the registration form is released even when ShowDialog
                // throws; a form shown modally is only hidden on close, not disposed.
                TObjectHelper.Free(FormRegistrierung);
            }
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so no explicit Close call is needed.
            DialogResult = DialogResult.OK;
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
        /// <summary>
        /// Schliessen has TabIndex 0, so it gets the initial focus ahead of Registrierung.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnRegistrierung = new DevExpress.XtraEditors.SimpleButton();
            this.btnSchliessen = new DevExpress.XtraEditors.SimpleButton();
            this.lblApplicationName = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            this.pnlButtons.Controls.Add(this.btnRegistrierung);
            this.pnlButtons.Controls.Add(this.btnSchliessen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(312, 40);
            this.btnRegistrierung.Location = new System.Drawing.Point(8, 3);
            this.btnRegistrierung.Name = "btnRegistrierung";
            this.btnRegistrierung.Size = new System.Drawing.Size(120, 32);
            this.btnRegistrierung.TabIndex = 1;
            this.btnRegistrierung.Text = "&Registrierung...";
            this.btnRegistrierung.Click += new System.EventHandler(this.btnRegistrierung_Click);
            this.btnSchliessen.Location = new System.Drawing.Point(208, 3);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(96, 32);
            this.btnSchliessen.TabIndex = 0;
            this.btnSchliessen.Text = "&Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            this.lblApplicationName.Location = new System.Drawing.Point(16, 16);
            this.lblApplicationName.Name = "lblApplicationName";
            this.lblVersion.Location = new System.Drawing.Point(16, 40);
            this.lblVersion.Name = "lblVersion";
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(312, 112);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblApplicationName);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormAbout";
            this.Text = "Info";
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
