/*
 * Edits how a booking repeats: an on/off flag, one of three modes (every N days, on a set date, or
 * every N days up to an end date), and whether to create it as a planned booking. Apart from
 * F_StartDatum the form keeps no state of its own, because every property reads or writes a
 * control directly. The day count and the date are kept in step through the spnTage and deDatum
 * change handlers, each of which acts only in its own mode and measures from F_StartDatum.
 * EnableControls runs at load and after every flag or mode change, and the two buttons set
 * DialogResult.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UnitCommon;

namespace UnitformBuchungenEditWiederholung
{
	[TUnitName("UnitformBuchungenEditWiederholung")]
	public class TFormBuchungenEditWiederholung : UnitFormStandard.TFormStandard
	{
		private Container Components = null;

		public TFormBuchungenEditWiederholung()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Reference date for both sync handlers and the fallback end date in Load; until
		/// SetStartDatum is called it holds the default TDateTime.
		/// </summary>
		internal TDateTime F_StartDatum;

		/// <summary>
		/// Call this before Tage or Datum are set, because the sync between days and date uses
		/// F_StartDatum.
		/// </summary>
		public void SetStartDatum([In][TDate] TDateTime Value)
		{
			F_StartDatum = Value;
		}

		/// <summary>
		/// The setter goes through SetStartDatum, so the rule of setting it before Tage or Datum
		/// holds for the property as well.
		/// </summary>
		[Browsable(false)] [TDate] public TDateTime StartDatum { [return: TDate]
get { return F_StartDatum; } [param: TDate][param: In]
set { SetStartDatum(value); } }
		[Browsable(false)] public bool Wiederholen { get { return GetWiederholen(); } [param: In]
set { SetWiederholen(value); } }
		/// <summary>
		/// Set the mode before Tage, because SetTage only moves deDatum along when rbTage is
		/// checked at that moment.
		/// </summary>
		[Browsable(false)] public TTageDatum TageDatum { get { return GetTageDatum(); } [param: In]
set { SetTageDatum(value); } }
		/// <summary>
		/// The getter reads spnTage or spnBisDatumTage depending on the mode, while the setter
		/// writes both spinners.
		/// </summary>
		[Browsable(false)] public int Tage { get { return GetTage(); } [param: In]
set { SetTage(value); } }
		/// <summary>
		/// The getter returns deBisDatum in the end-date mode and deDatum otherwise; the setter
		/// writes both editors.
		/// </summary>
		[Browsable(false)] public System.DateTime Datum { get { return GetDatum(); } [param: In]
set { SetDatum(value); } }
		[Browsable(false)] public bool Geplant { get { return GetGeplant(); } [param: In]
set { SetGeplant(value); } }

		static TFormBuchungenEditWiederholung()
		{
			// Runs the static constructor of the unit class first, so its static setup is done
			// before this form is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitformBuchungenEditWiederholung.Units.UnitformBuchungenEditWiederholung).TypeHandle);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormBuchungenEditWiederholung));
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.chkWiederholen = new DevExpress.XtraEditors.CheckEdit();
			this.GroupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.LabelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.deBisDatum = new DevExpress.XtraEditors.DateEdit();
			this.LabelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.spnBisDatumTage = new DevExpress.XtraEditors.SpinEdit();
			this.rbBisDatum = new System.Windows.Forms.RadioButton();
			this.chkGeplant = new DevExpress.XtraEditors.CheckEdit();
			this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.LabelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.deDatum = new DevExpress.XtraEditors.DateEdit();
			this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.spnTage = new DevExpress.XtraEditors.SpinEdit();
			this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.rbDatum = new System.Windows.Forms.RadioButton();
			this.rbTage = new System.Windows.Forms.RadioButton();
			this.pnlBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkWiederholen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).BeginInit();
			this.GroupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deBisDatum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnBisDatumTage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGeplant.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnTage.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.btnSpeichern);
			this.pnlBottom.Controls.Add(this.btnAbbrechen);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 230);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(370, 48);
			this.pnlBottom.TabIndex = 3;
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
			this.btnSpeichern.Location = new System.Drawing.Point(154, 8);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(104, 32);
			this.btnSpeichern.TabIndex = 5;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.Location = new System.Drawing.Point(266, 8);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(96, 32);
			this.btnAbbrechen.TabIndex = 4;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// chkWiederholen
			// 
			this.chkWiederholen.Location = new System.Drawing.Point(8, 8);
			this.chkWiederholen.Name = "chkWiederholen";
			this.chkWiederholen.Properties.Caption = "Buchung wiederholen";
			this.chkWiederholen.Size = new System.Drawing.Size(136, 19);
			this.chkWiederholen.TabIndex = 4;
			this.chkWiederholen.CheckedChanged += new System.EventHandler(this.chkWiederholen_CheckedChanged);
			// 
			// GroupControl1
			// 
			this.GroupControl1.Controls.Add(this.LabelControl6);
			this.GroupControl1.Controls.Add(this.deBisDatum);
			this.GroupControl1.Controls.Add(this.LabelControl5);
			this.GroupControl1.Controls.Add(this.spnBisDatumTage);
			this.GroupControl1.Controls.Add(this.rbBisDatum);
			this.GroupControl1.Controls.Add(this.chkGeplant);
			this.GroupControl1.Controls.Add(this.LabelControl4);
			this.GroupControl1.Controls.Add(this.LabelControl3);
			this.GroupControl1.Controls.Add(this.deDatum);
			this.GroupControl1.Controls.Add(this.LabelControl2);
			this.GroupControl1.Controls.Add(this.spnTage);
			this.GroupControl1.Controls.Add(this.LabelControl1);
			this.GroupControl1.Controls.Add(this.rbDatum);
			this.GroupControl1.Controls.Add(this.rbTage);
			this.GroupControl1.Controls.Add(this.chkWiederholen);
			this.GroupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupControl1.Location = new System.Drawing.Point(0, 0);
			this.GroupControl1.Name = "GroupControl1";
			this.GroupControl1.ShowCaption = false;
			this.GroupControl1.Size = new System.Drawing.Size(370, 230);
			this.GroupControl1.TabIndex = 5;
			// 
			// LabelControl6
			// 
			this.LabelControl6.Location = new System.Drawing.Point(299, 168);
			this.LabelControl6.Name = "LabelControl6";
			this.LabelControl6.Size = new System.Drawing.Size(61, 14);
			this.LabelControl6.TabIndex = 13;
			this.LabelControl6.Text = "wiederholen";
			// 
			// deBisDatum
			// 
			this.deBisDatum.EditValue = null;
			this.deBisDatum.Location = new System.Drawing.Point(192, 165);
			this.deBisDatum.Name = "deBisDatum";
			this.deBisDatum.Properties.Buttons.AddRange(((DevExpress.XtraEditors.Controls.EditorButton[])(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)})));
			this.deBisDatum.TabIndex = 12;
			// 
			// LabelControl5
			// 
			this.LabelControl5.Location = new System.Drawing.Point(120, 168);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.TabIndex = 11;
			this.LabelControl5.Text = "Tage bis zum";
			// 
			// spnBisDatumTage
			// 
			this.spnBisDatumTage.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spnBisDatumTage.Location = new System.Drawing.Point(56, 164);
			this.spnBisDatumTage.Name = "spnBisDatumTage";
			this.spnBisDatumTage.Properties.Buttons.AddRange(((DevExpress.XtraEditors.Controls.EditorButton[])(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()})));
			this.spnBisDatumTage.Properties.Mask.EditMask = "####0";
			this.spnBisDatumTage.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spnBisDatumTage.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.spnBisDatumTage.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spnBisDatumTage.Size = new System.Drawing.Size(56, 20);
			this.spnBisDatumTage.TabIndex = 10;
			// 
			// rbBisDatum
			// 
			this.rbBisDatum.Location = new System.Drawing.Point(8, 160);
			this.rbBisDatum.Name = "rbBisDatum";
			this.rbBisDatum.Size = new System.Drawing.Size(48, 24);
			this.rbBisDatum.TabIndex = 9;
			this.rbBisDatum.Text = "Alle ";
			this.rbBisDatum.CheckedChanged += new System.EventHandler(this.rbBisDatum_CheckedChanged);
			// 
			// chkGeplant
			// 
			this.chkGeplant.EditValue = true;
			this.chkGeplant.Location = new System.Drawing.Point(8, 200);
			this.chkGeplant.Name = "chkGeplant";
			this.chkGeplant.Properties.Caption = "Als geplante Buchung erstellen";
			this.chkGeplant.Size = new System.Drawing.Size(192, 19);
			this.chkGeplant.TabIndex = 8;
			// 
			// LabelControl4
			// 
			this.LabelControl4.Location = new System.Drawing.Point(208, 128);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(72, 14);
			this.LabelControl4.TabIndex = 7;
			this.LabelControl4.Text = "wiederholen";
			// 
			// LabelControl3
			// 
			this.LabelControl3.Location = new System.Drawing.Point(24, 128);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(64, 14);
			this.LabelControl3.TabIndex = 6;
			this.LabelControl3.Text = "Buchung am";
			// 
			// deDatum
			// 
			this.deDatum.EditValue = null;
			this.deDatum.Location = new System.Drawing.Point(96, 128);
			this.deDatum.Name = "deDatum";
			this.deDatum.Properties.Buttons.AddRange(((DevExpress.XtraEditors.Controls.EditorButton[])(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)})));
			this.deDatum.TabIndex = 5;
			this.deDatum.EditValueChanged += new System.EventHandler(this.deDatum_EditValueChanged);
			// 
			// LabelControl2
			// 
			this.LabelControl2.Location = new System.Drawing.Point(160, 72);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(104, 14);
			this.LabelControl2.TabIndex = 4;
			this.LabelControl2.Text = "Tagen wiederholen";
			// 
			// spnTage
			// 
			this.spnTage.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spnTage.Location = new System.Drawing.Point(96, 72);
			this.spnTage.Name = "spnTage";
			this.spnTage.Properties.Buttons.AddRange(((DevExpress.XtraEditors.Controls.EditorButton[])(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()})));
			this.spnTage.Properties.Mask.EditMask = "####0";
			this.spnTage.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spnTage.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.spnTage.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spnTage.Size = new System.Drawing.Size(56, 20);
			this.spnTage.TabIndex = 3;
			this.spnTage.EditValueChanged += new System.EventHandler(this.spnTage_EditValueChanged);
			// 
			// LabelControl1
			// 
			this.LabelControl1.Location = new System.Drawing.Point(24, 72);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(72, 14);
			this.LabelControl1.TabIndex = 2;
			this.LabelControl1.Text = "Buchung nach ";
			// 
			// rbDatum
			// 
			this.rbDatum.Location = new System.Drawing.Point(8, 96);
			this.rbDatum.Name = "rbDatum";
			this.rbDatum.Size = new System.Drawing.Size(256, 24);
			this.rbDatum.TabIndex = 1;
			this.rbDatum.Text = "An einem bestimmten Datum";
			this.rbDatum.CheckedChanged += new System.EventHandler(this.rbDatum_CheckedChanged);
			// 
			// rbTage
			// 
			this.rbTage.Checked = true;
			this.rbTage.Location = new System.Drawing.Point(8, 40);
			this.rbTage.Name = "rbTage";
			this.rbTage.Size = new System.Drawing.Size(256, 24);
			this.rbTage.TabIndex = 0;
			this.rbTage.TabStop = true;
			this.rbTage.Text = "Nach Tagen";
			this.rbTage.CheckedChanged += new System.EventHandler(this.rbTage_CheckedChanged);
			// 
			// TFormBuchungenEditWiederholung
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(370, 278);
			this.Controls.Add(this.GroupControl1);
			this.Controls.Add(this.pnlBottom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormBuchungenEditWiederholung";
			this.Text = "Buchung wiederholen";
			this.Load += new System.EventHandler(this.formBuchungenEditWiederholung_Load);
			this.pnlBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkWiederholen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).EndInit();
			this.GroupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.deBisDatum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnBisDatumTage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGeplant.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnTage.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// As set in InitializeComponent, both spinners accept whole days from 1 to 9999,
		/// chkGeplant starts checked and rbTage starts as the chosen mode.
		/// </summary>
		System.Windows.Forms.Panel pnlBottom;
		DevExpress.XtraEditors.SimpleButton btnSpeichern;
		DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		DevExpress.XtraEditors.CheckEdit chkWiederholen;
		DevExpress.XtraEditors.GroupControl GroupControl1;
		System.Windows.Forms.RadioButton rbTage;
		System.Windows.Forms.RadioButton rbDatum;
		DevExpress.XtraEditors.LabelControl LabelControl1;
		DevExpress.XtraEditors.SpinEdit spnTage;
		DevExpress.XtraEditors.LabelControl LabelControl2;
		DevExpress.XtraEditors.DateEdit deDatum;
		DevExpress.XtraEditors.LabelControl LabelControl3;
		DevExpress.XtraEditors.LabelControl LabelControl4;
		DevExpress.XtraEditors.CheckEdit chkGeplant;
		System.Windows.Forms.RadioButton rbBisDatum;
		DevExpress.XtraEditors.SpinEdit spnBisDatumTage;
		DevExpress.XtraEditors.LabelControl LabelControl5;
		DevExpress.XtraEditors.DateEdit deBisDatum;
		DevExpress.XtraEditors.LabelControl LabelControl6;


		/// <summary>
		/// This is the reverse of spnTage_EditValueChanged: in the date mode the date drives the
		/// count, and in the day mode the count drives the date, so a change is not echoed back.
		/// </summary>
		private void deDatum_EditValueChanged(object sender, System.EventArgs e)
		{
			if (rbDatum.Checked) {
			    // Keeps the day count in step with the chosen date, e.g. a start of the 1st and a
			    // date of the 11th give 10. spnTage has a minimum of 1 and a maximum of 9999, so a
			    // date outside that range is not stored as is.
			    spnTage.Value = System.Convert.ToDecimal(DateUtils.DaysBetween(F_StartDatum, (TDateTime)deDatum.DateTime));
			}
		}

		/// <summary>
		/// Each mode switch re-runs EnableControls, so only the newly chosen mode's inputs can be
		/// edited.
		/// </summary>
		private void rbTage_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableControls();
		}

		private void rbDatum_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableControls();
		}

		private void spnTage_EditValueChanged(object sender, System.EventArgs e)
		{
			if (rbTage.Checked) {
			    // Keeps the date in step with the day count, e.g. a start of the 1st and 10 days
			    // give the 11th. The rbTage check means this only runs while the day count is the
			    // value being edited.
			    deDatum.DateTime = (System.DateTime)DateUtils.IncDay(F_StartDatum, System.Convert.ToInt32(spnTage.Value));
			}
		}

		private void formBuchungenEditWiederholung_Load(object sender, System.EventArgs e)
		{
			// A DateEdit that was never set reports DateTime.MinValue. Here the end date then
			// defaults to the start date.
			if (deBisDatum.DateTime == System.DateTime.MinValue) {
				deBisDatum.DateTime = (System.DateTime)F_StartDatum;
			}

			// Runs at load so the enabled state matches any values set before the form was shown.
			EnableControls();
		}

		private void chkWiederholen_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableControls();
		}

		/// <summary>
		/// Setting DialogResult closes the form when it was opened with ShowDialog, which then
		/// returns this value.
		/// </summary>
		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void btnSpeichern_Click(object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void rbBisDatum_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableControls();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing) {
			    if (Components != null) {
			        Components.Dispose();
			    }
			}
			base.Dispose(Disposing);
		}

		/// <summary>
		/// Called from Load and from the flag and mode change handlers; it reads only the checked
		/// state of the controls and changes nothing but Enabled.
		/// </summary>
		internal void EnableControls()
		{
			// With chkWiederholen cleared, every repeat option is disabled. Each input is enabled
			// only while its own radio button is checked.
			rbTage.Enabled = chkWiederholen.Checked;
			rbDatum.Enabled = chkWiederholen.Checked;
			rbBisDatum.Enabled = chkWiederholen.Checked;
			chkGeplant.Enabled = chkWiederholen.Checked;
			spnTage.Enabled = rbTage.Checked && chkWiederholen.Checked;
			deDatum.Enabled = rbDatum.Checked && chkWiederholen.Checked;
			spnBisDatumTage.Enabled = rbBisDatum.Checked && chkWiederholen.Checked;
			deBisDatum.Enabled = rbBisDatum.Checked && chkWiederholen.Checked;
		}

// Getter fr Wiederholen
		internal bool GetWiederholen()
		{
			bool result = default(bool);
			result = chkWiederholen.Checked;
			return result;
		}

// Setter fr Wiederholen
		internal void SetWiederholen([In] bool Value)
		{
			// A change of the checked state raises chkWiederholen_CheckedChanged, which re-runs
			// EnableControls.
			chkWiederholen.Checked = Value;
		}

// Getter fr TageDatum
		internal TTageDatum GetTageDatum()
		{
			TTageDatum result = default(TTageDatum);
			if (rbTage.Checked) {
				result = TTageDatum.tdTage;
			} else if (rbDatum.Checked) {
				result = TTageDatum.tdDatum;
			} else {
				// Anything other than rbTage or rbDatum counts as tdDatumBis, including the case
				// where no radio button is checked.
				result = TTageDatum.tdDatumBis;
			}
			return result;
		}

// Setter fr TageDatum
		internal void SetTageDatum([In] TTageDatum Value)
		{
			// All three are assigned, so the radio button for Value ends up checked even when the
			// buttons do not clear each other.
			rbTage.Checked = (Value == TTageDatum.tdTage);
			rbDatum.Checked = (Value == TTageDatum.tdDatum);
			rbBisDatum.Checked = (Value == TTageDatum.tdDatumBis);
		}

// Getter fr Tage
		internal int GetTage()
		{
			// Example: in mode tdDatumBis with spnBisDatumTage at 7 and spnTage at 3, the result
			// is 7.
			int result = 0;
			// For tdDatumBis the value comes from spnBisDatumTage, not from spnTage.
			if (GetTageDatum() != TTageDatum.tdDatumBis) {
			    result = System.Convert.ToInt32(spnTage.Value);
			} else {
			    result = System.Convert.ToInt32(spnBisDatumTage.Value);
			}
			return result;
		}

// Setter fr Tage
		internal void SetTage([In] int Value)
		{
			spnTage.Value = System.Convert.ToDecimal(Value);
			// spnTage.Value is set in code, so the handler is called here to push the new day
			// count into deDatum; it only acts while rbTage is checked.
			spnTage_EditValueChanged(spnTage, null);
			// The same count also goes to spnBisDatumTage, so the interval for the repeat up to an
			// end date starts at the value that was set.
			spnBisDatumTage.Value = System.Convert.ToDecimal(Value);
		}

// Getter fr Datum
		internal System.DateTime GetDatum()
		{
			System.DateTime result = default(System.DateTime);
			// In the end-date mode this returns the end date. Otherwise it returns deDatum,
			// including in the day-count mode, where deDatum is derived from the day count.
			if (rbBisDatum.Checked) {
			    result = deBisDatum.DateTime;
			} else {
			    result = deDatum.DateTime;
			}
			return result;
		}

// Setter fr Datum
		internal void SetDatum([In] System.DateTime Value)
		{
			// Both editors get the same date, so GetDatum returns it in any mode. Setting
			// deBisDatum here before the form loads also keeps Load from replacing it with
			// F_StartDatum.
			deDatum.DateTime = Value;
			deBisDatum.DateTime = Value;
		}

// Getter fr Geplant
		internal bool GetGeplant()
		{
			bool result = default(bool);
			result = chkGeplant.Checked;
			return result;
		}

// Setter fr Geplant
		internal void SetGeplant([In] bool Value)
		{
			// GetGeplant returns this state even while chkWiederholen is cleared and the box is
			// disabled.
			chkGeplant.Checked = Value;
		}
	}
}
