/*
 * Shows a fixed-size dialog where two track bars pick a width for one day and a height for a
 * booking, with a disabled text box that previews the size using today's date. The caller sets
 * DayWidth, BuchungHeight and BreiteText, and reads them back once the save button has set
 * DialogResult to OK. The cancel button sets DialogResult to Cancel instead. Each track bar change
 * resizes the preview straight away.
 */
#pragma warning disable 109
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Borland.Vcl.Units;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.Utils;
using System.Runtime.CompilerServices;
using UnitFormStandard;
using DevExpress.XtraScheduler;
namespace UnitformEinstellungenBuchungenSelect
{
	/// <summary>
	/// Defines the form <c>TFormEinstellungenBuchungenSelect</c>.
	/// </summary>
	[TUnitName("UnitformEinstellungenBuchungenSelect")]
	public partial class TFormEinstellungenBuchungenSelect : TFormStandard
	{
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container Components = null;
		
		private TextEdit txtBeispiel;
		private Panel pnlButtons;
		private SimpleButton btnSpeichern;
		private SimpleButton btnAbbrechen;
		private TrackBarControl tbcWidth;
		private TrackBarControl tbcHeight;
		internal string FBreiteText;
		private Label lBreite;
		private Label Label2;
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormEinstellungenBuchungenSelect));
			this.txtBeispiel = new DevExpress.XtraEditors.TextEdit();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.tbcWidth = new DevExpress.XtraEditors.TrackBarControl();
			this.tbcHeight = new DevExpress.XtraEditors.TrackBarControl();
			this.lBreite = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize) (this.txtBeispiel.Properties)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.tbcWidth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.tbcHeight.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txtBeispiel
			// 
			this.txtBeispiel.EditValue = "Beispiel";
			this.txtBeispiel.Enabled = false;
			this.txtBeispiel.Location = new System.Drawing.Point(8, 136);
			this.txtBeispiel.Name = "txtBeispiel";
			this.txtBeispiel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.txtBeispiel.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txtBeispiel.Properties.AutoHeight = false;
			this.txtBeispiel.Size = new System.Drawing.Size(48, 24);
			this.txtBeispiel.TabIndex = 0;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnSpeichern);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 223);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(370, 40);
			this.pnlButtons.TabIndex = 2;
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnSpeichern.Image = (System.Drawing.Image) resources.GetObject("btnSpeichern.Image");
			this.btnSpeichern.Location = new System.Drawing.Point(170, 3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnAbbrechen.Image = (System.Drawing.Image) resources.GetObject("btnAbbrechen.Image");
			this.btnAbbrechen.Location = new System.Drawing.Point(274, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// tbcWidth
			// 
			this.tbcWidth.EditValue = ((byte) (40));
			this.tbcWidth.Location = new System.Drawing.Point(0, 168);
			this.tbcWidth.Name = "tbcWidth";
			this.tbcWidth.Properties.AutoSize = false;
			this.tbcWidth.Properties.Maximum = 300;
			this.tbcWidth.Properties.Minimum = 40;
			this.tbcWidth.Size = new System.Drawing.Size(320, 32);
			this.tbcWidth.TabIndex = 3;
			this.tbcWidth.Value = 40;
			this.tbcWidth.EditValueChanged += new System.EventHandler(this.tbcWidth_EditValueChanged);
			// 
			// tbcHeight
			// 
			this.tbcHeight.EditValue = ((byte) (24));
			this.tbcHeight.Location = new System.Drawing.Point(320, 48);
			this.tbcHeight.Name = "tbcHeight";
			this.tbcHeight.Properties.AutoSize = false;
			this.tbcHeight.Properties.Maximum = 150;
			this.tbcHeight.Properties.Minimum = 24;
			this.tbcHeight.Properties.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbcHeight.Size = new System.Drawing.Size(32, 160);
			this.tbcHeight.TabIndex = 4;
			this.tbcHeight.Value = 24;
			this.tbcHeight.EditValueChanged += new System.EventHandler(this.tbcHeight_EditValueChanged);
			// 
			// lBreite
			// 
			this.lBreite.Location = new System.Drawing.Point(8, 200);
			this.lBreite.Name = "lBreite";
			this.lBreite.Size = new System.Drawing.Size(304, 16);
			this.lBreite.TabIndex = 5;
			this.lBreite.Text = "Breite für einen Tag";
			this.lBreite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(312, 8);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(56, 32);
			this.Label2.TabIndex = 6;
			this.Label2.Text = "Höhe Buchung";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TFormEinstellungenBuchungenSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(370, 263);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.lBreite);
			this.Controls.Add(this.tbcHeight);
			this.Controls.Add(this.tbcWidth);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.txtBeispiel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormEinstellungenBuchungenSelect";
			this.Text = "Zoom Einstellungen";
			this.Load += new System.EventHandler(this.formEinstellungenBuchungenSelect_Load);
			((System.ComponentModel.ISupportInitialize) (this.txtBeispiel.Properties)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.tbcWidth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.tbcHeight.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="Disposing">Whether the resources are being freed already.</param>
		protected override void Dispose(bool Disposing)
		{
			if( Disposing && Components != null )
				Components.Dispose();
			base.Dispose (Disposing);
		}
		
		internal void SetWidth(int newval) {
			tbcWidth.Value = newval;
		}
		
		internal int GetWidth() {
			int result = tbcWidth.Value;
			return result;
		}
		
		internal void SetHeight(int newval) {
			tbcHeight.Value = newval;
		}
		
		internal int GetHeight() {
			int result = tbcHeight.Value;
			return result;
		}
		
		/// <summary>
		/// Keeps the text in FBreiteText as well, so the BreiteText getter returns it without
		/// reading the label.
		/// </summary>
		internal void SetBreiteText(string newVal) {
			lBreite.Text = newVal;
			FBreiteText = newVal;
		}
		
		public TFormEinstellungenBuchungenSelect() : base() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Starts both track bars at their minimums, 40 for width and 24 for height.
			SetWidth(tbcWidth.Properties.Minimum);
			SetHeight(tbcHeight.Properties.Minimum);
		}
		
		static TFormEinstellungenBuchungenSelect() {
		}
		
		/// <summary>
		/// These properties read and write the track bar values directly, so they hold no copy of
		/// their own.
		/// </summary>
		[Browsable(false)]
		public int DayWidth {get {return GetWidth();} set {SetWidth(value);}}
		[Browsable(false)]
		public int BuchungHeight {get {return GetHeight();} set {SetHeight(value);}}
		[Browsable(false)]
		public string BreiteText {get {return FBreiteText;} set {SetBreiteText(value);}}
		private void tbcHeight_EditValueChanged(object sender, System.EventArgs e)
		{
			txtBeispiel.Height = tbcHeight.Value;
			// Keeps the preview's bottom edge on the top of the width track bar, which sits at y
			// 168. For example, a height of 50 puts the preview's top at 118.
			txtBeispiel.Top = tbcWidth.Top - txtBeispiel.Height;
		}

		private void formEinstellungenBuchungenSelect_Load(object sender, System.EventArgs e)
		{
			// Replaces the designer text "Beispiel" with the day and month, such as "05.03.".
			txtBeispiel.Text = SysUtils.FormatDateTime("dd.mm.", DateUtils.Today());
		}

		private void tbcWidth_EditValueChanged(object sender, System.EventArgs e)
		{
			// The preview width follows the slider within its range of 40 to 300.
			txtBeispiel.Width = tbcWidth.Value;
		}

		private void btnSpeichern_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
	}
}
