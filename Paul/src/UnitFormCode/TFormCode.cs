/*
 * Asks for a three-character code in a fixed-size dialog and closes with OK only when each
 * character matches a digit taken from the current local time. A wrong code or wrong length shows
 * an error box and keeps the dialog open. The Cancel button, also the form's CancelButton for
 * Escape, closes it with Cancel.
 */
#pragma warning disable 0219
namespace UnitFormCode
{
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    
    using DevExpress.XtraEditors;
    using UnitFormStandard;

    [TUnitName("UnitFormCode")]
    public partial class TFormCode : TFormStandard
    {
        private global::System.ComponentModel.Container Components = null;
        private Label Label1;
        private TextEdit txtCode;
        private SimpleButton btnOk;
        private SimpleButton btnAbbrechen;
        
		public TFormCode() : base()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Label1 = new Label();
			this.txtCode = new TextEdit();
			this.btnOk = new SimpleButton();
			this.btnAbbrechen = new SimpleButton();
			((global::System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// Label1
			// 
			this.Label1.Location = new Point(24, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(120, 16);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Bitte Code eingeben:";
			// 
			// txtCode
			// 
			this.txtCode.Location = new Point(24, 40);
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new Size(184, 20);
			this.txtCode.TabIndex = 1;
			// 
			// btnOk
			// 
			this.btnOk.Location = new Point(24, 72);
			this.btnOk.Name = "btnOk";
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "Ok";
			this.btnOk.Click += new EventHandler(btnOk_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.DialogResult = DialogResult.Cancel;
			this.btnAbbrechen.Location = new Point(128, 72);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.TabIndex = 3;
			this.btnAbbrechen.Text = "Abbrechen";
			this.btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
			// 
			// TFormCode
			// 
			this.AutoScaleBaseSize = new Size(5, 13);
			this.CancelButton = this.btnAbbrechen;
			this.ClientSize = new Size(224, 101);
			this.Controls.Add(this.btnAbbrechen);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtCode);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormCode";
			this.Text = "Codeabfrage";
			((global::System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
			this.ResumeLayout(false);
		}
    
        
		private void btnAbbrechen_Click(global::System.Object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
        
		private void btnOk_Click(global::System.Object sender, EventArgs e)
		{
			// A null text counts as length 0, so it falls through to the error branch with any
			// other length but 3.
			switch (txtCode.Text == null ? 0 : txtCode.Text.Length)
			{
				case 3:
					// MidStr positions are 1-based. At minute 37 on day 25 the expected code is
					// "352": 37/10=3, 25%10=5, 25/10=2.
					if(StrUtils.MidStr(txtCode.Text, 1, 1)!=SysUtils.IntToStr((int)(DateUtils.MinuteOf(SysUtils.Now()) / 10))
|| StrUtils.MidStr(txtCode.Text, 2, 1)!=SysUtils.IntToStr((int)(DateUtils.DayOf(SysUtils.Now()) % 10))
|| StrUtils.MidStr(txtCode.Text, 3, 1)!=SysUtils.IntToStr((int)(DateUtils.DayOf(SysUtils.Now()) / 10)))
					{
						MessageBox.Show(this, "Falscher Code!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					else
					{
						// Setting DialogResult closes a modally shown form and returns OK to the
						// caller.
						this.DialogResult = DialogResult.OK;
					};
					break;
				default:
					MessageBox.Show(this, "Falscher Code!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
			};
		}
        
		/// <summary>
		/// The designer container is disposed only on an explicit dispose, and only when one
		/// exists.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if ( Disposing )
			{
				if ( Components != null )
				{
					Components.Dispose();
				};
			};
			base.Dispose(Disposing);
		}
	}
}
