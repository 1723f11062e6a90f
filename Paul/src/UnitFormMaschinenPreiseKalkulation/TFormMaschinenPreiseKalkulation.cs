/*
 * Builds a fixed-size dialog whose right-hand panel stacks four docked groups of masked numeric
 * editors for purchase data, yearly use, yearly costs and hourly costs, while the left panel holds
 * no controls. The constructor runs InitializeComponent, and the close button ends a modal showing
 * by setting DialogResult to OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Borland.Delphi;
using System.Windows.Forms;
using Borland.Delphi.System;
using UnitFormStandard;
using Borland.Delphi.Units;

namespace UnitFormMaschinenPreiseKalkulation
{
	/// <summary>
	/// Summary description for UnitFormMaschinenPreiseKalkulation.
	/// </summary>
	[TUnitName("UnitFormMaschinenPreiseKalkulation")]
	public class TFormMaschinenPreiseKalkulation : TFormStandard
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private Container Components;
		DevExpress.XtraEditors.PanelControl PanelControl1;
		DevExpress.XtraEditors.PanelControl PanelControl2;
		DevExpress.XtraEditors.PanelControl PanelControl3;
		Label Label1;
		Label Label2;
		DevExpress.XtraEditors.TextEdit txtKaufpreis;
		Label Label3;
		Label Label4;
		Label Label5;
		DevExpress.XtraEditors.GroupControl GroupControl1;
		/// <summary>
		/// Spin editor limited to values from 1700 to 3000, starting at 1700 and shown with a
		/// four-digit mask.
		/// </summary>
		DevExpress.XtraEditors.SpinEdit spnKaufjahr;
		DevExpress.XtraEditors.TextEdit txtNutzungsdauer;
		DevExpress.XtraEditors.TextEdit txtZins;
		DevExpress.XtraEditors.TextEdit txtRestwert;
		DevExpress.XtraEditors.GroupControl GroupControl2;
		Label Label6;
		DevExpress.XtraEditors.TextEdit txtEinsatzJahrHA;
		DevExpress.XtraEditors.TextEdit txtEinsatzJahrStunden;
		Label Label7;
		DevExpress.XtraEditors.GroupControl GroupControl3;
		DevExpress.XtraEditors.TextEdit txtSteuer;
		Label Label8;
		DevExpress.XtraEditors.TextEdit txtVersicherung;
		Label Label9;
		DevExpress.XtraEditors.TextEdit txtUnterbringung;
		Label Label10;
		DevExpress.XtraEditors.TextEdit txtReparaturkosten;
		Label Label11;
		DevExpress.XtraEditors.GroupControl GroupControl4;
		DevExpress.XtraEditors.TextEdit txtTreibstoff;
		Label Label12;
		DevExpress.XtraEditors.TextEdit txtSchmierstoffe;
		Label Label13;
		DevExpress.XtraEditors.SimpleButton btnSchliessen;

		#region Vom Designer generierter Code
        
		/// <summary>
		/// Each BeginInit and SuspendLayout here is paired with EndInit and ResumeLayout at the
		/// end, so layout is applied once after all properties are set.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormMaschinenPreiseKalkulation));
			this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnSchliessen = new DevExpress.XtraEditors.SimpleButton();
			this.PanelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.PanelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.GroupControl4 = new DevExpress.XtraEditors.GroupControl();
			this.txtSchmierstoffe = new DevExpress.XtraEditors.TextEdit();
			this.Label13 = new System.Windows.Forms.Label();
			this.txtTreibstoff = new DevExpress.XtraEditors.TextEdit();
			this.Label12 = new System.Windows.Forms.Label();
			this.GroupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.txtReparaturkosten = new DevExpress.XtraEditors.TextEdit();
			this.Label11 = new System.Windows.Forms.Label();
			this.txtUnterbringung = new DevExpress.XtraEditors.TextEdit();
			this.Label10 = new System.Windows.Forms.Label();
			this.txtVersicherung = new DevExpress.XtraEditors.TextEdit();
			this.Label9 = new System.Windows.Forms.Label();
			this.txtSteuer = new DevExpress.XtraEditors.TextEdit();
			this.Label8 = new System.Windows.Forms.Label();
			this.GroupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.txtEinsatzJahrStunden = new DevExpress.XtraEditors.TextEdit();
			this.Label7 = new System.Windows.Forms.Label();
			this.txtEinsatzJahrHA = new DevExpress.XtraEditors.TextEdit();
			this.Label6 = new System.Windows.Forms.Label();
			this.GroupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.txtRestwert = new DevExpress.XtraEditors.TextEdit();
			this.txtZins = new DevExpress.XtraEditors.TextEdit();
			this.txtNutzungsdauer = new DevExpress.XtraEditors.TextEdit();
			this.txtKaufpreis = new DevExpress.XtraEditors.TextEdit();
			this.spnKaufjahr = new DevExpress.XtraEditors.SpinEdit();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).BeginInit();
			this.PanelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelControl3)).BeginInit();
			this.PanelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl4)).BeginInit();
			this.GroupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSchmierstoffe.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreibstoff.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl3)).BeginInit();
			this.GroupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtReparaturkosten.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnterbringung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVersicherung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSteuer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).BeginInit();
			this.GroupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEinsatzJahrStunden.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEinsatzJahrHA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).BeginInit();
			this.GroupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtRestwert.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZins.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNutzungsdauer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKaufpreis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnKaufjahr.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelControl1
			// 
			this.PanelControl1.Controls.Add(this.btnSchliessen);
			this.PanelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PanelControl1.Location = new System.Drawing.Point(0, 454);
			this.PanelControl1.Name = "PanelControl1";
			this.PanelControl1.Size = new System.Drawing.Size(482, 42);
			this.PanelControl1.TabIndex = 0;
			this.PanelControl1.Text = "PanelControl1";
			// 
			// btnSchliessen
			// 
			this.btnSchliessen.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnSchliessen.Image = ((System.Drawing.Image)(resources.GetObject("btnSchliessen.Image")));
			this.btnSchliessen.Location = new System.Drawing.Point(383, 4);
			this.btnSchliessen.Name = "btnSchliessen";
			this.btnSchliessen.Size = new System.Drawing.Size(96, 32);
			this.btnSchliessen.TabIndex = 6;
			this.btnSchliessen.Text = "&Schließen";
			this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
			// 
			// PanelControl2
			// 
			this.PanelControl2.Dock = System.Windows.Forms.DockStyle.Left;
			this.PanelControl2.Location = new System.Drawing.Point(0, 0);
			this.PanelControl2.Name = "PanelControl2";
			this.PanelControl2.Size = new System.Drawing.Size(246, 454);
			this.PanelControl2.TabIndex = 1;
			this.PanelControl2.Text = "PanelControl2";
			// 
			// PanelControl3
			// 
			this.PanelControl3.Controls.Add(this.GroupControl4);
			this.PanelControl3.Controls.Add(this.GroupControl3);
			this.PanelControl3.Controls.Add(this.GroupControl2);
			this.PanelControl3.Controls.Add(this.GroupControl1);
			this.PanelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelControl3.Location = new System.Drawing.Point(246, 0);
			this.PanelControl3.Name = "PanelControl3";
			this.PanelControl3.Size = new System.Drawing.Size(236, 454);
			this.PanelControl3.TabIndex = 2;
			this.PanelControl3.Text = "PanelControl3";
			// 
			// GroupControl4
			// 
			this.GroupControl4.Controls.Add(this.txtSchmierstoffe);
			this.GroupControl4.Controls.Add(this.Label13);
			this.GroupControl4.Controls.Add(this.txtTreibstoff);
			this.GroupControl4.Controls.Add(this.Label12);
			this.GroupControl4.Dock = System.Windows.Forms.DockStyle.Top;
			this.GroupControl4.Location = new System.Drawing.Point(2, 366);
			this.GroupControl4.Name = "GroupControl4";
			this.GroupControl4.Size = new System.Drawing.Size(232, 80);
			this.GroupControl4.TabIndex = 11;
			this.GroupControl4.Text = "Kosten/Stunde";
			// 
			// txtSchmierstoffe
			// 
			this.txtSchmierstoffe.Location = new System.Drawing.Point(112, 48);
			this.txtSchmierstoffe.Name = "txtSchmierstoffe";
			this.txtSchmierstoffe.Properties.Appearance.Options.UseTextOptions = true;
			this.txtSchmierstoffe.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtSchmierstoffe.Properties.Mask.EditMask = "######0.00";
			this.txtSchmierstoffe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtSchmierstoffe.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtSchmierstoffe.Size = new System.Drawing.Size(96, 20);
			this.txtSchmierstoffe.TabIndex = 18;
			// 
			// Label13
			// 
			this.Label13.Location = new System.Drawing.Point(8, 48);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(100, 15);
			this.Label13.TabIndex = 17;
			this.Label13.Text = "Schmierstoffe:";
			// 
			// txtTreibstoff
			// 
			this.txtTreibstoff.Location = new System.Drawing.Point(112, 24);
			this.txtTreibstoff.Name = "txtTreibstoff";
			this.txtTreibstoff.Properties.Appearance.Options.UseTextOptions = true;
			this.txtTreibstoff.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtTreibstoff.Properties.Mask.EditMask = "######0.00";
			this.txtTreibstoff.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtTreibstoff.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtTreibstoff.Size = new System.Drawing.Size(96, 20);
			this.txtTreibstoff.TabIndex = 16;
			// 
			// Label12
			// 
			this.Label12.Location = new System.Drawing.Point(8, 24);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(100, 15);
			this.Label12.TabIndex = 15;
			this.Label12.Text = "Treibstoff:";
			// 
			// GroupControl3
			// 
			this.GroupControl3.Controls.Add(this.txtReparaturkosten);
			this.GroupControl3.Controls.Add(this.Label11);
			this.GroupControl3.Controls.Add(this.txtUnterbringung);
			this.GroupControl3.Controls.Add(this.Label10);
			this.GroupControl3.Controls.Add(this.txtVersicherung);
			this.GroupControl3.Controls.Add(this.Label9);
			this.GroupControl3.Controls.Add(this.txtSteuer);
			this.GroupControl3.Controls.Add(this.Label8);
			this.GroupControl3.Dock = System.Windows.Forms.DockStyle.Top;
			this.GroupControl3.Location = new System.Drawing.Point(2, 239);
			this.GroupControl3.Name = "GroupControl3";
			this.GroupControl3.Size = new System.Drawing.Size(232, 127);
			this.GroupControl3.TabIndex = 10;
			this.GroupControl3.Text = "Kosten/Jahr";
			// 
			// txtReparaturkosten
			// 
			this.txtReparaturkosten.Location = new System.Drawing.Point(112, 96);
			this.txtReparaturkosten.Name = "txtReparaturkosten";
			this.txtReparaturkosten.Properties.Appearance.Options.UseTextOptions = true;
			this.txtReparaturkosten.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtReparaturkosten.Properties.Mask.EditMask = "######0.00";
			this.txtReparaturkosten.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtReparaturkosten.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtReparaturkosten.Size = new System.Drawing.Size(96, 20);
			this.txtReparaturkosten.TabIndex = 20;
			// 
			// Label11
			// 
			this.Label11.Location = new System.Drawing.Point(8, 96);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(100, 15);
			this.Label11.TabIndex = 19;
			this.Label11.Text = "Reparaturkosten:";
			// 
			// txtUnterbringung
			// 
			this.txtUnterbringung.Location = new System.Drawing.Point(112, 72);
			this.txtUnterbringung.Name = "txtUnterbringung";
			this.txtUnterbringung.Properties.Appearance.Options.UseTextOptions = true;
			this.txtUnterbringung.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtUnterbringung.Properties.Mask.EditMask = "######0.00";
			this.txtUnterbringung.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtUnterbringung.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtUnterbringung.Size = new System.Drawing.Size(96, 20);
			this.txtUnterbringung.TabIndex = 18;
			// 
			// Label10
			// 
			this.Label10.Location = new System.Drawing.Point(8, 72);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(100, 15);
			this.Label10.TabIndex = 17;
			this.Label10.Text = "Unterbringung:";
			// 
			// txtVersicherung
			// 
			this.txtVersicherung.Location = new System.Drawing.Point(112, 48);
			this.txtVersicherung.Name = "txtVersicherung";
			this.txtVersicherung.Properties.Appearance.Options.UseTextOptions = true;
			this.txtVersicherung.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtVersicherung.Properties.Mask.EditMask = "######0.00";
			this.txtVersicherung.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtVersicherung.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtVersicherung.Size = new System.Drawing.Size(96, 20);
			this.txtVersicherung.TabIndex = 16;
			// 
			// Label9
			// 
			this.Label9.Location = new System.Drawing.Point(8, 48);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(100, 15);
			this.Label9.TabIndex = 15;
			this.Label9.Text = "Versicherung:";
			// 
			// txtSteuer
			// 
			this.txtSteuer.Location = new System.Drawing.Point(112, 24);
			this.txtSteuer.Name = "txtSteuer";
			this.txtSteuer.Properties.Appearance.Options.UseTextOptions = true;
			this.txtSteuer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtSteuer.Properties.Mask.EditMask = "######0.00";
			this.txtSteuer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtSteuer.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtSteuer.Size = new System.Drawing.Size(96, 20);
			this.txtSteuer.TabIndex = 14;
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(8, 24);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(100, 15);
			this.Label8.TabIndex = 13;
			this.Label8.Text = "Steuer:";
			// 
			// GroupControl2
			// 
			this.GroupControl2.Controls.Add(this.txtEinsatzJahrStunden);
			this.GroupControl2.Controls.Add(this.Label7);
			this.GroupControl2.Controls.Add(this.txtEinsatzJahrHA);
			this.GroupControl2.Controls.Add(this.Label6);
			this.GroupControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.GroupControl2.Location = new System.Drawing.Point(2, 153);
			this.GroupControl2.Name = "GroupControl2";
			this.GroupControl2.Size = new System.Drawing.Size(232, 86);
			this.GroupControl2.TabIndex = 9;
			this.GroupControl2.Text = "Einsatz / Jahr";
			// 
			// txtEinsatzJahrStunden
			// 
			this.txtEinsatzJahrStunden.Location = new System.Drawing.Point(112, 48);
			this.txtEinsatzJahrStunden.Name = "txtEinsatzJahrStunden";
			this.txtEinsatzJahrStunden.Properties.Appearance.Options.UseTextOptions = true;
			this.txtEinsatzJahrStunden.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtEinsatzJahrStunden.Properties.Mask.EditMask = "######0.00";
			this.txtEinsatzJahrStunden.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtEinsatzJahrStunden.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtEinsatzJahrStunden.Size = new System.Drawing.Size(96, 20);
			this.txtEinsatzJahrStunden.TabIndex = 12;
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(8, 48);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(100, 15);
			this.Label7.TabIndex = 11;
			this.Label7.Text = "Stunden:";
			// 
			// txtEinsatzJahrHA
			// 
			this.txtEinsatzJahrHA.Location = new System.Drawing.Point(112, 24);
			this.txtEinsatzJahrHA.Name = "txtEinsatzJahrHA";
			this.txtEinsatzJahrHA.Properties.Appearance.Options.UseTextOptions = true;
			this.txtEinsatzJahrHA.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtEinsatzJahrHA.Properties.Mask.EditMask = "######0.00";
			this.txtEinsatzJahrHA.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtEinsatzJahrHA.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtEinsatzJahrHA.Size = new System.Drawing.Size(96, 20);
			this.txtEinsatzJahrHA.TabIndex = 10;
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(8, 24);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(100, 15);
			this.Label6.TabIndex = 7;
			this.Label6.Text = "ha:";
			// 
			// GroupControl1
			// 
			this.GroupControl1.Controls.Add(this.txtRestwert);
			this.GroupControl1.Controls.Add(this.txtZins);
			this.GroupControl1.Controls.Add(this.txtNutzungsdauer);
			this.GroupControl1.Controls.Add(this.txtKaufpreis);
			this.GroupControl1.Controls.Add(this.spnKaufjahr);
			this.GroupControl1.Controls.Add(this.Label1);
			this.GroupControl1.Controls.Add(this.Label2);
			this.GroupControl1.Controls.Add(this.Label3);
			this.GroupControl1.Controls.Add(this.Label4);
			this.GroupControl1.Controls.Add(this.Label5);
			this.GroupControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.GroupControl1.Location = new System.Drawing.Point(2, 2);
			this.GroupControl1.Name = "GroupControl1";
			this.GroupControl1.Size = new System.Drawing.Size(232, 151);
			this.GroupControl1.TabIndex = 8;
			this.GroupControl1.Text = "Eingabewerte";
			// 
			// txtRestwert
			// 
			this.txtRestwert.Location = new System.Drawing.Point(112, 120);
			this.txtRestwert.Name = "txtRestwert";
			this.txtRestwert.Properties.Appearance.Options.UseTextOptions = true;
			this.txtRestwert.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtRestwert.Properties.Mask.EditMask = "#########0.00";
			this.txtRestwert.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtRestwert.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtRestwert.Size = new System.Drawing.Size(96, 20);
			this.txtRestwert.TabIndex = 11;
			// 
			// txtZins
			// 
			this.txtZins.Location = new System.Drawing.Point(112, 96);
			this.txtZins.Name = "txtZins";
			this.txtZins.Properties.Appearance.Options.UseTextOptions = true;
			this.txtZins.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtZins.Properties.Mask.EditMask = "###0.00";
			this.txtZins.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtZins.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtZins.Size = new System.Drawing.Size(96, 20);
			this.txtZins.TabIndex = 10;
			// 
			// txtNutzungsdauer
			// 
			this.txtNutzungsdauer.Location = new System.Drawing.Point(112, 72);
			this.txtNutzungsdauer.Name = "txtNutzungsdauer";
			this.txtNutzungsdauer.Properties.Appearance.Options.UseTextOptions = true;
			this.txtNutzungsdauer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtNutzungsdauer.Properties.Mask.EditMask = "#########0";
			this.txtNutzungsdauer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtNutzungsdauer.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtNutzungsdauer.Size = new System.Drawing.Size(96, 20);
			this.txtNutzungsdauer.TabIndex = 9;
			// 
			// txtKaufpreis
			// 
			this.txtKaufpreis.Location = new System.Drawing.Point(112, 48);
			this.txtKaufpreis.Name = "txtKaufpreis";
			this.txtKaufpreis.Properties.Appearance.Options.UseTextOptions = true;
			this.txtKaufpreis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtKaufpreis.Properties.Mask.EditMask = "#########0.00";
			this.txtKaufpreis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtKaufpreis.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtKaufpreis.Size = new System.Drawing.Size(96, 20);
			this.txtKaufpreis.TabIndex = 8;
			// 
			// spnKaufjahr
			// 
			this.spnKaufjahr.EditValue = new System.Decimal(new int[] {
            1700,
            0,
            0,
            0});
			this.spnKaufjahr.Location = new System.Drawing.Point(112, 24);
			this.spnKaufjahr.Name = "spnKaufjahr";
			this.spnKaufjahr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnKaufjahr.Properties.Mask.EditMask = "0000";
			this.spnKaufjahr.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spnKaufjahr.Properties.MaxValue = new System.Decimal(new int[] {
            3000,
            0,
            0,
            0});
			this.spnKaufjahr.Properties.MinValue = new System.Decimal(new int[] {
            1700,
            0,
            0,
            0});
			this.spnKaufjahr.Size = new System.Drawing.Size(96, 20);
			this.spnKaufjahr.TabIndex = 7;
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(8, 24);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 19);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Kaufjahr:";
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(8, 48);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100, 19);
			this.Label2.TabIndex = 2;
			this.Label2.Text = "Kaufpreis:";
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(8, 72);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(100, 19);
			this.Label3.TabIndex = 4;
			this.Label3.Text = "Nutzungsdauer:";
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(8, 96);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(100, 19);
			this.Label4.TabIndex = 5;
			this.Label4.Text = "Zins %:";
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(8, 120);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(100, 15);
			this.Label5.TabIndex = 6;
			this.Label5.Text = "Restwert:";
			// 
			// TFormMaschinenPreiseKalkulation
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(482, 496);
			this.Controls.Add(this.PanelControl3);
			this.Controls.Add(this.PanelControl2);
			this.Controls.Add(this.PanelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormMaschinenPreiseKalkulation";
			this.Text = "Maschinen - Preise";
			((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).EndInit();
			this.PanelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PanelControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelControl3)).EndInit();
			this.PanelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GroupControl4)).EndInit();
			this.GroupControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtSchmierstoffe.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTreibstoff.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl3)).EndInit();
			this.GroupControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtReparaturkosten.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnterbringung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVersicherung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSteuer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).EndInit();
			this.GroupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtEinsatzJahrStunden.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEinsatzJahrHA.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).EndInit();
			this.GroupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtRestwert.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZins.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNutzungsdauer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKaufpreis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnKaufjahr.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void btnSchliessen_Click(object sender, EventArgs e)
		{
			// When the form was opened with ShowDialog, setting DialogResult closes it and returns
			// OK to the caller.
			DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool Disposing)
		{
			// The container is disposed only on an explicit Dispose call, not from a finalizer.
			if ( ( Disposing ) && (Components != null) )
			   Components.Dispose();
			base.Dispose(Disposing);
		}

		public TFormMaschinenPreiseKalkulation()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
	}
}
