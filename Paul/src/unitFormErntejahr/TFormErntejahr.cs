/*
 * A modal dialog for editing one shared integer year value, kept in UnitGlobals. On load, the spin
 * editor shows the current global value. Saving writes the chosen value to the global and to the
 * ini file, then closes with OK. Cancelling closes with Cancel and changes nothing.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;

namespace unitFormErntejahr
{
[TUnitName("unitFormErntejahr")]
public class TFormErntejahr : UnitFormStandard.TFormStandard
{

private System.ComponentModel.Container Components;
private System.Windows.Forms.Panel pnlButtons;
private DevExpress.XtraEditors.SimpleButton btnSpeichern;
private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
/// <summary>
/// Limited by InitializeComponent to whole numbers from 1000 to 9999, entered through a four-digit
/// mask.
/// </summary>
private DevExpress.XtraEditors.SpinEdit spnErntejahr;
private DevExpress.XtraEditors.LabelControl LabelControl1;
private void InitializeComponent()
{
    System.Resources.ResourceManager Resources = new System.Resources.ResourceManager(typeof(TFormErntejahr));
    this.pnlButtons = new System.Windows.Forms.Panel();
    this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
    this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
    this.spnErntejahr = new DevExpress.XtraEditors.SpinEdit();
    this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
    this.pnlButtons.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.spnErntejahr.Properties)).BeginInit();
    this.SuspendLayout();
    // 
    // pnlButtons
    // 
    this.pnlButtons.Controls.Add(this.btnSpeichern);
    this.pnlButtons.Controls.Add(this.btnAbbrechen);
    this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.pnlButtons.Location = new System.Drawing.Point(0, 52);
    this.pnlButtons.Name = "pnlButtons";
    this.pnlButtons.Size = new System.Drawing.Size(216, 40);
    this.pnlButtons.TabIndex = 2;
    // 
    // btnSpeichern
    // 
    this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.btnSpeichern.Image = ((System.Drawing.Image)(Resources.GetObject("btnSpeichern.Image")));
    this.btnSpeichern.Location = new System.Drawing.Point(16, 3);
    this.btnSpeichern.Name = "btnSpeichern";
    this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
    this.btnSpeichern.TabIndex = 0;
    this.btnSpeichern.Text = "&Speichern";
    this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
    // 
    // btnAbbrechen
    // 
    this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.btnAbbrechen.Image = ((System.Drawing.Image)(Resources.GetObject("btnAbbrechen.Image")));
    this.btnAbbrechen.Location = new System.Drawing.Point(120, 3);
    this.btnAbbrechen.Name = "btnAbbrechen";
    this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
    this.btnAbbrechen.TabIndex = 1;
    this.btnAbbrechen.Text = "&Abbrechen";
    this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
    // 
    // spnErntejahr
    // 
    this.spnErntejahr.EditValue = new System.Decimal(new int[] {
                                                                   1000,
                                                                   0,
                                                                   0,
                                                                   0});
    this.spnErntejahr.Location = new System.Drawing.Point(96, 16);
    this.spnErntejahr.Name = "spnErntejahr";
    this.spnErntejahr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                        new DevExpress.XtraEditors.Controls.EditorButton()});
    this.spnErntejahr.Properties.IsFloatValue = false;
    this.spnErntejahr.Properties.Mask.EditMask = "0000";
    this.spnErntejahr.Properties.MaxValue = new System.Decimal(new int[] {
                                                                              9999,
                                                                              0,
                                                                              0,
                                                                              0});
    this.spnErntejahr.Properties.MinValue = new System.Decimal(new int[] {
                                                                              1000,
                                                                              0,
                                                                              0,
                                                                              0});
    this.spnErntejahr.Size = new System.Drawing.Size(80, 20);
    this.spnErntejahr.TabIndex = 1;
    // 
    // LabelControl1
    // 
    this.LabelControl1.Location = new System.Drawing.Point(32, 16);
    this.LabelControl1.Name = "LabelControl1";
    this.LabelControl1.Size = new System.Drawing.Size(56, 14);
    this.LabelControl1.TabIndex = 0;
    this.LabelControl1.Text = "Erntejahr:";
    // 
    // TFormErntejahr
    // 
    this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
    this.ClientSize = new System.Drawing.Size(216, 92);
    this.Controls.Add(this.LabelControl1);
    this.Controls.Add(this.spnErntejahr);
    this.Controls.Add(this.pnlButtons);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "TFormErntejahr";
    this.Text = "Erntejahr";
    this.Load += new System.EventHandler(this.TFormErntejahr_Load);
    this.pnlButtons.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.spnErntejahr.Properties)).EndInit();
    this.ResumeLayout(false);

}
private void TFormErntejahr_Load(object sender, System.EventArgs e)
{
    // Replaces the designer default of 1000 with the current global value.
    spnErntejahr.EditValue = UnitGlobals.Units.UnitGlobals.Erntejahr;
}
// procedure TFormErntejahr.btnAbbrechenClick(Sender: TObject);
private void btnAbbrechen_Click(object sender, System.EventArgs e)
{
    DialogResult = DialogResult.Cancel;
}
// procedure TFormErntejahr.btnSpeichernClick(Sender: TObject);
private void btnSpeichern_Click(object sender, System.EventArgs e)
{
    TIniFile aIniFile;
    // The global takes the new value before the ini write, so it keeps that value even if the
    // write throws.
    UnitGlobals.Units.UnitGlobals.Erntejahr = System.Convert.ToInt32(spnErntejahr.Value);
    aIniFile = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
    try
    {
        aIniFile.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionAllgemein, UnitPaulConst.Units.UnitPaulConst.rsSAErntejahr, UnitGlobals.Units.UnitGlobals.Erntejahr);
    }
    finally
    {
        // Runs whether or not WriteInteger throws, so the ini object is always freed.
        aIniFile.Free();
    }
    // Reached only if the write did not throw. On a modal form this closes it.
    DialogResult = DialogResult.OK;
}
protected override void Dispose(bool Disposing)
{
    if (Disposing)
    {
        if (Components != null)
            Components.Dispose();
    }
    base.Dispose(Disposing);
}

#region Constructor

public TFormErntejahr() 
{
    InitializeComponent();
}

#endregion
}
}
