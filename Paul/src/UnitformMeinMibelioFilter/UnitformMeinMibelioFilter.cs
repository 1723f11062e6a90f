/*
 * Holds a modal dialog that edits a set of ten yes/no display flags, one check box per field of
 * the TMeinMibelioFilter struct declared at the end. The caller assigns Filter, which stores the
 * struct in F_Filter and ticks the boxes to match. While the dialog is open, each box's
 * CheckedChanged handler copies its state into the matching field of F_Filter. Speichern ends the
 * dialog with OK and Abbrechen with Cancel. The caller then reads Filter to get the edited copy.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Delphi;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace UnitformMeinMibelioFilter
{
	[Borland.Delphi.TUnitName("UnitformMeinMibelioFilter")]
	public partial class TFormMeinMibelioFilter : UnitFormStandard.TFormStandard
	{
		#region TFormMeinMibelioFilter
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnSpeichern;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private DevExpress.XtraEditors.CheckEdit chkTermine;
		private DevExpress.XtraEditors.CheckEdit chkNotizen;
		private DevExpress.XtraEditors.CheckEdit chkDateien;
		private DevExpress.XtraEditors.CheckEdit chkBodenbearbeitungen;
		private DevExpress.XtraEditors.CheckEdit chkPflanzungen;
		private DevExpress.XtraEditors.CheckEdit chkDuengungen;
		private DevExpress.XtraEditors.CheckEdit chkPflanzenschutz;
		private DevExpress.XtraEditors.CheckEdit chkErnte;
		private DevExpress.XtraEditors.CheckEdit chkFreigegeben;
		private DevExpress.XtraEditors.CheckEdit chkKronenhoehe;
		/// <summary>
		/// Browsable(false) keeps Filter out of the designer's property grid, so it is set only
		/// from code, after the constructor has created the boxes.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public UnitCommon.TMeinMibelioFilter Filter
		{
			get
			{
				// This returns a copy of the struct, not a live view. Later ticks do not reach a
				// value already read.
				UnitCommon.TMeinMibelioFilter result = F_Filter;
				return result;
			}
			
			[param:  System.Runtime.InteropServices.In()]
			set
			{
				// Assign the field before touching the boxes. Setting Checked raises
				// CheckedChanged, whose handler writes the box back into F_Filter, so the incoming
				// values must already be stored there.
				F_Filter = value;
				// The boxes map one to one onto the struct's fields. Adding a field needs a box, a
				// line here and a matching CheckedChanged handler, or that flag is never shown or
				// written back.
				chkTermine.Checked = F_Filter.ShowTermine;
				chkNotizen.Checked = F_Filter.ShowNotizen;
				chkDateien.Checked = F_Filter.ShowDateien;
				chkBodenbearbeitungen.Checked = F_Filter.ShowBodenbearbeitungen;
				chkPflanzungen.Checked = F_Filter.ShowPflanzungen;
				chkDuengungen.Checked = F_Filter.ShowDuengungen;
				chkPflanzenschutz.Checked = F_Filter.ShowPflanzenschutz;
				chkErnte.Checked = F_Filter.ShowErnte;
				chkFreigegeben.Checked = F_Filter.ShowFreigegeben;
				chkKronenhoehe.Checked = F_Filter.ShowKronenhoehe;
			}
		}
		/// <summary>
		/// This is a struct, so Filter hands out and takes copies. Changing a copy held by the
		/// caller does not affect the dialog. Read Filter again after the dialog closes.
		/// </summary>
		internal UnitCommon.TMeinMibelioFilter F_Filter;
		/// <summary>
		/// Lays the boxes out in one column, 24 pixels apart, with a 32-pixel gap after Dateien (64
		/// to 96), down to Kronenhoehe at 240. The button panel docks at the bottom, 276 to 316,
		/// which fills the client height of 316. Each box's CheckedChanged and each button's Click
		/// are wired here. BeginInit/EndInit and Suspend/ResumeLayout bracket the setup so property
		/// and layout changes are applied together.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormMeinMibelioFilter));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.chkTermine = new DevExpress.XtraEditors.CheckEdit();
			this.chkNotizen = new DevExpress.XtraEditors.CheckEdit();
			this.chkDateien = new DevExpress.XtraEditors.CheckEdit();
			this.chkBodenbearbeitungen = new DevExpress.XtraEditors.CheckEdit();
			this.chkPflanzungen = new DevExpress.XtraEditors.CheckEdit();
			this.chkDuengungen = new DevExpress.XtraEditors.CheckEdit();
			this.chkPflanzenschutz = new DevExpress.XtraEditors.CheckEdit();
			this.chkErnte = new DevExpress.XtraEditors.CheckEdit();
			this.chkFreigegeben = new DevExpress.XtraEditors.CheckEdit();
			this.chkKronenhoehe = new DevExpress.XtraEditors.CheckEdit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkTermine.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNotizen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDateien.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBodenbearbeitungen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPflanzungen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDuengungen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPflanzenschutz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkErnte.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFreigegeben.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKronenhoehe.Properties)).BeginInit();
			base.SuspendLayout();
			this.pnlButtons.Controls.Add(this.btnSpeichern);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 276);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(208, 40);
			this.pnlButtons.TabIndex = 9;
			this.btnSpeichern.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
			this.btnSpeichern.Location = new System.Drawing.Point(8, 3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			this.btnAbbrechen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.Location = new System.Drawing.Point(112, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			this.chkTermine.Location = new System.Drawing.Point(16, 16);
			this.chkTermine.Name = "chkTermine";
			this.chkTermine.Properties.Caption = "Termine";
			this.chkTermine.Size = new System.Drawing.Size(75, 19);
			this.chkTermine.TabIndex = 10;
			this.chkTermine.CheckedChanged += new System.EventHandler(this.chkTermine_CheckedChanged);
			this.chkNotizen.Location = new System.Drawing.Point(16, 40);
			this.chkNotizen.Name = "chkNotizen";
			this.chkNotizen.Properties.Caption = "Notizen";
			this.chkNotizen.Size = new System.Drawing.Size(75, 19);
			this.chkNotizen.TabIndex = 11;
			this.chkNotizen.CheckedChanged += new System.EventHandler(this.chkNotizen_CheckedChanged);
			this.chkDateien.Location = new System.Drawing.Point(16, 64);
			this.chkDateien.Name = "chkDateien";
			this.chkDateien.Properties.Caption = "Dateien";
			this.chkDateien.Size = new System.Drawing.Size(75, 19);
			this.chkDateien.TabIndex = 12;
			this.chkDateien.CheckedChanged += new System.EventHandler(this.chkDateien_CheckedChanged);
			this.chkBodenbearbeitungen.Location = new System.Drawing.Point(16, 96);
			this.chkBodenbearbeitungen.Name = "chkBodenbearbeitungen";
			this.chkBodenbearbeitungen.Properties.Caption = "Bodenbearbeitungen";
			this.chkBodenbearbeitungen.Size = new System.Drawing.Size(128, 19);
			this.chkBodenbearbeitungen.TabIndex = 13;
			this.chkBodenbearbeitungen.CheckedChanged += new System.EventHandler(this.chkBodenbearbeitungen_CheckedChanged);
			this.chkPflanzungen.Location = new System.Drawing.Point(16, 120);
			this.chkPflanzungen.Name = "chkPflanzungen";
			this.chkPflanzungen.Properties.Caption = "Pflanzungen";
			this.chkPflanzungen.Size = new System.Drawing.Size(120, 19);
			this.chkPflanzungen.TabIndex = 14;
			this.chkPflanzungen.CheckedChanged += new System.EventHandler(this.chkPflanzungen_CheckedChanged);
			this.chkDuengungen.Location = new System.Drawing.Point(16, 144);
			this.chkDuengungen.Name = "chkDuengungen";
			this.chkDuengungen.Properties.Caption = "Düngungen";
			this.chkDuengungen.Size = new System.Drawing.Size(112, 19);
			this.chkDuengungen.TabIndex = 15;
			this.chkDuengungen.CheckedChanged += new System.EventHandler(this.chkDuengungen_CheckedChanged);
			this.chkPflanzenschutz.Location = new System.Drawing.Point(16, 168);
			this.chkPflanzenschutz.Name = "chkPflanzenschutz";
			this.chkPflanzenschutz.Properties.Caption = "Pflanzenschutz";
			this.chkPflanzenschutz.Size = new System.Drawing.Size(128, 19);
			this.chkPflanzenschutz.TabIndex = 16;
			this.chkPflanzenschutz.CheckedChanged += new System.EventHandler(this.chkPflanzenschutz_CheckedChanged);
			this.chkErnte.Location = new System.Drawing.Point(16, 192);
			this.chkErnte.Name = "chkErnte";
			this.chkErnte.Properties.Caption = "Ernte";
			this.chkErnte.Size = new System.Drawing.Size(75, 19);
			this.chkErnte.TabIndex = 17;
			this.chkErnte.CheckedChanged += new System.EventHandler(this.chkErnte_CheckedChanged);
			this.chkFreigegeben.Location = new System.Drawing.Point(16, 216);
			this.chkFreigegeben.Name = "chkFreigegeben";
			this.chkFreigegeben.Properties.Caption = "zur Ernte freigegeben";
			this.chkFreigegeben.Size = new System.Drawing.Size(136, 19);
			this.chkFreigegeben.TabIndex = 18;
			this.chkFreigegeben.CheckedChanged += new System.EventHandler(this.chkFreigegeben_CheckedChanged);
			this.chkKronenhoehe.Location = new System.Drawing.Point(16, 240);
			this.chkKronenhoehe.Name = "chkKronenhoehe";
			this.chkKronenhoehe.Properties.Caption = "Änderung Kronenhöhe";
			this.chkKronenhoehe.Size = new System.Drawing.Size(136, 19);
			this.chkKronenhoehe.TabIndex = 19;
			this.chkKronenhoehe.CheckedChanged += new System.EventHandler(this.chkKronenhoehe_CheckedChanged);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			base.ClientSize = new System.Drawing.Size(208, 316);
			this.Controls.Add(this.chkKronenhoehe);
			this.Controls.Add(this.chkFreigegeben);
			this.Controls.Add(this.chkErnte);
			this.Controls.Add(this.chkPflanzenschutz);
			this.Controls.Add(this.chkDuengungen);
			this.Controls.Add(this.chkPflanzungen);
			this.Controls.Add(this.chkBodenbearbeitungen);
			this.Controls.Add(this.chkDateien);
			this.Controls.Add(this.chkNotizen);
			this.Controls.Add(this.chkTermine);
			this.Controls.Add(this.pnlButtons);
			base.Name = "TFormMeinMibelioFilter";
			this.Text = "Filter";
			base.Load += new System.EventHandler(this.formMeinMibelioFilter_Load);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkTermine.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNotizen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDateien.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBodenbearbeitungen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPflanzungen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDuengungen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPflanzenschutz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkErnte.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFreigegeben.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKronenhoehe.Properties)).EndInit();
			base.ResumeLayout(false);

		}

		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult closes a form shown with ShowDialog. F_Filter is not reset
			// here.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void btnSpeichern_Click(object sender, System.EventArgs e)
		{
			// The ticks are already in F_Filter, so OK only ends the dialog with this result.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void formMeinMibelioFilter_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Each box writes straight into F_Filter as soon as it changes. Filter reflects the ticks
		/// even after Cancel, so callers should read it only when the result is OK.
		/// </summary>
		private void chkTermine_CheckedChanged(object sender, System.EventArgs e)
		{
			F_Filter.ShowTermine = chkTermine.Checked;
		}

		private void chkNotizen_CheckedChanged(object sender, System.EventArgs e)
		{
			F_Filter.ShowNotizen = chkNotizen.Checked;
		}

		private void chkDateien_CheckedChanged(object sender, System.EventArgs e)
		{
			F_Filter.ShowDateien = chkDateien.Checked;
		}

		private void chkBodenbearbeitungen_CheckedChanged(object sender, System.EventArgs e)
		{
			F_Filter.ShowBodenbearbeitungen = chkBodenbearbeitungen.Checked;
		}

		private void chkPflanzungen_CheckedChanged(object sender, System.EventArgs e)
		{
			F_Filter.ShowPflanzungen = chkPflanzungen.Checked;
		}

		private void chkDuengungen_CheckedChanged(object sender, System.EventArgs e)
		{
			F_Filter.ShowDuengungen = chkDuengungen.Checked;
		}

		private void chkPflanzenschutz_CheckedChanged(object sender, System.EventArgs e)
		{
			F_Filter.ShowPflanzenschutz = chkPflanzenschutz.Checked;
		}

		private void chkErnte_CheckedChanged(object sender, System.EventArgs e)
		{
			F_Filter.ShowErnte = chkErnte.Checked;
		}

		private void chkFreigegeben_CheckedChanged(object sender, System.EventArgs e)
		{
			F_Filter.ShowFreigegeben = chkFreigegeben.Checked;
		}

		private void chkKronenhoehe_CheckedChanged(object sender, System.EventArgs e)
		{
			F_Filter.ShowKronenhoehe = chkKronenhoehe.Checked;
		}

		/// <summary>
		/// Disposing is true on an explicit Dispose and false from the finalizer, so only the
		/// explicit path touches Components. The base call then disposes the form and its child
		/// controls.
		/// </summary>
		protected override void Dispose(System.Boolean Disposing)
		{
			if (Disposing && Components != null)
				Components.Dispose();
			base.Dispose(Disposing);
		}

		/// <summary>
		/// A fresh form starts with every box clear and F_Filter at its default value, with all ten
		/// flags false, until Filter is assigned.
		/// </summary>
		public TFormMeinMibelioFilter()
		{
			InitializeComponent();
		}
		#endregion
	}
}

namespace UnitCommon
{
	/// <summary>
	/// As a value type it is copied on every assignment, including through Filter. LayoutKind.Auto
	/// lets the runtime order the fields, so the struct cannot be marshalled to native code that
	/// expects a fixed layout.
	/// </summary>
	[Borland.Delphi.TUnitName("UnitCommon")]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	public struct TMeinMibelioFilter
	{
		#region TMeinMibelioFilter
		/// <summary>
		/// Each field is set only by the box of the same suffix, and the dialog gives the flags no
		/// other meaning. Any combination, including all false, passes through unchanged.
		/// </summary>
		public System.Boolean ShowTermine;
		public System.Boolean ShowNotizen;
		public System.Boolean ShowDateien;
		public System.Boolean ShowBodenbearbeitungen;
		public System.Boolean ShowPflanzungen;
		public System.Boolean ShowDuengungen;
		public System.Boolean ShowPflanzenschutz;
		public System.Boolean ShowErnte;
		public System.Boolean ShowFreigegeben;
		public System.Boolean ShowKronenhoehe;
		#endregion
	}
}
