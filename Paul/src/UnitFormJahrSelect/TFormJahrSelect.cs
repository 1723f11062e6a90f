using System;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;

namespace UnitFormJahrSelect
{
	/// <summary>
	/// Klasse: TFormJahrSelect
	/// </summary>
	[TUnitName("UnitFormJahrSelect")]
	public partial class TFormJahrSelect : UnitFormStandard.TFormStandard
	{
		#region Automatisch angelegte, gesch³tzte Felder
		#endregion
		#region Felder
		#region Formularfelder
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private DevExpress.XtraEditors.LabelControl LabelControl1;
		private DevExpress.XtraEditors.LabelControl LabelControl2;
		/// <summary>
		/// The year is a whole number from 1000 to 9999, entered through a four-digit mask, and it
		/// starts at 2000 until the caller sets Jahr.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spnJahr;
		/// <summary>
		/// The percentage ranges from -100 to 1000 with two decimals. With the rule described at
		/// Aenderung, -100 takes 50,00 down to 0,00 and 1000 raises it to 550,00.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spnAenderung;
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
        /// Class reference for TFormJahrSelect, used to create the form dynamically.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        new public class dy : UnitFormStandard.TFormStandard.m
        {
            public dy()
            {
                // Binds this class reference to TFormJahrSelect, so dynamic creation yields this
                // form.
                FInstanceTypeHandle = typeof(TFormJahrSelect).TypeHandle;
                // Chains to the TFormStandard class reference, matching the class hierarchy.
                FClassParent = UnitFormStandard.TFormStandard.m.lg;
            }
            static dy()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in pg.
                pg = new dy();
                // Runs the form's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFormJahrSelect).TypeHandle);
            }
            /// <summary>
            /// Creates the form with no arguments and returns it as an Object, so callers must
            /// cast.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307()
            {
                Object Result = new TFormJahrSelect();
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static dy pg;

        public TFormJahrSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forces the unit class's static initializer to run before the form is used. Together with
        /// dy's static constructor, the order is dy, then this form, then the unit.
        /// </summary>
        static TFormJahrSelect()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormJahrSelect.Units.UnitFormJahrSelect).TypeHandle);
        }
        #endregion
        #region Event Methoden
        #region Buttonevents
        /// <summary>
        /// OK only sets DialogResult. Callers should read Jahr and Aenderung only after checking
        /// that the result is OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Das Jahr, aus dem die Preise übernommen werden; der Aufrufer schlägt das Vorjahr vor.
        /// </summary>
        public int Jahr
        {
            // EditValue holds a decimal, as the setter stores one, so it is converted through
            // ConvertInt rather than cast.
            get { return UnitCommon.Units.UnitCommon.ConvertInt(spnJahr.EditValue); }
            // Stores a decimal to match the type the designer places in EditValue (2000m).
            set { spnJahr.EditValue = (decimal)value; }
        }

        /// <summary>
        /// Preisänderung in Prozent, die beim Übernehmen auf jeden Preis aufgeschlagen wird
        /// (10 macht aus 50,00 den Preis 55,00; negative Werte senken die Preise).
        /// </summary>
        public decimal Aenderung
        {
            // There is no setter, so the percentage starts at 0 for every new instance of the
            // form.
            get { return UnitCommon.Units.UnitCommon.ConvertFloat(spnAenderung.EditValue); }
        }
        #endregion
        #region Initialisierung
        private void InitializeComponent()
        {
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spnJahr = new DevExpress.XtraEditors.SpinEdit();
            this.spnAenderung = new DevExpress.XtraEditors.SpinEdit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnJahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAenderung.Properties)).BeginInit();
            this.SuspendLayout();
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(248, 40);
            this.btnOK.Location = new System.Drawing.Point(48, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(96, 32);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnAbbrechen.Location = new System.Drawing.Point(152, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            this.LabelControl1.Location = new System.Drawing.Point(16, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Text = "Daten aus Jahr:";
            this.spnJahr.EditValue = 2000m;
            this.spnJahr.Location = new System.Drawing.Point(144, 16);
            this.spnJahr.Name = "spnJahr";
            this.spnJahr.Properties.IsFloatValue = false;
            this.spnJahr.Properties.Mask.EditMask = "0000";
            this.spnJahr.Properties.MaxValue = 9999m;
            this.spnJahr.Properties.MinValue = 1000m;
            this.spnJahr.Size = new System.Drawing.Size(88, 20);
            this.spnJahr.TabIndex = 0;
            this.LabelControl2.Location = new System.Drawing.Point(16, 44);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Text = "Preisänderung in %:";
            this.spnAenderung.EditValue = 0m;
            this.spnAenderung.Location = new System.Drawing.Point(144, 44);
            this.spnAenderung.Name = "spnAenderung";
            this.spnAenderung.Properties.Mask.EditMask = "##0.00";
            this.spnAenderung.Properties.MaxValue = 1000m;
            this.spnAenderung.Properties.MinValue = -100m;
            this.spnAenderung.Size = new System.Drawing.Size(88, 20);
            this.spnAenderung.TabIndex = 1;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(248, 116);
            this.Controls.Add(this.spnAenderung);
            this.Controls.Add(this.LabelControl2);
            this.Controls.Add(this.spnJahr);
            this.Controls.Add(this.LabelControl1);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormJahrSelect";
            this.Text = "Daten übernehmen";
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnJahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAenderung.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
