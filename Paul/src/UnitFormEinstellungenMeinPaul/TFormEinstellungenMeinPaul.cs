/*
 * Declares the private control fields of a settings dialog that derives from TFormStandard. It has
 * an XtraTabControl with several pages, combo boxes, and check boxes grouped by prefix. It also
 * holds colour panels with buttons that share one ColorDialog, spin edits, and radio groups or
 * buttons. No method or event handler is declared here. Every field is a reference type, so each
 * is null until it is assigned.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using UnitFormStandard;

namespace UnitFormEinstellungenMeinPaul
{
	[TUnitName("UnitFormEinstellungenMeinPaul")]
	public partial class TFormEinstellungenMeinPaul : TFormStandard
	{
		/// <summary>
		/// A ComponentModel Container disposes every component added to it when it is itself
		/// disposed, so non-visual components registered here are released with the form.
		/// </summary>
		private System.ComponentModel.Container Components;

		private System.Windows.Forms.Panel pnlButtons;

		private DevExpress.XtraEditors.SimpleButton btnSpeichern;

		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;

		private System.Windows.Forms.Label Label1;

		private DevExpress.XtraEditors.ComboBoxEdit cboAnsicht;

		private System.Windows.Forms.GroupBox GroupBox1;

		private System.Windows.Forms.Label Label2;

		private DevExpress.XtraEditors.ComboBoxEdit cboTagesansichtZeiteinteilung;

		/// <summary>
		/// Despite its prefix this field is a GroupBox, not a ComboBoxEdit, so it offers no
		/// Properties.Items, SelectedIndex or EditValue; code must treat it as a plain container.
		/// </summary>
		private System.Windows.Forms.GroupBox cboWochenansichtZeiteinteilung;

		private DevExpress.XtraEditors.ComboBoxEdit cboArbeitswochenansichtZeiteinteilung;

		private System.Windows.Forms.Label Label6;

		/// <summary>
		/// Seven XtraTabPage fields follow; a page appears in this control only after it is added
		/// to its TabPages collection, and declaring the field does not do that.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl tcEinstellungen;

		private DevExpress.XtraTab.XtraTabPage tpAnsicht;

		private DevExpress.XtraTab.XtraTabPage tpBuchungen;

		private System.Windows.Forms.GroupBox GroupBox2;

		private System.Windows.Forms.Label Label3;

		private System.Windows.Forms.Label Label4;

		private System.Windows.Forms.Label Label5;

		private System.Windows.Forms.Label Label7;

		private System.Windows.Forms.Label Label8;

		/// <summary>
		/// Each colour panel has a SimpleButton with the same name suffix, so adding a colour means
		/// adding both fields and keeping the suffixes in step.
		/// </summary>
		private System.Windows.Forms.Panel pnlFarbeBodenbearbeitung;

		private System.Windows.Forms.Panel pnlFarbeDuengung;

		private System.Windows.Forms.Panel pnlFarbePSM;

		private System.Windows.Forms.Panel pnlFarbeErnte;

		private System.Windows.Forms.Panel pnlFarbePflanzung;

		private DevExpress.XtraEditors.SimpleButton btnFarbeBodenbearbeitung;

		/// <summary>
		/// This one ColorDialog serves every colour button; its Color property keeps the last
		/// chosen value between ShowDialog calls unless it is set before each call.
		/// </summary>
		private System.Windows.Forms.ColorDialog cd;

		private DevExpress.XtraEditors.SimpleButton btnFarbePflanzung;

		private DevExpress.XtraEditors.SimpleButton btnFarbeDuengung;

		private DevExpress.XtraEditors.SimpleButton btnFarbePSM;

		private DevExpress.XtraEditors.SimpleButton btnFarbeErnte;

		/// <summary>
		/// The chkBB check boxes share one prefix; the P, D, PSM, E and K sets below repeat the
		/// same suffixes, except that P and D spell Parzellenummer in lower case.
		/// </summary>
		private System.Windows.Forms.GroupBox gbBB;

		private DevExpress.XtraEditors.CheckEdit chkBBErfassungsnummer;

		private DevExpress.XtraEditors.CheckEdit chkBBParzelleNummer;

		private DevExpress.XtraEditors.CheckEdit chkBBParzelleBezeichnung;

		private DevExpress.XtraEditors.CheckEdit chkBBBemerkung;

		private DevExpress.XtraEditors.CheckEdit chkBBQSNummer;

		/// <summary>
		/// Unlike the other pages this one keeps a generic name, so it can only be found by its
		/// type and position.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage XtraTabPage1;

		private System.Windows.Forms.GroupBox gbP;

		private DevExpress.XtraEditors.CheckEdit chkPQSNummer;

		private DevExpress.XtraEditors.CheckEdit chkPBemerkung;

		private DevExpress.XtraEditors.CheckEdit chkPParzelleBezeichnung;

		private DevExpress.XtraEditors.CheckEdit chkPParzellenummer;

		private DevExpress.XtraEditors.CheckEdit chkPErfassungsnummer;

		private System.Windows.Forms.GroupBox gbD;

		private DevExpress.XtraEditors.CheckEdit chkDQSNummer;

		private DevExpress.XtraEditors.CheckEdit chkDBemerkung;

		private DevExpress.XtraEditors.CheckEdit chkDParzelleBezeichnung;

		private DevExpress.XtraEditors.CheckEdit chkDParzellenummer;

		private DevExpress.XtraEditors.CheckEdit chkDErfassungsnummer;

		private System.Windows.Forms.GroupBox gbPSM;

		private DevExpress.XtraEditors.CheckEdit chkPSMQSNummer;

		private DevExpress.XtraEditors.CheckEdit chkPSMBemerkung;

		private DevExpress.XtraEditors.CheckEdit chkPSMParzelleBezeichnung;

		private DevExpress.XtraEditors.CheckEdit chkPSMParzelleNummer;

		private DevExpress.XtraEditors.CheckEdit chkPSMErfassungsnummer;

		private System.Windows.Forms.GroupBox gbE;

		private DevExpress.XtraEditors.CheckEdit chkEQSNummer;

		private DevExpress.XtraEditors.CheckEdit chkEBemerkung;

		private DevExpress.XtraEditors.CheckEdit chkEParzelleBezeichnung;

		private DevExpress.XtraEditors.CheckEdit chkEParzelleNummer;

		private DevExpress.XtraEditors.CheckEdit chkEErfassungsnummer;

		/// <summary>
		/// Each set's Satz box is declared apart from the rest of its set, so a search by group
		/// prefix must include these lines.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkBBSatz;

		private DevExpress.XtraEditors.CheckEdit chkPSatz;

		private DevExpress.XtraEditors.CheckEdit chkDSatz;

		private DevExpress.XtraEditors.CheckEdit chkPSMSatz;

		private DevExpress.XtraEditors.CheckEdit chkESatz;

		private DevExpress.XtraTab.XtraTabPage tpDateien;

		/// <summary>
		/// A RadioGroup reports the chosen entry through SelectedIndex and EditValue; SelectedIndex
		/// is -1 while no entry is selected.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup rgDateien;

		private System.Windows.Forms.Label Label9;

		private System.Windows.Forms.Label Label10;

		private System.Windows.Forms.Label Label11;

		private System.Windows.Forms.GroupBox GroupBox3;

		/// <summary>
		/// WinForms unchecks a RadioButton automatically only when its sibling has the same parent,
		/// so both buttons must stay in one container to remain exclusive.
		/// </summary>
		private System.Windows.Forms.RadioButton rbBuchungenDBLClickDirekt;

		private System.Windows.Forms.RadioButton rbBuchungenDBLClickBuchungen;

		private DevExpress.XtraTab.XtraTabPage tpRSS;

		private System.Windows.Forms.Label Label12;

		/// <summary>
		/// SpinEdit.Value is a decimal, so storing it as an integer needs an explicit conversion
		/// that drops any fraction.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spnRSSUpdate;

		private System.Windows.Forms.Label Label13;

		private DevExpress.XtraEditors.CheckEdit chkRSSStart;

		private DevExpress.XtraEditors.SpinEdit spnRSSStunden;

		private System.Windows.Forms.Label Label15;

		private System.Windows.Forms.GroupBox GroupBox4;

		private DevExpress.XtraEditors.CheckEdit chkPSMPruefung;

		private DevExpress.XtraEditors.RadioGroup rgRssArt;

		/// <summary>
		/// Like the other spin edits, this value is a decimal and is limited only by the editor's
		/// MinValue and MaxValue settings.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spnRssAnzahl;

		private System.Windows.Forms.Label Label14;

		private System.Windows.Forms.GroupBox GroupBox5;

		private System.Windows.Forms.Label Label16;

		/// <summary>
		/// These two buttons follow the same rule as the double-click pair: they exclude each other
		/// only while they share a parent container.
		/// </summary>
		private System.Windows.Forms.RadioButton rbRecalcMengeHa;

		private System.Windows.Forms.RadioButton rbRecalcMenge;

		/// <summary>
		/// Only the P, E and K sets have a Kulturart box; D and PSM have Duengemittel and PSM boxes
		/// instead.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkPKulturart;

		private DevExpress.XtraEditors.CheckEdit chkDDuengemittel;

		private DevExpress.XtraEditors.CheckEdit chkPSMPSM;

		private DevExpress.XtraEditors.CheckEdit chkEKulturart;

		private System.Windows.Forms.GroupBox GroupBox6;

		private DevExpress.XtraEditors.CheckEdit chkStundenBerechnen;

		/// <summary>
		/// These three boxes are independent CheckEdits with no radio behaviour, so any combination
		/// of them, including none, can be checked.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkTagesansichtStandard;

		private DevExpress.XtraEditors.CheckEdit chkTagesansichtPersonenDetailliert;

		private DevExpress.XtraEditors.CheckEdit chkTagesansichtMaschinenDetailliert;

		private System.Windows.Forms.Label Label17;

		private System.Windows.Forms.Panel pnlFarbeFreigegeben;

		private DevExpress.XtraEditors.SimpleButton btnFarbeFreigegeben;

		private System.Windows.Forms.Label Label18;

		/// <summary>
		/// This button is declared before its panel, reversing the panel-then-button order of the
		/// other colour pairs.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnFarbeKronenhoehe;

		private System.Windows.Forms.Panel pnlFarbeKronenhoehe;

		private System.Windows.Forms.GroupBox GroupBox7;

		private DevExpress.XtraEditors.CheckEdit chkKKulturart;

		private DevExpress.XtraEditors.CheckEdit chkKSatz;

		private DevExpress.XtraEditors.CheckEdit chkKQSNummer;

		private DevExpress.XtraEditors.CheckEdit chkKBemerkung;

		private DevExpress.XtraEditors.CheckEdit chkKParzelleBezeichnung;

		private DevExpress.XtraEditors.CheckEdit chkKParzelleNummer;

		private DevExpress.XtraEditors.CheckEdit chkKErfassungsnummer;

		/// <summary>
		/// The Taetigkeit boxes complete the per-set pattern; each of the six prefixes gets one.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkBBTaetigkeit;

		private DevExpress.XtraEditors.CheckEdit chkPSMTaetigkeit;

		private DevExpress.XtraEditors.CheckEdit chkPTaetigkeit;

		private DevExpress.XtraEditors.CheckEdit chkETaetigkeit;

		private DevExpress.XtraEditors.CheckEdit chkDTaetigkeit;

		private DevExpress.XtraEditors.CheckEdit chkKTaetigkeit;

		private DevExpress.XtraTab.XtraTabPage tpAnbauarten;

		/// <summary>
		/// The four crop-type boxes are independent CheckEdits, so any subset of them can be
		/// checked.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkAAAckerbau;

		private DevExpress.XtraEditors.CheckEdit chkAAGemuesebau;

		private DevExpress.XtraEditors.CheckEdit chkAAObstbau;

		private DevExpress.XtraEditors.CheckEdit chkAAWeinbau;

		private DevExpress.XtraEditors.LabelControl LabelControl1;

		private DevExpress.XtraTab.XtraTabPage tpAuswertungen;

		/// <summary>
		/// A GroupControl is a DevExpress captioned container; the radio group that follows
		/// supplies the actual choice through its EditValue.
		/// </summary>
		private DevExpress.XtraEditors.GroupControl gcAuswertungenBruttoNetto;

		private DevExpress.XtraEditors.RadioGroup rgAuswertungenBruttoNetto;
	}
	
}
