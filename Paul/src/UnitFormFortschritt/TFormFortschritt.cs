using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using UnitFormStandard;

namespace UnitFormFortschritt
{
    /// <summary>
    /// Nicht modales Fortschrittsfenster der Auswertungen. Der Aufrufer setzt ProgressbarMax und
    /// ProgressbarPosition, während er die Daten des Berichts aufbaut; der Berichtsbetrachter
    /// schließt es, sobald der Bericht angezeigt oder gedruckt wird.
    /// </summary>
    [TUnitName("UnitFormFortschritt")]
    public class TFormFortschritt : TFormStandard
    {
        private Label lblText;
        private ProgressBar pbFortschritt;

        private void InitializeComponent()
        {
            this.lblText = new Label();
            this.pbFortschritt = new ProgressBar();
            this.SuspendLayout();
            this.lblText.Location = new Point(8, 8);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(304, 16);
            this.pbFortschritt.Location = new Point(8, 32);
            this.pbFortschritt.Name = "pbFortschritt";
            this.pbFortschritt.Size = new Size(304, 20);
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(320, 64);
            this.ControlBox = false;
            this.Controls.Add(this.pbFortschritt);
            this.Controls.Add(this.lblText);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "TFormFortschritt";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// sText ist der Schlüssel des anzuzeigenden Textes (z. B. rsAuswertungFortschritt).
        /// </summary>
        public TFormFortschritt(string sText)
        {
            InitializeComponent();
            this.lblText.Text = Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), sText);
            this.Text = this.lblText.Text;
        }

        public int ProgressbarMax
        {
            get { return pbFortschritt.Maximum; }
            set { pbFortschritt.Maximum = value; }
        }

        /// <summary>
        /// Setzt den Balken und zeichnet ihn sofort neu, da der Aufrufer zwischen zwei Schritten
        /// keine Nachrichten verarbeitet.
        /// </summary>
        public int ProgressbarPosition
        {
            get { return pbFortschritt.Value; }
            set
            {
                pbFortschritt.Value = System.Math.Min(System.Math.Max(value, pbFortschritt.Minimum), pbFortschritt.Maximum);
                this.Update();
            }
        }

        static TFormFortschritt()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormFortschritt.Units.UnitFormFortschritt).TypeHandle);
        }
    }
}
