/*
 * Fills the settings form's controls from the program's INI file when the form loads, so the
 * dialog opens showing the stored choices. One TIniFile object, opened on the path from
 * GetIniFilename, serves every read. Each control gets the value stored under its key, or the
 * default given at that call when the key is absent. Most keys come from the rsSectionMeinPaul
 * section, and a few come from rsSectionBuchungen. The INI object is released in a finally block,
 * so it is freed whether the reads finish or one of them throws.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;

namespace UnitFormEinstellungenMeinPaul
{
	public partial class TFormEinstellungenMeinPaul : UnitFormStandard.TFormStandard
	{
		/// <summary>
		/// Runs as the form's Load handler and only reads settings. Nothing is written back here. A
		/// stored value is handed to its control unchanged, with no range check, so a stored list
		/// index or spinner value outside what the control accepts is applied as is.
		/// </summary>
		private void FormEinstellungenMeinPaul_Load(Object sender, EventArgs e)
		{
			// R, G and B start at 0 because C# requires a variable passed by ref to be definitely
			// assigned first. All seven colour conversions below reuse these same three variables.
			Byte R = 0, G = 0, B = 0;
			// Created before the try block, so if the constructor throws, no object exists yet and
			// the finally block, which would call Free on it, is never entered.
			var IniDatei = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			try
			{
				// The stored integer becomes the list index directly. The default index is 1 for
				// this list and 0 for the two lists that follow.
				cboAnsicht.SelectedIndex = IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPAnsicht, 1);
				cboTagesansichtZeiteinteilung.SelectedIndex = IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPTagesansichtZeiteinteilung, 0);
				cboArbeitswochenansichtZeiteinteilung.SelectedIndex = IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPArbeitswochenansichtZeiteinteilung, 0);
				// These three checkboxes take their defaults from named constants in UnitPaulConst
				// instead of literals, so changing those constants changes the defaults here.
				chkTagesansichtStandard.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPTagesansichtStandard, UnitPaulConst.Units.UnitPaulConst.constSMPTagesansichtStandardDefault);
				chkTagesansichtPersonenDetailliert.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPTagesansichtPersonenDetailliert, UnitPaulConst.Units.UnitPaulConst.constSMPPersonenDetailliertDefault);
				chkTagesansichtMaschinenDetailliert.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPMaschinenDetailliert, UnitPaulConst.Units.UnitPaulConst.constSMPMaschinenDetailliertDefault);
				// Each colour follows the same two-step pattern: read the stored integer, with a
				// literal default, and split it into R, G and B through Color2RGB. The next line
				// then builds the panel's BackColor from those three bytes. Because R, G and B are
				// shared, each FromArgb must come directly after its own Color2RGB call;
				// reordering the lines would give a panel the bytes of another colour.
				UnitCommon.Units.UnitCommon.Color2RGB(IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeBodenbearbeitung, 33023), ref R, ref G, ref B);
				// The three-argument Color.FromArgb yields a fully opaque colour, so any alpha
				// part of the stored integer does not reach the panel.
				pnlFarbeBodenbearbeitung.BackColor = System.Drawing.Color.FromArgb(R, G, B);
				UnitCommon.Units.UnitCommon.Color2RGB(IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbePflanzung, 65280), ref R, ref G, ref B);
				pnlFarbePflanzung.BackColor = System.Drawing.Color.FromArgb(R, G, B);
				UnitCommon.Units.UnitCommon.Color2RGB(IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeDuengung, 255), ref R, ref G, ref B);
				pnlFarbeDuengung.BackColor = System.Drawing.Color.FromArgb(R, G, B);
				UnitCommon.Units.UnitCommon.Color2RGB(IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbePSM, 16711680), ref R, ref G, ref B);
				pnlFarbePSM.BackColor = System.Drawing.Color.FromArgb(R, G, B);
				UnitCommon.Units.UnitCommon.Color2RGB(IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeErnte, 65535), ref R, ref G, ref B);
				pnlFarbeErnte.BackColor = System.Drawing.Color.FromArgb(R, G, B);
				UnitCommon.Units.UnitCommon.Color2RGB(IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeFreigegeben, 65280), ref R, ref G, ref B);
				pnlFarbeFreigegeben.BackColor = System.Drawing.Color.FromArgb(R, G, B);
				UnitCommon.Units.UnitCommon.Color2RGB(IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeKronenhoehe, 16777215), ref R, ref G, ref B);
				pnlFarbeKronenhoehe.BackColor = System.Drawing.Color.FromArgb(R, G, B);
				// The stored integer picks one of two radio buttons. A value of 0, which is also
				// the default when the key is missing, checks the "Direkt" button. Any other
				// value, for example 1 or 5, leaves it unchecked.
				rbBuchungenDBLClickDirekt.Checked = IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBuchungenDoppelclick, 0) == 0;
				// The partner button is set to the opposite state explicitly, so exactly one of
				// the pair is checked after loading. This holds whatever the radio group would do
				// on its own.
				rbBuchungenDBLClickBuchungen.Checked = !rbBuchungenDBLClickDirekt.Checked;
				// These four settings are read from rsSectionBuchungen instead of
				// rsSectionMeinPaul, so they share a section with other booking options rather
				// than with the rest of this form.
				chkPSMPruefung.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungen, UnitPaulConst.Units.UnitPaulConst.rsSBPSMPruefung, true);
				// A stored true, or a missing key, selects rbRecalcMengeHa. The next line gives
				// rbRecalcMenge the opposite state, in the same way as the double-click pair
				// above.
				rbRecalcMengeHa.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungen, UnitPaulConst.Units.UnitPaulConst.rsSBRecalcMengeHA, true);
				rbRecalcMenge.Checked = !rbRecalcMengeHa.Checked;
				chkStundenBerechnen.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungen, UnitPaulConst.Units.UnitPaulConst.rsSBStundenBerechnen, false);
				chkBBErfassungsnummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBBErfassungsnummer, true);
				chkBBParzelleNummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBBParzelleNummer, false);
				chkBBQSNummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBBQSnummer, false);
				chkBBParzelleBezeichnung.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBBParzelleBezeichnung, true);
				chkBBBemerkung.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBBBemerkung, false);
				chkBBSatz.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBBSatz, false);
				chkBBTaetigkeit.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBBTaetigkeit, false);
				chkPErfassungsnummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPErfassungsnummer, true);
				chkPParzellenummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPParzelleNummer, false);
				chkPQSNummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPQSnummer, true);
				chkPParzelleBezeichnung.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPParzelleBezeichnung, false);
				chkPBemerkung.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPBemerkung, false);
				chkPSatz.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSatz, true);
				chkPKulturart.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPKulturart, false);
				chkPTaetigkeit.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPTaetigkeit, false);
				chkDErfassungsnummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDErfassungsnummer, true);
				chkDParzellenummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDParzelleNummer, false);
				chkDQSNummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDQSnummer, true);
				chkDParzelleBezeichnung.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDParzelleBezeichnung, false);
				chkDBemerkung.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDBemerkung, false);
				chkDSatz.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDSatz, true);
				chkDDuengemittel.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDDuengemittel, true);
				chkDTaetigkeit.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDTaetigkeit, false);
				chkPSMErfassungsnummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMErfassungsnummer, true);
				chkPSMParzelleNummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMParzelleNummer, false);
				chkPSMQSNummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMQSnummer, true);
				chkPSMParzelleBezeichnung.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMParzelleBezeichnung, false);
				chkPSMBemerkung.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMBemerkung, false);
				chkPSMSatz.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMSatz, true);
				chkPSMPSM.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMPSM, true);
				chkPSMTaetigkeit.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMTaetigkeit, false);
				chkEErfassungsnummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPEErfassungsnummer, true);
				chkEParzelleNummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPEParzelleNummer, false);
				chkEQSNummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPEQSnummer, true);
				chkEParzelleBezeichnung.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPEParzelleBezeichnung, false);
				chkEBemerkung.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPEBemerkung, false);
				chkESatz.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPESatz, true);
				chkEKulturart.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPEKulturart, true);
				chkETaetigkeit.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPETaetigkeit, false);
				chkKErfassungsnummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKErfassungsnummer, true);
				chkKParzelleNummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKParzelleNummer, false);
				chkKQSNummer.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKQSnummer, true);
				chkKParzelleBezeichnung.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKParzelleBezeichnung, false);
				chkKBemerkung.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKBemerkung, false);
				chkKSatz.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKSatz, true);
				chkKKulturart.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKKulturart, true);
				chkKTaetigkeit.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKTaetigkeit, false);
				// The stored integer becomes the selected entry of the rgDateien group. It
				// defaults to 0 when the key is missing.
				rgDateien.SelectedIndex = IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDateien, 0);
				// EditValue is assigned the int returned by ReadInteger, boxed as an object. When
				// the key is absent, the fallback values are 10 here, 24 for spnRSSStunden and 100
				// for spnRssAnzahl.
				spnRSSUpdate.EditValue = IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPRSSUpdate, 10);
				// This checkbox is set through EditValue, so it receives a boxed bool. The other
				// checkboxes in this handler use Checked instead.
				chkRSSStart.EditValue = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPRSSUpdateStart, true);
				spnRSSStunden.EditValue = IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPRSSStunden, 24);
				spnRssAnzahl.EditValue = IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPRSSAnzahl, 100);
				rgRssArt.SelectedIndex = IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPRSSArt, 0);
				chkAAAckerbau.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPAAAckerbau, UnitPaulConst.Units.UnitPaulConst.constSMPAAAckerbauDefault);
				chkAAGemuesebau.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPAAGemuesebau, UnitPaulConst.Units.UnitPaulConst.constSMPAAGemuesebauDefault);
				chkAAObstbau.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPAAObstbau, UnitPaulConst.Units.UnitPaulConst.constSMPAAObstbauDefault);
				chkAAWeinbau.Checked = IniDatei.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPAAWeinbau, UnitPaulConst.Units.UnitPaulConst.constSMPAAWeinbauDefault);
				// The stored integer is assigned as the group's EditValue, not as a SelectedIndex.
				// The group therefore matches it against the values of its items rather than
				// against their positions.
				rgAuswertungenBruttoNetto.EditValue = IniDatei.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPAuswertungenBruttoNetto, UnitPaulConst.Units.UnitPaulConst.constSMPAuswertungenBruttoNettoDefault);
			}
			finally
			{
				// Releases the INI object on every path out of the try block. If a read or an
				// assignment throws, the object is still freed and the exception then continues to
				// the caller of the Load handler.
				IniDatei.Free();
			}
		}
	}
}
