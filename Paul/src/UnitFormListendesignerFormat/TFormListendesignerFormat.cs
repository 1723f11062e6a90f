/*
 * A dialog for editing one list column: its heading, a display format for the column's data type,
 * and a value filter. The caller passes a TFormatType to the constructor. That type decides which
 * format tab is shown and which filter editors appear. The typed properties (StringFormat,
 * DezimalFormat, DateFormat and so on) read and write the controls directly, while the filter
 * lives in the TFilter held in F_Filter. SetFilterValues copies editor contents into F_Filter.
 * SetValues copies F_Filter back into the editors while F_SuspendEditValueChanged is set, so those
 * copies do not echo back. Speichern and Abbrechen only set DialogResult, and the caller reads the
 * properties afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Borland.Delphi.Units;
using UnitCommon.Units;
using UnitFormListendesignerFormat.Units;
using UnitListendesigner;

namespace UnitFormListendesignerFormat
{
    /// <summary>
    /// Zusammenfassung für TFormListendesignerFormat.
    /// </summary>
    public class TFormListendesignerFormat : UnitFormStandard.TFormStandard
{
		/// <summary>
		/// Container for designer components; Dispose disposes it when it is not null.
		/// </summary>
		private System.ComponentModel.Container Components = null;
    private Panel pnlButtons;
    private DevExpress.XtraEditors.SimpleButton btnSpeichern;
    private DevExpress.XtraEditors.SimpleButton btnSchliessen;
    private DevExpress.XtraTab.XtraTabPage tpIntegerFormat;
    private DevExpress.XtraTab.XtraTabPage tpBoolFormat;
    private Label Label1;
    private DevExpress.XtraEditors.SpinEdit spnTextLaenge;
    private Label Label2;
    private DevExpress.XtraEditors.SpinEdit spnDecimalStellen;
    private Label Label3;
    private DevExpress.XtraEditors.SpinEdit spnDecimalNachkommastellen;
    private DevExpress.XtraEditors.CheckEdit chkDecimalTausendertrennzeichen;
    private DevExpress.XtraEditors.CheckEdit chkDecimalFuehrendeNullen;
    private DevExpress.XtraEditors.SpinEdit spnIntegerStellen;
    private Label Label4;
    private DevExpress.XtraEditors.CheckEdit chkIntegerFuehrendeNullen;
    private Label Label5;
    private Label Label6;
    private DevExpress.XtraEditors.TextEdit txtBoolWahr;
    private DevExpress.XtraEditors.TextEdit txtBoolUnwahr;
    /// <summary>
    /// Holds the heading/filter page plus one page per format type. The FormatType setter hides
    /// every format page except the one for the current type. The heading/filter page is never
    /// hidden.
    /// </summary>
    private DevExpress.XtraTab.XtraTabControl tpFormat;
    private DevExpress.XtraTab.XtraTabPage tpStringFormat;
    private DevExpress.XtraTab.XtraTabPage tpDecimalFormat;
    private DevExpress.XtraTab.XtraTabPage tpDateTimeFormat;
    private DevExpress.XtraEditors.GroupControl gcDatum;
    private DevExpress.XtraEditors.GroupControl gcUhrzeit;
    private DevExpress.XtraEditors.CheckEdit chkUhrzeitSekunden;
    private DevExpress.XtraEditors.PanelControl PanelControl1;
    private DevExpress.XtraEditors.PanelControl PanelControl2;
    private RadioButton rbDatumMonatZahl;
    private RadioButton rbDatumMonatAusschreiben;
    private RadioButton rbDatumJahrZweistellig;
    private RadioButton rbdatumJahrVierstellig;
    private DevExpress.XtraTab.XtraTabPage tpUeberschrift;
    private Label Label7;
    private DevExpress.XtraEditors.TextEdit txtUeberschrift;
    private Label Label8;
    /// <summary>
    /// Filter type chooser. Its item position is cast directly to and from TFilterType in
    /// cboFilterType_EditValueChanged and SetValues, so each item's index must equal the numeric
    /// value of the matching TFilterType.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit cboFilterType;
    private Label Label9;
    /// <summary>
    /// txtFilterIstGleich, rgFilterIstGleich, deFilterIstGleich, txtFilterVon and deFilterVon all
    /// sit at one spot. txtFilterBis, deFilterBis and teFilterIstGleich overlap at another. The
    /// conditions in SetFilterVisible make each overlapping set mutually exclusive, so at most one
    /// of them shows at a time.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit txtFilterIstGleich;
    private DevExpress.XtraEditors.RadioGroup rgFilterIstGleich;
    private DevExpress.XtraEditors.DateEdit deFilterIstGleich;
    private DevExpress.XtraEditors.TimeEdit teFilterIstGleich;
    private DevExpress.XtraEditors.TextEdit txtFilterVon;
    private Label lUnd;
    private DevExpress.XtraEditors.TextEdit txtFilterBis;
    /// <summary>
    /// For the date-time format a bound shows both a date editor and a time editor on separate
    /// rows. SetFilterValues joins them into one value.
    /// </summary>
    private DevExpress.XtraEditors.DateEdit deFilterVon;
    private DevExpress.XtraEditors.DateEdit deFilterBis;
    private DevExpress.XtraEditors.TimeEdit teFilterVon;
    private DevExpress.XtraEditors.TimeEdit teFilterBis;

    /// <summary>
    /// Builds the control tree. Each BeginInit and SuspendLayout at the start is matched by an
    /// EndInit and ResumeLayout at the end. Each filter editor gets its start value before its
    /// EditValueChanged handler is attached, so no handler runs here, before the constructor has
    /// created F_Filter. Every filter value editor shares deFilterVon_EditValueChanged; only
    /// cboFilterType has its own handler.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormListendesignerFormat));
      pnlButtons = new Panel();
      btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
      btnSchliessen = new DevExpress.XtraEditors.SimpleButton();
      tpFormat = new DevExpress.XtraTab.XtraTabControl();
      tpUeberschrift = new DevExpress.XtraTab.XtraTabPage();
      teFilterBis = new DevExpress.XtraEditors.TimeEdit();
      teFilterVon = new DevExpress.XtraEditors.TimeEdit();
      deFilterBis = new DevExpress.XtraEditors.DateEdit();
      deFilterVon = new DevExpress.XtraEditors.DateEdit();
      txtFilterBis = new DevExpress.XtraEditors.TextEdit();
      lUnd = new Label();
      txtFilterVon = new DevExpress.XtraEditors.TextEdit();
      teFilterIstGleich = new DevExpress.XtraEditors.TimeEdit();
      deFilterIstGleich = new DevExpress.XtraEditors.DateEdit();
      rgFilterIstGleich = new DevExpress.XtraEditors.RadioGroup();
      txtFilterIstGleich = new DevExpress.XtraEditors.TextEdit();
      Label9 = new Label();
      cboFilterType = new DevExpress.XtraEditors.ComboBoxEdit();
      Label8 = new Label();
      txtUeberschrift = new DevExpress.XtraEditors.TextEdit();
      Label7 = new Label();
      tpStringFormat = new DevExpress.XtraTab.XtraTabPage();
      spnTextLaenge = new DevExpress.XtraEditors.SpinEdit();
      Label1 = new Label();
      tpDecimalFormat = new DevExpress.XtraTab.XtraTabPage();
      chkDecimalFuehrendeNullen = new DevExpress.XtraEditors.CheckEdit();
      chkDecimalTausendertrennzeichen = new DevExpress.XtraEditors.CheckEdit();
      spnDecimalNachkommastellen = new DevExpress.XtraEditors.SpinEdit();
      Label3 = new Label();
      spnDecimalStellen = new DevExpress.XtraEditors.SpinEdit();
      Label2 = new Label();
      tpIntegerFormat = new DevExpress.XtraTab.XtraTabPage();
      chkIntegerFuehrendeNullen = new DevExpress.XtraEditors.CheckEdit();
      spnIntegerStellen = new DevExpress.XtraEditors.SpinEdit();
      Label4 = new Label();
      tpBoolFormat = new DevExpress.XtraTab.XtraTabPage();
      txtBoolUnwahr = new DevExpress.XtraEditors.TextEdit();
      txtBoolWahr = new DevExpress.XtraEditors.TextEdit();
      Label6 = new Label();
      Label5 = new Label();
      tpDateTimeFormat = new DevExpress.XtraTab.XtraTabPage();
      gcUhrzeit = new DevExpress.XtraEditors.GroupControl();
      chkUhrzeitSekunden = new DevExpress.XtraEditors.CheckEdit();
      gcDatum = new DevExpress.XtraEditors.GroupControl();
      PanelControl2 = new DevExpress.XtraEditors.PanelControl();
      rbdatumJahrVierstellig = new RadioButton();
      rbDatumJahrZweistellig = new RadioButton();
      PanelControl1 = new DevExpress.XtraEditors.PanelControl();
      rbDatumMonatAusschreiben = new RadioButton();
      rbDatumMonatZahl = new RadioButton();
      pnlButtons.SuspendLayout();
      ((ISupportInitialize)tpFormat).BeginInit();
      tpFormat.SuspendLayout();
      tpUeberschrift.SuspendLayout();
      ((ISupportInitialize)teFilterBis.Properties).BeginInit();
      ((ISupportInitialize)teFilterVon.Properties).BeginInit();
      ((ISupportInitialize)deFilterBis.Properties).BeginInit();
      ((ISupportInitialize)deFilterVon.Properties).BeginInit();
      ((ISupportInitialize)txtFilterBis.Properties).BeginInit();
      ((ISupportInitialize)txtFilterVon.Properties).BeginInit();
      ((ISupportInitialize)teFilterIstGleich.Properties).BeginInit();
      ((ISupportInitialize)deFilterIstGleich.Properties).BeginInit();
      ((ISupportInitialize)rgFilterIstGleich.Properties).BeginInit();
      ((ISupportInitialize)txtFilterIstGleich.Properties).BeginInit();
      ((ISupportInitialize)cboFilterType.Properties).BeginInit();
      ((ISupportInitialize)txtUeberschrift.Properties).BeginInit();
      tpStringFormat.SuspendLayout();
      ((ISupportInitialize)spnTextLaenge.Properties).BeginInit();
      tpDecimalFormat.SuspendLayout();
      ((ISupportInitialize)chkDecimalFuehrendeNullen.Properties).BeginInit();
      ((ISupportInitialize)chkDecimalTausendertrennzeichen.Properties).BeginInit();
      ((ISupportInitialize)spnDecimalNachkommastellen.Properties).BeginInit();
      ((ISupportInitialize)spnDecimalStellen.Properties).BeginInit();
      tpIntegerFormat.SuspendLayout();
      ((ISupportInitialize)chkIntegerFuehrendeNullen.Properties).BeginInit();
      ((ISupportInitialize)spnIntegerStellen.Properties).BeginInit();
      tpBoolFormat.SuspendLayout();
      ((ISupportInitialize)txtBoolUnwahr.Properties).BeginInit();
      ((ISupportInitialize)txtBoolWahr.Properties).BeginInit();
      tpDateTimeFormat.SuspendLayout();
      ((ISupportInitialize)gcUhrzeit).BeginInit();
      gcUhrzeit.SuspendLayout();
      ((ISupportInitialize)chkUhrzeitSekunden.Properties).BeginInit();
      ((ISupportInitialize)gcDatum).BeginInit();
      gcDatum.SuspendLayout();
      ((ISupportInitialize)PanelControl2).BeginInit();
      PanelControl2.SuspendLayout();
      ((ISupportInitialize)PanelControl1).BeginInit();
      PanelControl1.SuspendLayout();
      SuspendLayout();
      //
      // pnlButtons
      //
      pnlButtons.Controls.Add(btnSpeichern);
      pnlButtons.Controls.Add(btnSchliessen);
      pnlButtons.Dock = DockStyle.Bottom;
      pnlButtons.Location = new Point(0, 134);
      pnlButtons.Name = "pnlButtons";
      pnlButtons.Size = new Size(490, 40);
      pnlButtons.TabIndex = 7;
      //
      // btnSpeichern
      //
      btnSpeichern.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as Image;
      btnSpeichern.Location = new Point(272, 3);
      btnSpeichern.Name = "btnSpeichern";
      btnSpeichern.Size = new Size(104, 32);
      btnSpeichern.TabIndex = 2;
      btnSpeichern.Text = "&Speichern";
      btnSpeichern.Click += new EventHandler(btnSpeichern_Click);
      //
      // btnSchliessen
      //
      btnSchliessen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnSchliessen.Image = resources.GetObject("btnSchliessen.Image") as Image;
      btnSchliessen.Location = new Point(384, 3);
      btnSchliessen.Name = "btnSchliessen";
      btnSchliessen.Size = new Size(96, 32);
      btnSchliessen.TabIndex = 1;
      btnSchliessen.Text = "&Abbrechen";
      btnSchliessen.Click += new EventHandler(btnSchliessen_Click);
      //
      // tpFormat
      //
      tpFormat.Dock = DockStyle.Fill;
      tpFormat.Location = new Point(0, 0);
      tpFormat.Name = "tpFormat";
      tpFormat.SelectedTabPage = tpUeberschrift;
      tpFormat.Size = new Size(490, 134);
      tpFormat.TabIndex = 9;
      tpFormat.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        tpUeberschrift,
        tpStringFormat,
        tpDecimalFormat,
        tpIntegerFormat,
        tpBoolFormat,
        tpDateTimeFormat});
      //
      // tpUeberschrift
      //
      tpUeberschrift.Controls.Add(teFilterBis);
      tpUeberschrift.Controls.Add(teFilterVon);
      tpUeberschrift.Controls.Add(deFilterBis);
      tpUeberschrift.Controls.Add(deFilterVon);
      tpUeberschrift.Controls.Add(txtFilterBis);
      tpUeberschrift.Controls.Add(lUnd);
      tpUeberschrift.Controls.Add(txtFilterVon);
      tpUeberschrift.Controls.Add(teFilterIstGleich);
      tpUeberschrift.Controls.Add(deFilterIstGleich);
      tpUeberschrift.Controls.Add(rgFilterIstGleich);
      tpUeberschrift.Controls.Add(txtFilterIstGleich);
      tpUeberschrift.Controls.Add(Label9);
      tpUeberschrift.Controls.Add(cboFilterType);
      tpUeberschrift.Controls.Add(Label8);
      tpUeberschrift.Controls.Add(txtUeberschrift);
      tpUeberschrift.Controls.Add(Label7);
      tpUeberschrift.Name = "tpUeberschrift";
      tpUeberschrift.Size = new Size(481, 103);
      tpUeberschrift.Text = "Überschrift/Filter";
      //
      // teFilterBis
      //
      teFilterBis.EditValue = new DateTime(2009, 9, 30, 0, 0, 0, 0);
      teFilterBis.Location = new Point(264, 80);
      teFilterBis.Name = "teFilterBis";
      teFilterBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      teFilterBis.Size = new Size(120, 20);
      teFilterBis.TabIndex = 23;
      teFilterBis.EditValueChanged += new EventHandler(deFilterVon_EditValueChanged);
      //
      // teFilterVon
      //
      teFilterVon.EditValue = new DateTime(2009, 9, 30, 0, 0, 0, 0);
      teFilterVon.Location = new Point(112, 80);
      teFilterVon.Name = "teFilterVon";
      teFilterVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      teFilterVon.Size = new Size(120, 20);
      teFilterVon.TabIndex = 22;
      teFilterVon.EditValueChanged += new EventHandler(deFilterVon_EditValueChanged);
      //
      // deFilterBis
      //
      deFilterBis.EditValue = null;
      deFilterBis.Location = new Point(264, 56);
      deFilterBis.Name = "deFilterBis";
      deFilterBis.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      deFilterBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      deFilterBis.Size = new Size(120, 20);
      deFilterBis.TabIndex = 21;
      deFilterBis.EditValueChanged += new EventHandler(deFilterVon_EditValueChanged);
      //
      // deFilterVon
      //
      deFilterVon.EditValue = null;
      deFilterVon.Location = new Point(112, 56);
      deFilterVon.Name = "deFilterVon";
      deFilterVon.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      deFilterVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      deFilterVon.Size = new Size(120, 20);
      deFilterVon.TabIndex = 20;
      deFilterVon.EditValueChanged += new EventHandler(deFilterVon_EditValueChanged);
      //
      // txtFilterBis
      //
      txtFilterBis.Location = new Point(264, 56);
      txtFilterBis.Name = "txtFilterBis";
      txtFilterBis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
      txtFilterBis.Properties.MaxLength = 30;
      txtFilterBis.Size = new Size(120, 20);
      txtFilterBis.TabIndex = 19;
      txtFilterBis.EditValueChanged += new EventHandler(deFilterVon_EditValueChanged);
      //
      // lUnd
      //
      lUnd.Location = new Point(234, 60);
      lUnd.Name = "lUnd";
      lUnd.Size = new Size(24, 16);
      lUnd.TabIndex = 18;
      lUnd.Text = "und";
      //
      // txtFilterVon
      //
      txtFilterVon.Location = new Point(112, 56);
      txtFilterVon.Name = "txtFilterVon";
      txtFilterVon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
      txtFilterVon.Properties.MaxLength = 30;
      txtFilterVon.Size = new Size(120, 20);
      txtFilterVon.TabIndex = 17;
      txtFilterVon.EditValueChanged += new EventHandler(deFilterVon_EditValueChanged);
      //
      // teFilterIstGleich
      //
      teFilterIstGleich.EditValue = new DateTime(2009, 9, 30, 0, 0, 0, 0);
      teFilterIstGleich.Location = new Point(256, 56);
      teFilterIstGleich.Name = "teFilterIstGleich";
      teFilterIstGleich.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      teFilterIstGleich.TabIndex = 16;
      teFilterIstGleich.EditValueChanged += new EventHandler(deFilterVon_EditValueChanged);
      //
      // deFilterIstGleich
      //
      deFilterIstGleich.EditValue = null;
      deFilterIstGleich.Location = new Point(112, 56);
      deFilterIstGleich.Name = "deFilterIstGleich";
      deFilterIstGleich.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      deFilterIstGleich.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      deFilterIstGleich.Size = new Size(136, 20);
      deFilterIstGleich.TabIndex = 15;
      deFilterIstGleich.EditValueChanged += new EventHandler(deFilterVon_EditValueChanged);
      //
      // rgFilterIstGleich
      //
      rgFilterIstGleich.Location = new Point(112, 56);
      rgFilterIstGleich.Name = "rgFilterIstGleich";
      rgFilterIstGleich.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Wahr"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Unwahr")});
      rgFilterIstGleich.Size = new Size(128, 32);
      rgFilterIstGleich.TabIndex = 14;
      rgFilterIstGleich.EditValueChanged += new EventHandler(deFilterVon_EditValueChanged);
      //
      // txtFilterIstGleich
      //
      txtFilterIstGleich.Location = new Point(112, 56);
      txtFilterIstGleich.Name = "txtFilterIstGleich";
      txtFilterIstGleich.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
      txtFilterIstGleich.Properties.MaxLength = 30;
      txtFilterIstGleich.Size = new Size(272, 20);
      txtFilterIstGleich.TabIndex = 11;
      txtFilterIstGleich.EditValueChanged += new EventHandler(deFilterVon_EditValueChanged);
      //
      // Label9
      //
      Label9.Location = new Point(8, 64);
      Label9.Name = "Label9";
      Label9.Size = new Size(80, 16);
      Label9.TabIndex = 10;
      Label9.Text = "Wert:";
      //
      // cboFilterType
      //
      cboFilterType.EditValue = "Kein Filter";
      cboFilterType.Location = new Point(112, 32);
      cboFilterType.Name = "cboFilterType";
      cboFilterType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      cboFilterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      cboFilterType.Properties.Items.AddRange(new object[] {
        "Kein Filter",
        "Ist gleich",
        "Ist ungleich",
        "Ist größer als",
        "Ist kleiner als",
        "Ist Zwischen"});
      cboFilterType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      cboFilterType.Size = new Size(272, 20);
      cboFilterType.TabIndex = 9;
      cboFilterType.EditValueChanged += new EventHandler(cboFilterType_EditValueChanged);
      //
      // Label8
      //
      Label8.Location = new Point(8, 32);
      Label8.Name = "Label8";
      Label8.Size = new Size(104, 23);
      Label8.TabIndex = 8;
      Label8.Text = "Filter:";
      //
      // txtUeberschrift
      //
      txtUeberschrift.Location = new Point(112, 8);
      txtUeberschrift.Name = "txtUeberschrift";
      txtUeberschrift.Properties.MaxLength = 30;
      txtUeberschrift.Size = new Size(272, 20);
      txtUeberschrift.TabIndex = 7;
      //
      // Label7
      //
      Label7.Location = new Point(8, 8);
      Label7.Name = "Label7";
      Label7.Size = new Size(104, 23);
      Label7.TabIndex = 3;
      Label7.Text = "Spaltenüberschrift:";
      //
      // tpStringFormat
      //
      tpStringFormat.Controls.Add(spnTextLaenge);
      tpStringFormat.Controls.Add(Label1);
      tpStringFormat.Name = "tpStringFormat";
      tpStringFormat.Size = new Size(481, 103);
      tpStringFormat.Text = "Textformat";
      //
      // spnTextLaenge
      //
      spnTextLaenge.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
      spnTextLaenge.Location = new Point(56, 8);
      spnTextLaenge.Name = "spnTextLaenge";
      spnTextLaenge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      spnTextLaenge.Properties.IsFloatValue = false;
      spnTextLaenge.Properties.Mask.EditMask = "N00";
      spnTextLaenge.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
      spnTextLaenge.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
      spnTextLaenge.Size = new Size(56, 20);
      spnTextLaenge.TabIndex = 3;
      //
      // Label1
      //
      Label1.Location = new Point(8, 8);
      Label1.Name = "Label1";
      Label1.Size = new Size(40, 23);
      Label1.TabIndex = 2;
      Label1.Text = "Länge:";
      //
      // tpDecimalFormat
      //
      tpDecimalFormat.Controls.Add(chkDecimalFuehrendeNullen);
      tpDecimalFormat.Controls.Add(chkDecimalTausendertrennzeichen);
      tpDecimalFormat.Controls.Add(spnDecimalNachkommastellen);
      tpDecimalFormat.Controls.Add(Label3);
      tpDecimalFormat.Controls.Add(spnDecimalStellen);
      tpDecimalFormat.Controls.Add(Label2);
      tpDecimalFormat.Name = "tpDecimalFormat";
      tpDecimalFormat.Size = new Size(481, 103);
      tpDecimalFormat.Text = "Dezimalformat";
      //
      // chkDecimalFuehrendeNullen
      //
      chkDecimalFuehrendeNullen.Location = new Point(8, 32);
      chkDecimalFuehrendeNullen.Name = "chkDecimalFuehrendeNullen";
      chkDecimalFuehrendeNullen.Properties.Caption = "führende Nullen";
      chkDecimalFuehrendeNullen.Size = new Size(152, 19);
      chkDecimalFuehrendeNullen.TabIndex = 12;
      //
      // chkDecimalTausendertrennzeichen
      //
      chkDecimalTausendertrennzeichen.Location = new Point(8, 88);
      chkDecimalTausendertrennzeichen.Name = "chkDecimalTausendertrennzeichen";
      chkDecimalTausendertrennzeichen.Properties.Caption = "Tausendertrennzeichen";
      chkDecimalTausendertrennzeichen.Size = new Size(152, 19);
      chkDecimalTausendertrennzeichen.TabIndex = 11;
      //
      // spnDecimalNachkommastellen
      //
      spnDecimalNachkommastellen.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      spnDecimalNachkommastellen.Location = new Point(168, 56);
      spnDecimalNachkommastellen.Name = "spnDecimalNachkommastellen";
      spnDecimalNachkommastellen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      spnDecimalNachkommastellen.Properties.IsFloatValue = false;
      spnDecimalNachkommastellen.Properties.Mask.EditMask = "N00";
      spnDecimalNachkommastellen.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
      spnDecimalNachkommastellen.Size = new Size(56, 20);
      spnDecimalNachkommastellen.TabIndex = 10;
      //
      // Label3
      //
      Label3.Location = new Point(8, 64);
      Label3.Name = "Label3";
      Label3.Size = new Size(128, 23);
      Label3.TabIndex = 9;
      Label3.Text = "Nachkommastellen";
      //
      // spnDecimalStellen
      //
      spnDecimalStellen.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
      spnDecimalStellen.Location = new Point(168, 8);
      spnDecimalStellen.Name = "spnDecimalStellen";
      spnDecimalStellen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      spnDecimalStellen.Properties.IsFloatValue = false;
      spnDecimalStellen.Properties.Mask.EditMask = "N00";
      spnDecimalStellen.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
      spnDecimalStellen.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
      spnDecimalStellen.Size = new Size(56, 20);
      spnDecimalStellen.TabIndex = 8;
      //
      // Label2
      //
      Label2.Location = new Point(8, 8);
      Label2.Name = "Label2";
      Label2.Size = new Size(160, 23);
      Label2.TabIndex = 7;
      Label2.Text = "Stellen vor dem Komma:";
      //
      // tpIntegerFormat
      //
      tpIntegerFormat.Controls.Add(chkIntegerFuehrendeNullen);
      tpIntegerFormat.Controls.Add(spnIntegerStellen);
      tpIntegerFormat.Controls.Add(Label4);
      tpIntegerFormat.Name = "tpIntegerFormat";
      tpIntegerFormat.Size = new Size(481, 103);
      tpIntegerFormat.Text = "Integerformat";
      //
      // chkIntegerFuehrendeNullen
      //
      chkIntegerFuehrendeNullen.Location = new Point(8, 40);
      chkIntegerFuehrendeNullen.Name = "chkIntegerFuehrendeNullen";
      chkIntegerFuehrendeNullen.Properties.Caption = "führende Nullen";
      chkIntegerFuehrendeNullen.Size = new Size(152, 19);
      chkIntegerFuehrendeNullen.TabIndex = 10;
      //
      // spnIntegerStellen
      //
      spnIntegerStellen.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
      spnIntegerStellen.Location = new Point(64, 16);
      spnIntegerStellen.Name = "spnIntegerStellen";
      spnIntegerStellen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      spnIntegerStellen.Properties.IsFloatValue = false;
      spnIntegerStellen.Properties.Mask.EditMask = "N00";
      spnIntegerStellen.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
      spnIntegerStellen.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
      spnIntegerStellen.Size = new Size(56, 20);
      spnIntegerStellen.TabIndex = 9;
      //
      // Label4
      //
      Label4.Location = new Point(8, 16);
      Label4.Name = "Label4";
      Label4.Size = new Size(48, 23);
      Label4.TabIndex = 8;
      Label4.Text = "Stellen:";
      //
      // tpBoolFormat
      //
      tpBoolFormat.Controls.Add(txtBoolUnwahr);
      tpBoolFormat.Controls.Add(txtBoolWahr);
      tpBoolFormat.Controls.Add(Label6);
      tpBoolFormat.Controls.Add(Label5);
      tpBoolFormat.Name = "tpBoolFormat";
      tpBoolFormat.Size = new Size(481, 103);
      tpBoolFormat.Text = "Ja/Nein-Format";
      //
      // txtBoolUnwahr
      //
      txtBoolUnwahr.Location = new Point(120, 32);
      txtBoolUnwahr.Name = "txtBoolUnwahr";
      txtBoolUnwahr.Properties.MaxLength = 10;
      txtBoolUnwahr.TabIndex = 7;
      //
      // txtBoolWahr
      //
      txtBoolWahr.Location = new Point(120, 8);
      txtBoolWahr.Name = "txtBoolWahr";
      txtBoolWahr.Properties.MaxLength = 10;
      txtBoolWahr.TabIndex = 6;
      //
      // Label6
      //
      Label6.Location = new Point(8, 32);
      Label6.Name = "Label6";
      Label6.TabIndex = 5;
      Label6.Text = "Unwahr:";
      //
      // Label5
      //
      Label5.Location = new Point(8, 8);
      Label5.Name = "Label5";
      Label5.TabIndex = 4;
      Label5.Text = "Wahr:";
      //
      // tpDateTimeFormat
      //
      tpDateTimeFormat.Controls.Add(gcUhrzeit);
      tpDateTimeFormat.Controls.Add(gcDatum);
      tpDateTimeFormat.Name = "tpDateTimeFormat";
      tpDateTimeFormat.Size = new Size(481, 103);
      tpDateTimeFormat.Text = "Datum/Uhrzeit";
      //
      // gcUhrzeit
      //
      gcUhrzeit.Controls.Add(chkUhrzeitSekunden);
      gcUhrzeit.Location = new Point(248, 8);
      gcUhrzeit.Name = "gcUhrzeit";
      gcUhrzeit.Size = new Size(144, 100);
      gcUhrzeit.TabIndex = 1;
      gcUhrzeit.Text = "Uhrzeit";
      //
      // chkUhrzeitSekunden
      //
      chkUhrzeitSekunden.Location = new Point(16, 32);
      chkUhrzeitSekunden.Name = "chkUhrzeitSekunden";
      chkUhrzeitSekunden.Properties.Caption = "Sekunden anzeigen";
      chkUhrzeitSekunden.Size = new Size(120, 19);
      chkUhrzeitSekunden.TabIndex = 0;
      //
      // gcDatum
      //
      gcDatum.Controls.Add(PanelControl2);
      gcDatum.Controls.Add(PanelControl1);
      gcDatum.Location = new Point(8, 8);
      gcDatum.Name = "gcDatum";
      gcDatum.Size = new Size(232, 100);
      gcDatum.TabIndex = 0;
      gcDatum.Text = "Datum";
      //
      // PanelControl2
      //
      PanelControl2.Controls.Add(rbdatumJahrVierstellig);
      PanelControl2.Controls.Add(rbDatumJahrZweistellig);
      PanelControl2.Location = new Point(120, 21);
      PanelControl2.Name = "PanelControl2";
      PanelControl2.Size = new Size(104, 75);
      PanelControl2.TabIndex = 1;
      PanelControl2.Text = "PanelControl2";
      //
      // rbdatumJahrVierstellig
      //
      rbdatumJahrVierstellig.Location = new Point(8, 40);
      rbdatumJahrVierstellig.Name = "rbdatumJahrVierstellig";
      rbdatumJahrVierstellig.Size = new Size(88, 24);
      rbdatumJahrVierstellig.TabIndex = 2;
      rbdatumJahrVierstellig.Text = "Jahr 4-Stellig";
      //
      // rbDatumJahrZweistellig
      //
      rbDatumJahrZweistellig.Location = new Point(8, 8);
      rbDatumJahrZweistellig.Name = "rbDatumJahrZweistellig";
      rbDatumJahrZweistellig.Size = new Size(88, 24);
      rbDatumJahrZweistellig.TabIndex = 1;
      rbDatumJahrZweistellig.Text = "Jahr 2-Stellig";
      //
      // PanelControl1
      //
      PanelControl1.Controls.Add(rbDatumMonatAusschreiben);
      PanelControl1.Controls.Add(rbDatumMonatZahl);
      PanelControl1.Location = new Point(3, 21);
      PanelControl1.Name = "PanelControl1";
      PanelControl1.Size = new Size(109, 75);
      PanelControl1.TabIndex = 0;
      PanelControl1.Text = "PanelControl1";
      //
      // rbDatumMonatAusschreiben
      //
      rbDatumMonatAusschreiben.Location = new Point(8, 40);
      rbDatumMonatAusschreiben.Name = "rbDatumMonatAusschreiben";
      rbDatumMonatAusschreiben.TabIndex = 1;
      rbDatumMonatAusschreiben.Text = "Monat ausschreiben";
      //
      // rbDatumMonatZahl
      //
      rbDatumMonatZahl.Location = new Point(8, 8);
      rbDatumMonatZahl.Name = "rbDatumMonatZahl";
      rbDatumMonatZahl.TabIndex = 0;
      rbDatumMonatZahl.Text = "Monat 2-Stellig";
      //
      // TFormListendesignerFormat
      //
      AutoScaleBaseSize = new Size(5, 13);
      ClientSize = new Size(490, 174);
      Controls.Add(tpFormat);
      Controls.Add(pnlButtons);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "TFormListendesignerFormat";
      Text = "Format";
      Load += new EventHandler(TFormListendesignerFormat_Load);
      pnlButtons.ResumeLayout(false);
      ((ISupportInitialize)tpFormat).EndInit();
      tpFormat.ResumeLayout(false);
      tpUeberschrift.ResumeLayout(false);
      ((ISupportInitialize)teFilterBis.Properties).EndInit();
      ((ISupportInitialize)teFilterVon.Properties).EndInit();
      ((ISupportInitialize)deFilterBis.Properties).EndInit();
      ((ISupportInitialize)deFilterVon.Properties).EndInit();
      ((ISupportInitialize)txtFilterBis.Properties).EndInit();
      ((ISupportInitialize)txtFilterVon.Properties).EndInit();
      ((ISupportInitialize)teFilterIstGleich.Properties).EndInit();
      ((ISupportInitialize)deFilterIstGleich.Properties).EndInit();
      ((ISupportInitialize)rgFilterIstGleich.Properties).EndInit();
      ((ISupportInitialize)txtFilterIstGleich.Properties).EndInit();
      ((ISupportInitialize)cboFilterType.Properties).EndInit();
      ((ISupportInitialize)txtUeberschrift.Properties).EndInit();
      tpStringFormat.ResumeLayout(false);
      ((ISupportInitialize)spnTextLaenge.Properties).EndInit();
      tpDecimalFormat.ResumeLayout(false);
      ((ISupportInitialize)chkDecimalFuehrendeNullen.Properties).EndInit();
      ((ISupportInitialize)chkDecimalTausendertrennzeichen.Properties).EndInit();
      ((ISupportInitialize)spnDecimalNachkommastellen.Properties).EndInit();
      ((ISupportInitialize)spnDecimalStellen.Properties).EndInit();
      tpIntegerFormat.ResumeLayout(false);
      ((ISupportInitialize)chkIntegerFuehrendeNullen.Properties).EndInit();
      ((ISupportInitialize)spnIntegerStellen.Properties).EndInit();
      tpBoolFormat.ResumeLayout(false);
      ((ISupportInitialize)txtBoolUnwahr.Properties).EndInit();
      ((ISupportInitialize)txtBoolWahr.Properties).EndInit();
      tpDateTimeFormat.ResumeLayout(false);
      ((ISupportInitialize)gcUhrzeit).EndInit();
      gcUhrzeit.ResumeLayout(false);
      ((ISupportInitialize)chkUhrzeitSekunden.Properties).EndInit();
      ((ISupportInitialize)gcDatum).EndInit();
      gcDatum.ResumeLayout(false);
      ((ISupportInitialize)PanelControl2).EndInit();
      PanelControl2.ResumeLayout(false);
      ((ISupportInitialize)PanelControl1).EndInit();
      PanelControl1.ResumeLayout(false);
      ResumeLayout(false);
    }

    /// <summary>
    /// Calls Free on whatever TFilter F_Filter holds at that moment, including one assigned through
    /// the Filter property. This and component disposal happen only when Disposing is true.
    /// </summary>
    protected override void Dispose(bool Disposing)
			{
			if (Disposing)
			{
				if (Components != null) {Components.Dispose();}
        F_Filter.Free();
			}
			// Base disposal runs on both paths, after the owned objects above.
			base.Dispose( Disposing );
      }

    private void btnSchliessen_Click(object sender, EventArgs e)
    {
      // On a form shown with ShowDialog this closes it and returns Cancel. Edits already copied
      // into F_Filter by SetFilterValues are not rolled back here.
      DialogResult = DialogResult.Cancel;
    }

    private void btnSpeichern_Click(object sender, EventArgs e)
    {
      // OK signals the caller to read Ueberschrift, the format properties and Filter; no
      // validation is done before closing.
      DialogResult = DialogResult.OK;
    }

    private void cboFilterType_EditValueChanged(object sender, EventArgs e)
    {
      // While SetValues runs, the combo only mirrors F_Filter, so the flag blocks writing its
      // index back as the filter type.
      if (!F_SuspendEditValueChanged)
        F_Filter.FilterType = (TFilterType)cboFilterType.SelectedIndex;
      // Re-copies editor values for the new type. For example, switching an integer column from
      // Ist gleich to Ist Zwischen stores txtFilterVon and txtFilterBis as VonValue and BisValue.
      SetFilterValues();
      // The visibility refresh runs even while suspended, so the editors match the type that
      // SetValues loads.
      SetFilterVisible();
    }

    /// <summary>
    /// Every filter value editor (text, date, time and radio group, for the single value and both
    /// bounds) is wired to this handler. Any edit therefore re-copies all values relevant to the
    /// current filter and format type into F_Filter.
    /// </summary>
    private void deFilterVon_EditValueChanged(object sender, EventArgs e)
    {
      SetFilterValues();
    }

    /// <summary>
    /// Moves editor contents into F_Filter, picking editors by F_Filter.FilterType and
    /// F_FormatType. Ist Zwischen fills VonValue and BisValue; every other filter type, Kein Filter
    /// included, fills GleichValue. Does nothing while F_SuspendEditValueChanged is set.
    /// </summary>
    internal void SetFilterValues()
    {
      if (!F_SuspendEditValueChanged)
      {
        if (F_Filter.FilterType == TFilterType.ftIstZwischen)
        {
          if (F_FormatType == TFormatType.ftDateFormat)
          {
            F_Filter.VonValue = deFilterVon.EditValue;
            F_Filter.BisValue = deFilterBis.EditValue;
          }
          else if (F_FormatType == TFormatType.ftTimeFormat)
          {
            F_Filter.VonValue = teFilterVon.EditValue;
            F_Filter.BisValue = teFilterBis.EditValue;
          }
          else if (F_FormatType == TFormatType.ftDateTimeFormat)
          {
            // Joins the date part of the date editor with the time of day of the time editor. A
            // day at 00:00 plus 14:30:00 gives that day at 14:30.
            F_Filter.VonValue = deFilterVon.DateTime.Date + teFilterVon.Time.TimeOfDay;
            F_Filter.BisValue = deFilterBis.DateTime.Date + teFilterBis.Time.TimeOfDay;
          }
          else if (F_FormatType == TFormatType.ftStringFormat || F_FormatType == TFormatType.ftDecimalFormat || F_FormatType == TFormatType.ftIntegerformat)
          {
            // Text, decimal and integer bounds are stored as whatever EditValue the masked text
            // editors hold.
            F_Filter.VonValue = txtFilterVon.EditValue;
            F_Filter.BisValue = txtFilterBis.EditValue;
          }
        }
        else
        {
          // The Ist Zwischen branch above has no Boolean case, so a range filter on a Boolean
          // column leaves VonValue and BisValue unchanged. Here the radio group yields its item
          // value, true or false.
          if (F_FormatType == TFormatType.ftDateFormat)
            F_Filter.GleichValue = deFilterIstGleich.EditValue;
          else if (F_FormatType == TFormatType.ftTimeFormat)
            F_Filter.GleichValue = teFilterIstGleich.EditValue;
          else if (F_FormatType == TFormatType.ftDateTimeFormat)
            F_Filter.GleichValue = deFilterIstGleich.DateTime.Date + teFilterIstGleich.Time.TimeOfDay;
          else if (F_FormatType == TFormatType.ftStringFormat || F_FormatType == TFormatType.ftDecimalFormat || F_FormatType == TFormatType.ftIntegerformat)
            F_Filter.GleichValue = txtFilterIstGleich.EditValue;
          else if (F_FormatType == TFormatType.ftBoolFormat)
            F_Filter.GleichValue = rgFilterIstGleich.EditValue;
        }
      }
    }

    /// <summary>
    /// Decides which filter editors show from F_FormatType and F_Filter.FilterType. With Kein
    /// Filter every value editor and the und label are hidden. For example, a date-time format with
    /// Ist größer als shows deFilterIstGleich and teFilterIstGleich side by side.
    /// </summary>
    internal void SetFilterVisible()
    {
      // Text, decimal and integer formats use one text box for the four single-value comparisons.
      txtFilterIstGleich.Visible = ((F_FormatType == TFormatType.ftStringFormat) || (F_FormatType == TFormatType.ftDecimalFormat) || (F_FormatType == TFormatType.ftIntegerformat)) && ((F_Filter.FilterType == TFilterType.ftIstGleich) || (F_Filter.FilterType == TFilterType.ftIstUngleich) || (F_Filter.FilterType == TFilterType.ftIstGroesser) || (F_Filter.FilterType == TFilterType.ftIstKleiner));
      // The same three formats use the two text boxes for Ist Zwischen; Bis always mirrors Von.
      txtFilterVon.Visible = ((F_FormatType == TFormatType.ftStringFormat) || (F_FormatType == TFormatType.ftDecimalFormat) || (F_FormatType == TFormatType.ftIntegerformat)) && (F_Filter.FilterType == TFilterType.ftIstZwischen);
      txtFilterBis.Visible = txtFilterVon.Visible;
      // The radio group appears only for Ist gleich and Ist ungleich. A Boolean column with Ist
      // größer als, Ist kleiner als or Ist Zwischen shows no value editor.
      rgFilterIstGleich.Visible = F_FormatType == TFormatType.ftBoolFormat && ((F_Filter.FilterType == TFilterType.ftIstGleich) || (F_Filter.FilterType == TFilterType.ftIstUngleich));
      // Date and date-time formats share the date editors, and time and date-time share the time
      // editors, so date-time shows both kinds.
      deFilterIstGleich.Visible = (F_FormatType == TFormatType.ftDateFormat || F_FormatType == TFormatType.ftDateTimeFormat) && ((F_Filter.FilterType == TFilterType.ftIstGleich) || (F_Filter.FilterType == TFilterType.ftIstUngleich) || (F_Filter.FilterType == TFilterType.ftIstGroesser) || (F_Filter.FilterType == TFilterType.ftIstKleiner));
      deFilterVon.Visible = (F_FormatType == TFormatType.ftDateFormat || F_FormatType == TFormatType.ftDateTimeFormat) && ((F_Filter.FilterType == TFilterType.ftIstZwischen));
      deFilterBis.Visible = deFilterVon.Visible;
      teFilterIstGleich.Visible = (F_FormatType == TFormatType.ftTimeFormat || F_FormatType == TFormatType.ftDateTimeFormat) && ((F_Filter.FilterType == TFilterType.ftIstGleich) || (F_Filter.FilterType == TFilterType.ftIstUngleich) || (F_Filter.FilterType == TFilterType.ftIstGroesser) || (F_Filter.FilterType == TFilterType.ftIstKleiner));
      teFilterVon.Visible = (F_FormatType == TFormatType.ftTimeFormat || F_FormatType == TFormatType.ftDateTimeFormat) && ((F_Filter.FilterType == TFilterType.ftIstZwischen));
      teFilterBis.Visible = teFilterVon.Visible;
      // The und label separates the two bounds. It appears for any format type with Ist Zwischen,
      // even a Boolean one that has no bound editors.
      lUnd.Visible = (F_Filter.FilterType == TFilterType.ftIstZwischen);
    }

    /// <summary>
    /// Order matters here. The controls must exist before F_Filter is created. F_Filter must exist
    /// before FormatType is set, because its setter calls SetFilterVisible, which reads
    /// F_Filter.FilterType.
    /// </summary>
    public TFormListendesignerFormat(TFormatType AFormatType)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // From here on, editor events may write into F_Filter.
      F_SuspendEditValueChanged = false;
      F_Filter = new TFilter();
      F_Filter.FilterType = TFilterType.ftKeinFilter;
      // Shows the format page and filter editors for this type and sets the text masks.
      FormatType = AFormatType;
      // Starting the date and time editors at the current moment raises the shared
      // EditValueChanged handler. With FilterType still Kein Filter, SetFilterValues stores the
      // single-value editor matching the format type into GleichValue.
      deFilterIstGleich.DateTime = DateTime.Now;
      deFilterVon.DateTime = DateTime.Now;
      deFilterBis.DateTime = DateTime.Now;
      teFilterIstGleich.Time = DateTime.Now;
      teFilterVon.Time = DateTime.Now;
      teFilterBis.Time = DateTime.Now;
    }

    // TFormatType  FormatType aktuelle Format
    [Browsable(false)]
    public TFormatType FormatType { get { return F_FormatType; } [param: In] set { F_FormatType = value; tpStringFormat.PageVisible = (F_FormatType == TFormatType.ftStringFormat); tpDecimalFormat.PageVisible = (F_FormatType == TFormatType.ftDecimalFormat); tpIntegerFormat.PageVisible = (F_FormatType == TFormatType.ftIntegerformat); tpBoolFormat.PageVisible = (F_FormatType == TFormatType.ftBoolFormat); tpDateTimeFormat.PageVisible = (F_FormatType == TFormatType.ftDateFormat || F_FormatType == TFormatType.ftTimeFormat || F_FormatType == TFormatType.ftDateTimeFormat); gcDatum.Enabled = (F_FormatType == TFormatType.ftDateFormat || F_FormatType == TFormatType.ftDateTimeFormat); gcUhrzeit.Enabled = (F_FormatType == TFormatType.ftTimeFormat || F_FormatType == TFormatType.ftDateTimeFormat); SetFilterVisible(); switch (F_FormatType)
                                                                                                                                                                                                                                                                                                                                                                        {
                                                                                                                                                                                                                                                                                                                                                                            // Only the three text-entry formats adjust the masks
                                                                                                                                                                                                                                                                                                                                                                            // of the text filter editors. Other types keep the
                                                                                                                                                                                                                                                                                                                                                                            // DateTime mask from InitializeComponent, and
                                                                                                                                                                                                                                                                                                                                                                            // SetFilterVisible never shows these editors for
                                                                                                                                                                                                                                                                                                                                                                            // them. Setting FormatType again replaces the masks
                                                                                                                                                                                                                                                                                                                                                                            // only when the new type is one of these three.
                                                                                                                                                                                                                                                                                                                                                                            case TFormatType.ftStringFormat:
                                                                                                                                                                                                                                                                                                                                                                                // Plain text: no mask, so any characters up to
                                                                                                                                                                                                                                                                                                                                                                                // MaxLength 30 are accepted.
                                                                                                                                                                                                                                                                                                                                                                                txtFilterIstGleich.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterIstGleich.Properties.Mask.EditMask = "";
                                                                                                                                                                                                                                                                                                                                                                                // UseMaskAsDisplayFormat makes the mask also format
                                                                                                                                                                                                                                                                                                                                                                                // the value while the editor is not focused.
                                                                                                                                                                                                                                                                                                                                                                                txtFilterIstGleich.Properties.Mask.UseMaskAsDisplayFormat = true;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterVon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterVon.Properties.Mask.EditMask = "";
                                                                                                                                                                                                                                                                                                                                                                                txtFilterVon.Properties.Mask.UseMaskAsDisplayFormat = true;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterBis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterBis.Properties.Mask.EditMask = "";
                                                                                                                                                                                                                                                                                                                                                                                txtFilterBis.Properties.Mask.UseMaskAsDisplayFormat = true;
                                                                                                                                                                                                                                                                                                                                                                                break;
                                                                                                                                                                                                                                                                                                                                                                            case TFormatType.ftDecimalFormat:
                                                                                                                                                                                                                                                                                                                                                                                // Numeric mask with up to nine integer digits and
                                                                                                                                                                                                                                                                                                                                                                                // two decimals, so 1234.5 displays as 1234.50.
                                                                                                                                                                                                                                                                                                                                                                                txtFilterIstGleich.Properties.Mask.EditMask = "########0.00";
                                                                                                                                                                                                                                                                                                                                                                                txtFilterIstGleich.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterIstGleich.Properties.Mask.UseMaskAsDisplayFormat = true;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterVon.Properties.Mask.EditMask = "########0.00";
                                                                                                                                                                                                                                                                                                                                                                                txtFilterVon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterVon.Properties.Mask.UseMaskAsDisplayFormat = true;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterBis.Properties.Mask.EditMask = "########0.00";
                                                                                                                                                                                                                                                                                                                                                                                txtFilterBis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterBis.Properties.Mask.UseMaskAsDisplayFormat = true;
                                                                                                                                                                                                                                                                                                                                                                                break;
                                                                                                                                                                                                                                                                                                                                                                            case TFormatType.ftIntegerformat:
                                                                                                                                                                                                                                                                                                                                                                                // Whole numbers only, with up to nine digits and no
                                                                                                                                                                                                                                                                                                                                                                                // decimal part.
                                                                                                                                                                                                                                                                                                                                                                                txtFilterIstGleich.Properties.Mask.EditMask = "########0";
                                                                                                                                                                                                                                                                                                                                                                                txtFilterIstGleich.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterIstGleich.Properties.Mask.UseMaskAsDisplayFormat = true;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterVon.Properties.Mask.EditMask = "########0";
                                                                                                                                                                                                                                                                                                                                                                                txtFilterVon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterVon.Properties.Mask.UseMaskAsDisplayFormat = true;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterBis.Properties.Mask.EditMask = "########0";
                                                                                                                                                                                                                                                                                                                                                                                txtFilterBis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                                                                                                                                                                                                                                                                                                                                                                                txtFilterBis.Properties.Mask.UseMaskAsDisplayFormat = true;
                                                                                                                                                                                                                                                                                                                                                                                break;
                                                                                                                                                                                                                                                                                                                                                                        } } }

    // TStringFormat StringFormat   Textformat
    [Browsable(false)]
    public TStringFormat StringFormat
    {
      // Reads the length spinner. Its settings limit it to whole numbers from 1 to 99999, so the
      // conversion to int loses nothing.
      get
      {
        TStringFormat Value;
        Value.Laenge = Convert.ToInt32(spnTextLaenge.Value);
        return Value;
      }
      [param: In]
      set
      {
        // Nothing is kept in fields; the spinner is the only copy of the length.
        spnTextLaenge.Value = (decimal)value.Laenge;
      }
    }

    // TDecimalFormat DezimalFormat Dezimalformat
    [Browsable(false)]
    public TDecimalFormat DezimalFormat   { get { TDecimalFormat Value; Value.Stellen = Convert.ToInt32(spnDecimalStellen.Value); Value.FuehrendeNullen = chkDecimalFuehrendeNullen.Checked; Value.Dezimalstellen = Convert.ToInt32(spnDecimalNachkommastellen.Value); Value.Tausendertrennzeichen = chkDecimalTausendertrennzeichen.Checked; return Value; } [param: In] set { set_DecimalFormat(value); } }
    /// <summary>
    /// Writes the four decimal settings into their controls; the DezimalFormat setter forwards
    /// here. Nachkommastellen has no MinValue set in InitializeComponent, while Stellen has a
    /// minimum of 1.
    /// </summary>
    public void set_DecimalFormat([In] TDecimalFormat Value)   { spnDecimalStellen.Value = (decimal)Value.Stellen; chkDecimalFuehrendeNullen.Checked = Value.FuehrendeNullen; spnDecimalNachkommastellen.Value = (decimal)Value.Dezimalstellen; chkDecimalTausendertrennzeichen.Checked = Value.Tausendertrennzeichen; }

    // TIntegerFormat IntegerFormat Integerformat
    [Browsable(false)]
    public TIntegerFormat IntegerFormat   { get { TIntegerFormat Value = default(TIntegerFormat); Value.Stellen = Convert.ToInt32(spnIntegerStellen.Value); Value.FuehrendeNullen = chkIntegerFuehrendeNullen.Checked; return Value; } [param: In] set { spnIntegerStellen.Value = (decimal)value.Stellen; chkIntegerFuehrendeNullen.Checked = value.FuehrendeNullen; } }

    // TBoolFormat BoolFormat Ja/Nein-Format
    [Browsable(false)]
    public TBoolFormat BoolFormat
    {
      get
      {
        TBoolFormat Value;
        // Both texts are returned exactly as typed, up to MaxLength 10 each, including empty text.
        Value.Wahr = txtBoolWahr.Text;
        Value.Unwahr = txtBoolUnwahr.Text;
        return Value;
      }
      [param: In]
      set
      {
        // Nothing is stored beyond the two text editors.
        txtBoolWahr.Text = value.Wahr;
        txtBoolUnwahr.Text = value.Unwahr;
      }
    }

    // TDateFormat DateFormat Datum
    [Browsable(false)]
    public TDateFormat DateFormat
    {
      get
      {
        TDateFormat Value;
        // If neither month radio button is checked, the getter reports mfAusschreiben.
        if (rbDatumMonatZahl.Checked)
          Value.MonatFormat = TMonatsFormat.mfZweistellig;
        else
          Value.MonatFormat = TMonatsFormat.mfAusschreiben;
        // Likewise, the year falls back to jfVierstellig when jfZweistellig's button is not
        // checked.
        if (rbDatumJahrZweistellig.Checked)
          Value.JahrFormat = TJahrFormat.jfZweistellig;
        else
          Value.JahrFormat = TJahrFormat.jfVierstellig;
        return Value;
      }
      [param: In]
      set
      {
        // Each pair of buttons sits in its own panel, so checking one clears its partner. A value
        // that is neither named member leaves both unchecked, and the getter then reports the
        // fallback.
        rbDatumMonatZahl.Checked = (value.MonatFormat == TMonatsFormat.mfZweistellig);
        rbDatumMonatAusschreiben.Checked = (value.MonatFormat == TMonatsFormat.mfAusschreiben);
        rbDatumJahrZweistellig.Checked = (value.JahrFormat == TJahrFormat.jfZweistellig);
        rbdatumJahrVierstellig.Checked = (value.JahrFormat == TJahrFormat.jfVierstellig);
      }
    }

    // TTimeFormat TimeFormat Uhrzeit
    [Browsable(false)]
    public TTimeFormat TimeFormat
    {
      get
      {
        TTimeFormat Value;
        // Whether seconds are shown is the only time setting.
        Value.SekundenAnzeigen = chkUhrzeitSekunden.Checked;
        return Value;
      }
      [param: In]
      set
      {
        // Writes only the check box; gcUhrzeit's Enabled state is governed by FormatType, not by
        // this setter.
        chkUhrzeitSekunden.Checked = value.SekundenAnzeigen;
      }
    }

    // string Ueberschrift  Spaltenüberschrift
    [Browsable(false)]
    public string Ueberschrift   { get { string Value = txtUeberschrift.Text; return Value; } [param: In] set { txtUeberschrift.Text = value; } }

    // TFilter Filter Filter
    [Browsable(false)]
    public TFilter Filter { get { return F_Filter; } set { F_Filter = value; } }

    /// <summary>
    /// Loads F_Filter into the filter controls. Call it after FormatType is final and after any
    /// Filter assignment, because the Filter setter only swaps the reference and touches no
    /// control. The flag stays set for the whole method, so the events it raises do not write
    /// half-loaded controls back into F_Filter.
    /// </summary>
    public void SetValues()
    {
      F_SuspendEditValueChanged = true;
      // Raises cboFilterType_EditValueChanged when the index changes, which refreshes visibility
      // without writing the type back.
      cboFilterType.SelectedIndex = (int)F_Filter.FilterType;
      switch (F_FormatType)
      {
        // The string case has no statements of its own and shares the decimal and integer branch.
        case TFormatType.ftStringFormat:

        case TFormatType.ftDecimalFormat:
        case TFormatType.ftIntegerformat:
          // All three text editors are loaded regardless of the filter type, so switching between
          // Ist gleich and Ist Zwischen later finds both sets filled.
          txtFilterIstGleich.EditValue = F_Filter.GleichValue;
          txtFilterVon.EditValue = F_Filter.VonValue;
          txtFilterBis.EditValue = F_Filter.BisValue;
          break;
        case TFormatType.ftBoolFormat:

          // The Boolean format loads only the single value, because no bound editors exist for it.
          rgFilterIstGleich.EditValue = F_Filter.GleichValue;
          break;
        case TFormatType.ftDateFormat:
        case TFormatType.ftTimeFormat:
        case TFormatType.ftDateTimeFormat:
          // All six date and time editors are loaded from the three stored values via
          // UnitCommon.ConvertDateTime, with the result cast to DateTime. The date editor and time
          // editor of a bound receive the same value, so SetFilterValues can later join its date
          // part and time of day again.
          deFilterIstGleich.DateTime = ((DateTime)(UnitCommon.Units.UnitCommon.ConvertDateTime(F_Filter.GleichValue)));
          deFilterVon.DateTime = ((DateTime)(UnitCommon.Units.UnitCommon.ConvertDateTime(F_Filter.VonValue)));
          deFilterBis.DateTime = ((DateTime)(UnitCommon.Units.UnitCommon.ConvertDateTime(F_Filter.BisValue)));
          teFilterIstGleich.Time = ((DateTime)(UnitCommon.Units.UnitCommon.ConvertDateTime(F_Filter.GleichValue)));
          teFilterVon.Time = ((DateTime)(UnitCommon.Units.UnitCommon.ConvertDateTime(F_Filter.VonValue)));
          teFilterBis.Time = ((DateTime)(UnitCommon.Units.UnitCommon.ConvertDateTime(F_Filter.BisValue)));
          break;
      }
      // Editor events write into F_Filter again from here on.
      F_SuspendEditValueChanged = false;
    }

    /// <summary>
    /// Refreshes visibility once the form loads. This covers FormatType or Filter changes made
    /// after construction that did not change the cboFilterType index.
    /// </summary>
    private void TFormListendesignerFormat_Load(object sender, EventArgs e)
    {
      SetFilterVisible();
    }

    /// <summary>
    /// Current format type, set by the FormatType setter and read by SetFilterValues,
    /// SetFilterVisible and SetValues.
    /// </summary>
    internal TFormatType F_FormatType;
    /// <summary>
    /// Filter being edited. It is created in the constructor, can be replaced through Filter, and
    /// Free is called on it in Dispose.
    /// </summary>
    internal TFilter F_Filter; // Filter
    /// <summary>
    /// True only while SetValues loads controls from F_Filter. SetFilterValues and
    /// cboFilterType_EditValueChanged skip their writes to F_Filter while it is set.
    /// </summary>
    internal bool F_SuspendEditValueChanged;
}
}
