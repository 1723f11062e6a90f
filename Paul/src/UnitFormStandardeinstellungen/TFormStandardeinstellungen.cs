/*
 * Modal dialog that lets the user pick groups of stored settings and deletes the matching sections
 * from the program's INI file. The user ticks checkboxes, and Speichern checks that at least one
 * is ticked, asks for confirmation, erases the chosen sections, then closes with OK. Abbrechen
 * closes with Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
namespace UnitFormStandardeinstellungen {
[TUnitName("UnitFormStandardeinstellungen")]
public class TFormStandardeinstellungen : UnitFormStandard.TFormStandard
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnSpeichern;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private System.Windows.Forms.CheckBox chkFormulareinstellungen;
		private System.Windows.Forms.CheckBox chkGrideinstellungen;
		private System.Windows.Forms.CheckBox chkDropDowneinstellungen;
		private System.Windows.Forms.CheckBox chkMeinMenu;

		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
{
  System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormStandardeinstellungen));
  this.pnlButtons = new System.Windows.Forms.Panel();
  this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
  this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
  this.chkFormulareinstellungen = new System.Windows.Forms.CheckBox();
  this.chkGrideinstellungen = new System.Windows.Forms.CheckBox();
  this.chkDropDowneinstellungen = new System.Windows.Forms.CheckBox();
  this.chkMeinMenu = new System.Windows.Forms.CheckBox();
  this.pnlButtons.SuspendLayout();
  this.SuspendLayout();
  this.pnlButtons.Controls.Add(this.btnSpeichern);
  this.pnlButtons.Controls.Add(this.btnAbbrechen);
  this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
  this.pnlButtons.Location = new System.Drawing.Point(0, 126);
  this.pnlButtons.Name = "pnlButtons";
  this.pnlButtons.Size = new System.Drawing.Size(274, 40);
  this.pnlButtons.TabIndex = 6;
  this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
  this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
  this.btnSpeichern.Location = new System.Drawing.Point(74, 3);
  this.btnSpeichern.Name = "btnSpeichern";
  this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
  this.btnSpeichern.TabIndex = 0;
  this.btnSpeichern.Text = "&Speichern";
  this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
  this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
  this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
  this.btnAbbrechen.Location = new System.Drawing.Point(178, 3);
  this.btnAbbrechen.Name = "btnAbbrechen";
  this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
  this.btnAbbrechen.TabIndex = 1;
  this.btnAbbrechen.Text = "&Abbrechen";
  this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
  this.chkFormulareinstellungen.Location = new System.Drawing.Point(48, 16);
  this.chkFormulareinstellungen.Name = "chkFormulareinstellungen";
  this.chkFormulareinstellungen.Size = new System.Drawing.Size(152, 24);
  this.chkFormulareinstellungen.TabIndex = 7;
  this.chkFormulareinstellungen.Text = "Formulareinstellungen";
  this.chkGrideinstellungen.Location = new System.Drawing.Point(48, 40);
  this.chkGrideinstellungen.Name = "chkGrideinstellungen";
  this.chkGrideinstellungen.Size = new System.Drawing.Size(152, 24);
  this.chkGrideinstellungen.TabIndex = 8;
  this.chkGrideinstellungen.Text = "Grideinstellungen";
  this.chkDropDowneinstellungen.Location = new System.Drawing.Point(48, 64);
  this.chkDropDowneinstellungen.Name = "chkDropDowneinstellungen";
  this.chkDropDowneinstellungen.Size = new System.Drawing.Size(152, 24);
  this.chkDropDowneinstellungen.TabIndex = 9;
  this.chkDropDowneinstellungen.Text = "Drop-Down-Einstellungen";
  this.chkMeinMenu.Location = new System.Drawing.Point(48, 88);
  this.chkMeinMenu.Name = "chkMeinMenu";
  this.chkMeinMenu.Size = new System.Drawing.Size(168, 24);
  this.chkMeinMenu.TabIndex = 10;
  this.chkMeinMenu.Text = "Einstellungen \"Mein Menü\"";
  this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
  this.ClientSize = new System.Drawing.Size(274, 166);
  this.Controls.Add(this.chkMeinMenu);
  this.Controls.Add(this.chkDropDowneinstellungen);
  this.Controls.Add(this.chkGrideinstellungen);
  this.Controls.Add(this.chkFormulareinstellungen);
  this.Controls.Add(this.pnlButtons);
  this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
  this.MaximizeBox = false;
  this.MinimizeBox = false;
  this.Name = "TFormStandardeinstellungen";
  this.Text = "Standardeinstellungen wieder herstellen";
  this.pnlButtons.ResumeLayout(false);
  this.ResumeLayout(false);
}
		#endregion

		private void btnAbbrechen_Click(object sender, System.EventArgs e)
{
  // Setting DialogResult on a modal form closes it, and the caller sees Cancel.
  DialogResult = System.Windows.Forms.DialogResult.Cancel;
}

		private void btnSpeichern_Click(object sender, System.EventArgs e)
{
  int i;
  int _temp_1;
  // With nothing ticked, only an error box appears and the dialog stays open; answering No to the
  // confirmation also leaves it open with the file untouched.
  if((!this.chkFormulareinstellungen.Checked) && (!this.chkGrideinstellungen.Checked) && (!this.chkDropDowneinstellungen.Checked) && (!this.chkMeinMenu.Checked))
    MessageBox.Show((IWin32Window)this,"Bitte wählen Sie mindestens eine Option!","Fehler",(MessageBoxButtons)MessageBoxButtons.OK,(MessageBoxIcon)MessageBoxIcon.Hand);
  else if(MessageBox.Show((IWin32Window)this,"Möchten Sie wirklich die gewählten Einstellungen auf den Standard zurücksetzen?","Standardeinstellungen",(MessageBoxButtons)MessageBoxButtons.YesNo,(MessageBoxIcon)MessageBoxIcon.Exclamation)==DialogResult.Yes)
  {
    TIniFile MyIniFile = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
    try
    {
      if(this.chkFormulareinstellungen.Checked)
      {
        TStringList sections = new TStringList();
        try
        {
          // All section names are collected into a list before any are erased, so the loop walks a
          // fixed snapshot.
          MyIniFile.ReadSections(sections);
          // _temp_1 is the last index, Count minus 1: with 3 sections the loop visits 0..2, and
          // with 0 sections it is -1 and the loop is skipped.
          _temp_1 = System.Decimal.ToInt32(Decimal.Subtract(new Decimal(sections.Count), new Decimal(1)));
          for(i=0; i<=_temp_1; i++)
          {
            // Form sections are matched by prefix, so every section whose name starts with
            // rsSectionForms is erased.
            if(Borland.Vcl.Units.StrUtils.LeftStr(sections.get_Strings(i),UnitPaulConst.Units.UnitPaulConst.rsSectionForms.Length)==UnitPaulConst.Units.UnitPaulConst.rsSectionForms)
              MyIniFile.EraseSection(sections.get_Strings(i));
          }
        }
        finally
        {
          sections.Free();
        }
      }
      // Each of the other groups maps to one fixed section name.
      if(this.chkGrideinstellungen.Checked)
        MyIniFile.EraseSection(UnitPaulConst.Units.UnitPaulConst.rsSectionGridSettings);
      if(this.chkDropDowneinstellungen.Checked)
        MyIniFile.EraseSection(UnitPaulConst.Units.UnitPaulConst.rsSectionLookupSettings);
      if(this.chkMeinMenu.Checked)
        MyIniFile.EraseSection(UnitPaulConst.Units.UnitPaulConst.rsSectionMenu);
    }
    finally
    {
      // Freeing in finally releases the INI object even if an erase throws, and the success
      // message is then not shown.
      MyIniFile.Free();
    }
    MessageBox.Show((IWin32Window)this,"Die Einstellungen wurden zurückgesetzt!","Standardeinstellungen",(MessageBoxButtons)MessageBoxButtons.OK,(MessageBoxIcon)MessageBoxIcon.Asterisk);
    DialogResult = DialogResult.OK;
  }
}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool Disposing)
{
  if(Disposing&&(Components!=null))
    Components.Dispose();
  base.Dispose(Disposing);
}

       public TFormStandardeinstellungen()
{
  // Builds the controls and wires both button handlers.
  InitializeComponent();
}
}
}
