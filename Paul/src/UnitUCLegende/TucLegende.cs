/*
 * Shows a one-row colour legend of five labels for the kinds of field work: soil cultivation,
 * planting, fertilising, crop protection and harvest. The constructor builds the labels, then
 * RefreshLegende gives each label its colour from the INI file, and ucLegende_Resize lays them
 * out. RefreshLegende is public, so callers can reload the colours after the settings change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Borland.Vcl;
using UnitPaulConst;
using UnitCommon;
namespace UnitUCLegende
{
    using System.Windows.Forms;
    using System.Drawing;
    using Borland.Delphi;
    using System.Runtime.CompilerServices;

    [Borland.Delphi.TUnitNameAttribute("UnitUCLegende")]
    public class TucLegende : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container Components = null;

        private Label lBodenbearbeitung;

        private Label lPflanzung;

        private Label lDuengung;

        private Label lPSM;

        private Label lErnte;

        /// <summary>
        /// The positions and sizes set here are only the initial layout, because ucLegende_Resize
        /// overwrites every label's bounds.
        /// </summary>
        private void InitializeComponent()
        {
            lBodenbearbeitung = new Label();
            lPflanzung = new Label();
            lDuengung = new Label();
            lPSM = new Label();
            lErnte = new Label();
            SuspendLayout();
            // 
            // lBodenbearbeitung
            // 
            lBodenbearbeitung.BackColor = System.Drawing.Color.Maroon;
            lBodenbearbeitung.Location = new System.Drawing.Point(0, 0);
            lBodenbearbeitung.Name = "lBodenbearbeitung";
            lBodenbearbeitung.TabIndex = 0;
            lBodenbearbeitung.Text = "Bodenbearbeitung";
            // 
            // lPflanzung
            // 
            lPflanzung.BackColor = System.Drawing.Color.Maroon;
            lPflanzung.Location = new System.Drawing.Point(104, 0);
            lPflanzung.Name = "lPflanzung";
            lPflanzung.TabIndex = 1;
            lPflanzung.Text = "Pflanzung/Saat";
            // 
            // lDuengung
            // 
            lDuengung.BackColor = System.Drawing.Color.Maroon;
            lDuengung.Location = new System.Drawing.Point(208, 0);
            lDuengung.Name = "lDuengung";
            lDuengung.TabIndex = 2;
            lDuengung.Text = "Düngung";
            // 
            // lPSM
            // 
            lPSM.AccessibleDescription = "Pflanzenschutz";
            lPSM.BackColor = System.Drawing.Color.Maroon;
            lPSM.Location = new System.Drawing.Point(312, 0);
            lPSM.Name = "lPSM";
            lPSM.TabIndex = 3;
            lPSM.Text = "Pflanzenschutz";
            // 
            // lErnte
            // 
            lErnte.BackColor = System.Drawing.Color.Maroon;
            lErnte.Location = new System.Drawing.Point(416, 0);
            lErnte.Name = "lErnte";
            lErnte.TabIndex = 4;
            lErnte.Text = "Ernte";
            // 
            // TucLegende
            // 
            Controls.Add(lErnte);
            Controls.Add(lPSM);
            Controls.Add(lDuengung);
            Controls.Add(lPflanzung);
            Controls.Add(lBodenbearbeitung);
            Name = "TucLegende";
            Size = new System.Drawing.Size(608, 40);
            Resize += new EventHandler(ucLegende_Resize);
            ResumeLayout(false);

        }

        /// <summary>
        /// ucLegende_Resize Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucLegende_Resize(Object sender, EventArgs e)
        {
            int i;

            // Splits the client width into five equal, rounded columns. For example, a width of
            // 500 gives i = 100, so the labels start at 0, 100, 200, 300 and 400.
            i = (int)System.Math.Round((double)(ClientSize.Width / 5d));
            lBodenbearbeitung.Width = i;
            lBodenbearbeitung.Left = 0;
            lBodenbearbeitung.Top = 0;
            // Each label fills the full client height, so the row stretches vertically with the
            // control.
            lBodenbearbeitung.Height = ClientSize.Height;
            lPflanzung.Width = i;
            lPflanzung.Left = i * 1;
            lPflanzung.Top = 0;
            lPflanzung.Height = ClientSize.Height;
            lDuengung.Width = i;
            lDuengung.Left = i * 2;
            lDuengung.Top = 0;
            lDuengung.Height = ClientSize.Height;
            lPSM.Width = i;
            lPSM.Left = i * 3;
            lPSM.Top = 0;
            lPSM.Height = ClientSize.Height;
            lErnte.Width = i;
            lErnte.Left = i * 4;
            lErnte.Top = 0;
            lErnte.Height = ClientSize.Height;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            // Only the explicit Dispose path releases Components, while base.Dispose handles the
            // child labels.
            if (Disposing)
            {
                if (Components != null)
                {
                    Components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TucLegende()
        {
            // Must run first, because RefreshLegende and the resize handler use the labels it
            // creates.
            InitializeComponent();
            this.RefreshLegende();
            // Applies the layout once at start-up. Passing null as the event arguments is harmless
            // because the handler never reads them.
            this.ucLegende_Resize(this, null);
        }

        /// <summary>
        /// Neu die Legende laden
        /// </summary>
        public void RefreshLegende()
        {
            TIniFile Ini = null;
            byte R = 0, G = 0, B = 0;

            // Reads the INI file again on every call, so edited colours take effect on the next
            // refresh.
            Ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
            try
            {
                // Each colour setting falls back to its hard-coded default when the key is
                // missing. R, G and B are reused for all five colours and overwritten by each
                // Color2RGB call.
                UnitCommon.Units.UnitCommon.Color2RGB(Ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeBodenbearbeitung, 0x000080FF), ref R, ref G, ref B);
                lBodenbearbeitung.BackColor = System.Drawing.Color.FromArgb(R, G, B);
                UnitCommon.Units.UnitCommon.Color2RGB(Ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbePflanzung, 0x0000FF00), ref R, ref G, ref B);
                lPflanzung.BackColor = System.Drawing.Color.FromArgb(R, G, B);
                UnitCommon.Units.UnitCommon.Color2RGB(Ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeDuengung, 0x000000FF), ref R, ref G, ref B);
                lDuengung.BackColor = System.Drawing.Color.FromArgb(R, G, B);
                UnitCommon.Units.UnitCommon.Color2RGB(Ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbePSM, 0x00FF0000), ref R, ref G, ref B);
                lPSM.BackColor = System.Drawing.Color.FromArgb(R, G, B);
                UnitCommon.Units.UnitCommon.Color2RGB(Ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeErnte, 0x0000FFFF), ref R, ref G, ref B);
                lErnte.BackColor = System.Drawing.Color.FromArgb(R, G, B);
            }
            finally
            {
                // Runs in the finally block, so the INI object is released even if a read throws.
                Ini.Free();
            }
        }
    }
}
