using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using UnitFormStandard;

namespace UnitFormStatus
{
    /// <summary>
    /// Nicht modales Hinweisfenster ("Bitte warten..."), das der Aufrufer zeigt, während er
    /// arbeitet, und danach schließt. Der Text steht in lText.
    /// </summary>
    [TUnitName("UnitFormStatus")]
    public class TFormStatus : TFormStandard
    {
        public Label lText;

        private void InitializeComponent()
        {
            this.lText = new Label();
            this.SuspendLayout();
            this.lText.Dock = DockStyle.Fill;
            this.lText.Name = "lText";
            this.lText.TextAlign = ContentAlignment.MiddleCenter;
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(320, 72);
            this.ControlBox = false;
            this.Controls.Add(this.lText);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // TFormStandard liest für "formStatus" keine gespeicherte Position, das Fenster
            // erscheint also immer in der Bildschirmmitte.
            this.Name = "formStatus";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Status";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public TFormStatus()
        {
            InitializeComponent();
        }

        static TFormStatus()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStatus.Units.UnitFormStatus).TypeHandle);
        }
    }
}
