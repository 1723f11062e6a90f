/*
 * Modal dialog in which the user picks a start and an end time of day and sees the hours between
 * them. Any change to either time editor, whether made by the user or through the UhrzeitVon and
 * UhrzeitBis setters, calls RecalcStunden, which writes the hours into the disabled txtStunden
 * box. OK closes the dialog only when the end value is not before the start value, and Abbrechen
 * closes it as cancelled. Callers read the chosen times and the hours through the three properties
 * once the dialog returns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Borland.Delphi;
using UnitCommon.Units;
using DevExpress.XtraEditors;
using Borland.Delphi.Units;
using UnitFormStandard;
using Borland.Vcl.Units;

namespace UnitFormStundenberechnung
{
	[Borland.Delphi.TUnitName("UnitFormStundenberechnung")]
	public partial class TFormStundenberechnung : UnitFormStandard.TFormStandard
	{
		// Hier fängt der Programmcode an
		private Container Components = null;
		private DevExpress.XtraEditors.LabelControl LabelControl1;
		private DevExpress.XtraEditors.LabelControl LabelControl2;
		private DevExpress.XtraEditors.LabelControl LabelControl3;
		/// <summary>
		/// Both time editors are given their starting EditValue before their EditValueChanged
		/// handlers are attached, so txtStunden stays empty until the first change.
		/// </summary>
		private DevExpress.XtraEditors.TimeEdit teUhrzeitVon;
		private DevExpress.XtraEditors.TimeEdit teUhrzeitBis;
		/// <summary>
		/// The box is disabled, so RecalcStunden is the only code here that fills it.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtStunden;
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		#region InitializeComponent
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormStundenberechnung));
			this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.LabelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.teUhrzeitVon = new DevExpress.XtraEditors.TimeEdit();
			this.teUhrzeitBis = new DevExpress.XtraEditors.TimeEdit();
			this.txtStunden = new DevExpress.XtraEditors.TextEdit();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.teUhrzeitVon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teUhrzeitBis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStunden.Properties)).BeginInit();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// LabelControl1
			// 
			this.LabelControl1.Location = new System.Drawing.Point(8, 16);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(64, 14);
			this.LabelControl1.TabIndex = 0;
			this.LabelControl1.Text = "Uhrzeit von:";
			// 
			// LabelControl2
			// 
			this.LabelControl2.Location = new System.Drawing.Point(8, 40);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(64, 14);
			this.LabelControl2.TabIndex = 1;
			this.LabelControl2.Text = "Uhrzeit bis:";
			// 
			// LabelControl3
			// 
			this.LabelControl3.Location = new System.Drawing.Point(8, 64);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(64, 14);
			this.LabelControl3.TabIndex = 2;
			this.LabelControl3.Text = "Stunden:";
			// 
			// teUhrzeitVon
			// 
			this.teUhrzeitVon.EditValue = new System.DateTime(2009, 4, 16, 0, 0, 0, 0);
			this.teUhrzeitVon.Location = new System.Drawing.Point(80, 16);
			this.teUhrzeitVon.Name = "teUhrzeitVon";
			this.teUhrzeitVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.teUhrzeitVon.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.teUhrzeitVon.TabIndex = 3;
			this.teUhrzeitVon.EditValueChanged += new System.EventHandler(this.teUhrzeitVon_EditValueChanged);
			// 
			// teUhrzeitBis
			// 
			this.teUhrzeitBis.EditValue = new System.DateTime(2009, 4, 16, 0, 0, 0, 0);
			this.teUhrzeitBis.Location = new System.Drawing.Point(80, 40);
			this.teUhrzeitBis.Name = "teUhrzeitBis";
			this.teUhrzeitBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.teUhrzeitBis.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.teUhrzeitBis.TabIndex = 4;
			this.teUhrzeitBis.EditValueChanged += new System.EventHandler(this.teUhrzeitBis_EditValueChanged);
			// 
			// txtStunden
			// 
			this.txtStunden.Enabled = false;
			this.txtStunden.Location = new System.Drawing.Point(80, 64);
			this.txtStunden.Name = "txtStunden";
			this.txtStunden.Properties.Mask.EditMask = "####0.00";
			this.txtStunden.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtStunden.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtStunden.TabIndex = 5;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 94);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(210, 40);
			this.pnlButtons.TabIndex = 9;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Image = (resources.GetObject("btnOk.Image") as System.Drawing.Image);
			this.btnOk.Location = new System.Drawing.Point(40, 2);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(70, 32);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Ok";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAbbrechen.Image = (resources.GetObject("btnAbbrechen.Image") as System.Drawing.Image);
			this.btnAbbrechen.Location = new System.Drawing.Point(114, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// TFormStundenberechnung
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(210, 134);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.txtStunden);
			this.Controls.Add(this.teUhrzeitBis);
			this.Controls.Add(this.teUhrzeitVon);
			this.Controls.Add(this.LabelControl3);
			this.Controls.Add(this.LabelControl2);
			this.Controls.Add(this.LabelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormStundenberechnung";
			this.Text = "Stundenberechnung";
			((System.ComponentModel.ISupportInitialize)(this.teUhrzeitVon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teUhrzeitBis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStunden.Properties)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// This compares the complete converted values, not only the time of day. Equal times
			// are accepted and give 0 hours.
			if((UnitCommon.Units.UnitCommon.ConvertDateTime((this.teUhrzeitBis.EditValue)) >= UnitCommon.Units.UnitCommon.ConvertDateTime((this.teUhrzeitVon.EditValue))))
			{
				// Setting DialogResult closes the modal dialog. On the error path it stays unset,
				// so the dialog remains open for correction.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			else
			{
				// No DialogResult is set here, so the form stays open for the user to correct the
				// times.
				System.Windows.Forms.MessageBox.Show(this, "Die Uhrzeit bis darf nicht kleiner als die Uhrzeit von sein!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}
		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			// Setting Cancel closes the modal dialog without checking the times.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
		private void teUhrzeitVon_EditValueChanged(object sender, System.EventArgs e)
		{
			// Both editors share one recalculation, so the order in which the two times are set
			// does not matter.
			RecalcStunden();
		}
		private void teUhrzeitBis_EditValueChanged(object sender, System.EventArgs e)
		{
			RecalcStunden();
		}
		protected override void Dispose(bool Disposing)
		{
			if(Disposing)
			{
				if(this.Components != null)
				{
					this.Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		/// <summary>
		/// The result depends only on the two editors' current values and holds no state of its
		/// own.
		/// </summary>
		internal void RecalcStunden()
		{
			// Frac keeps only the time-of-day fraction of each value, so the date part never
			// affects the hours. SecondsBetween gives the whole seconds between the two times
			// without sign. For example, 08:00 to 16:30 gives 30600 seconds, shown as 8.50 hours.
			long Sekunden = Borland.Vcl.Units.DateUtils.SecondsBetween((Borland.Delphi.TDateTime)Borland.Delphi.Units.System.Frac(((double)UnitCommon.Units.UnitCommon.ConvertDateTime((this.teUhrzeitVon.EditValue)))), (Borland.Delphi.TDateTime)Borland.Delphi.Units.System.Frac(((double)UnitCommon.Units.UnitCommon.ConvertDateTime((this.teUhrzeitBis.EditValue)))));
			// The double cast keeps fractional hours, so 5400 seconds gives 1.5.
			this.txtStunden.EditValue = (((double)Sekunden) / 3600);
		}
		/// <summary>
		/// InitializeComponent must run first, because every property below reads or writes the
		/// editor controls it creates.
		/// </summary>
		public TFormStundenberechnung() : base()
		{
			//Call to initialization procedures
			this.InitializeComponent();
		}
		[System.ComponentModel.Browsable(false)]
		public Borland.Delphi.TDateTime UhrzeitBis
		{
			get
			{
				Borland.Delphi.TDateTime Result = new Borland.Delphi.TDateTime();
				// The full converted value is returned, including its date part, which
				// RecalcStunden ignores.
				Result = UnitCommon.Units.UnitCommon.ConvertDateTime((this.teUhrzeitBis.EditValue));
				return Result;
			}
			set
			{
				// Assigning EditValue raises EditValueChanged, which recalculates the hours.
				// Setting either time from code therefore keeps txtStunden current.
				this.teUhrzeitBis.EditValue = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public Borland.Delphi.TDateTime UhrzeitVon
		{
			get
			{
				Borland.Delphi.TDateTime Result = new Borland.Delphi.TDateTime();
				Result = UnitCommon.Units.UnitCommon.ConvertDateTime((this.teUhrzeitVon.EditValue));
				return Result;
			}
			set
			{
				// The setter triggers the same recalculation as UhrzeitBis.
				this.teUhrzeitVon.EditValue = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public System.Double Stunden
		{
			get
			{
				System.Double Result = 0;
				// This parses the displayed text of txtStunden rather than its EditValue, so
				// callers get the value as formatted by the mask.
				Result = UnitCommon.Units.UnitCommon.ConvertDouble(this.txtStunden.Text);
				return Result;
			}
		}
	}
	
}
