/*
 * Saves the settings dialog to the program's INI file when the save button is clicked. After
 * CheckSave approves, the handler opens the file named by GetIniFilename and writes each control's
 * state as an integer or boolean. Section and key names come from resource strings loaded through
 * ResString. The file object is freed in a finally block, and only then is DialogResult set to OK.
 * The handler reads its values straight from the form's controls, so whatever those controls hold
 * at click time is what lands in the file.
 */
using System;
using System.Windows.Forms;
using Borland.Vcl;
using Borland.Delphi;
using UnitCommon.Units;
using UnitFormStandard;
using UnitPaulConst.Units;
using DevExpress.XtraEditors;

namespace UnitFormEinstellungenMeinPaul {
  public partial class TFormEinstellungenMeinPaul : TFormStandard {
    /// <summary>
    /// Loads a resource string for the given unit type by its "Unit:name" identifier. Every section
    /// and key name in the save handler goes through this call, and nothing is cached, so each
    /// write looks up its section and key anew. Changing a resource text changes the INI key that
    /// is written, and any code reading the setting back must then use the same resource.
    /// </summary>
    private static string ResString(Type unitType, string id)
    {
      return Borland.Delphi.Units.System.LoadResString(unitType, id);
    }

    /// <summary>
    /// Runs validation first and writes nothing if it fails. In that case DialogResult stays
    /// unchanged, so the dialog remains open and the file is not touched.
    /// </summary>
    private void btnSpeichern_Click(object sender, EventArgs e)
    {
      // Declared outside the try so the finally block can free it. It is assigned before the try,
      // so if the constructor throws there is no object to free and the finally block never runs.
      TIniFile Ini;

      // CheckSave decides alone whether anything is saved; its checks are not repeated below.
      if (CheckSave())
      {
        // The path comes from GetIniFilename, so every part of the program that uses that helper
        // reads and writes the same file.
        Ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());

        // The writes run in sequence. If one of them throws, the writes before it have already
        // been issued, the later ones are skipped, and the exception passes up after Free.
        // DialogResult is not set in that case.
        try
        {
          // Stores the combo's position, not its text, so reordering the combo's items changes
          // what an existing stored number means. A combo with no selection yields -1.
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPAnsicht"), cboAnsicht.SelectedIndex);

          // Both time-division combos are stored by index as well, so the reading side must fill
          // them with items in the same order.
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPTagesansichtZeiteinteilung"), cboTagesansichtZeiteinteilung.SelectedIndex);
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPArbeitswochenansichtZeiteinteilung"), cboArbeitswochenansichtZeiteinteilung.SelectedIndex);
          // The day-view options are stored as plain booleans taken from the checkboxes' Checked
          // state.
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPTagesansichtStandard"), chkTagesansichtStandard.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPTagesansichtPersonenDetailliert"), chkTagesansichtPersonenDetailliert.Checked);
          // The key has no day-view prefix, while the checkbox does; the pairing between key and
          // control is fixed only by this line.
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPMaschinenDetailliert"), chkTagesansichtMaschinenDetailliert.Checked);

          // Each colour panel's BackColor is split into red, green and blue and passed to
          // RGB2Color, and its integer result is stored. The alpha channel is never passed, so
          // only the three colour components reach the file.
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPFarbeBodenbearbeitung"),
                           UnitCommon.Units.UnitCommon.RGB2Color(pnlFarbeBodenbearbeitung.BackColor.R, pnlFarbeBodenbearbeitung.BackColor.G, pnlFarbeBodenbearbeitung.BackColor.B));
          // Same conversion as the line above; each activity colour has its own key and its own
          // panel.
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPFarbePflanzung"),
                           UnitCommon.Units.UnitCommon.RGB2Color(pnlFarbePflanzung.BackColor.R, pnlFarbePflanzung.BackColor.G, pnlFarbePflanzung.BackColor.B));
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPFarbeDuengung"),
                           UnitCommon.Units.UnitCommon.RGB2Color(pnlFarbeDuengung.BackColor.R, pnlFarbeDuengung.BackColor.G, pnlFarbeDuengung.BackColor.B));
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPFarbePSM"),
                           UnitCommon.Units.UnitCommon.RGB2Color(pnlFarbePSM.BackColor.R, pnlFarbePSM.BackColor.G, pnlFarbePSM.BackColor.B));
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPFarbeErnte"),
                           UnitCommon.Units.UnitCommon.RGB2Color(pnlFarbeErnte.BackColor.R, pnlFarbeErnte.BackColor.G, pnlFarbeErnte.BackColor.B));
          // This colour and the one below follow the same pattern. A new colour setting needs a
          // new key resource and a matching panel.
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPFarbeFreigegeben"),
                           UnitCommon.Units.UnitCommon.RGB2Color(pnlFarbeFreigegeben.BackColor.R, pnlFarbeFreigegeben.BackColor.G, pnlFarbeFreigegeben.BackColor.B));
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPFarbeKronenhoehe"),
                           UnitCommon.Units.UnitCommon.RGB2Color(pnlFarbeKronenhoehe.BackColor.R, pnlFarbeKronenhoehe.BackColor.G, pnlFarbeKronenhoehe.BackColor.B));


          // Turns the radio group into a number: 0 when the direct option is checked, 1 in every
          // other case, including when no radio button in the group is checked. The same key is
          // written in both branches.
          if (rbBuchungenDBLClickDirekt.Checked)
            Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPBuchungenDoppelclick"), 0);
          else
            Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPBuchungenDoppelclick"), 1);

          // These three keys go to the bookings section rather than the section used by the rest
          // of the method. A reader must look for them there.
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionBuchungen"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSBPSMPruefung"), chkPSMPruefung.Checked);
          // Only the recalculation radio button is stored. False means the other option in its
          // group was chosen, or none was.
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionBuchungen"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSBRecalcMengeHA"), rbRecalcMengeHa.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionBuchungen"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSBStundenBerechnen"), chkStundenBerechnen.Checked);
          // From here on, the writes return to the main section. Column-visibility flags follow
          // for several groups, and each group pairs a key prefix with a checkbox prefix that
          // share the same letters.
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPBBErfassungsnummer"), chkBBErfassungsnummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPBBParzelleNummer"), chkBBParzelleNummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPBBQSnummer"), chkBBQSNummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPBBParzelleBezeichnung"), chkBBParzelleBezeichnung.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPBBBemerkung"), chkBBBemerkung.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPBBSatz"), chkBBSatz.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPBBTaetigkeit"), chkBBTaetigkeit.Checked);
          // This group repeats the first group's seven fields and adds Kulturart. The next groups
          // also add one extra field each: Duengemittel, PSM, Kulturart and Kulturart again.
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPErfassungsnummer"), chkPErfassungsnummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPParzelleNummer"), chkPParzellenummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPQSnummer"), chkPQSNummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPParzelleBezeichnung"), chkPParzelleBezeichnung.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPBemerkung"), chkPBemerkung.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPSatz"), chkPSatz.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPKulturart"), chkPKulturart.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPTaetigkeit"), chkPTaetigkeit.Checked);
          // In this group the extra field is Duengemittel, written just before Taetigkeit.
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPDErfassungsnummer"), chkDErfassungsnummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPDParzelleNummer"), chkDParzellenummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPDQSnummer"), chkDQSNummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPDParzelleBezeichnung"), chkDParzelleBezeichnung.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPDBemerkung"), chkDBemerkung.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPDSatz"), chkDSatz.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPDDuengemittel"), chkDDuengemittel.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPDTaetigkeit"), chkDTaetigkeit.Checked);
          // In this group the extra field is the one named PSM, written just before Taetigkeit.
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPSMErfassungsnummer"), chkPSMErfassungsnummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPSMParzelleNummer"), chkPSMParzelleNummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPSMQSnummer"), chkPSMQSNummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPSMParzelleBezeichnung"), chkPSMParzelleBezeichnung.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPSMBemerkung"), chkPSMBemerkung.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPSMSatz"), chkPSMSatz.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPSMPSM"), chkPSMPSM.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPPSMTaetigkeit"), chkPSMTaetigkeit.Checked);
          // Same layout as the group with Kulturart. Adding a field to one group means a new
          // resource key and a new checkbox; the other groups are not affected.
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPEErfassungsnummer"), chkEErfassungsnummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPEParzelleNummer"), chkEParzelleNummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPEQSnummer"), chkEQSNummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPEParzelleBezeichnung"), chkEParzelleBezeichnung.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPEBemerkung"), chkEBemerkung.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPESatz"), chkESatz.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPEKulturart"), chkEKulturart.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPETaetigkeit"), chkETaetigkeit.Checked);
          // This is the last column group; its layout is the same as the previous one.
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPKErfassungsnummer"), chkKErfassungsnummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPKParzelleNummer"), chkKParzelleNummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPKQSnummer"), chkKQSNummer.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPKParzelleBezeichnung"), chkKParzelleBezeichnung.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPKBemerkung"), chkKBemerkung.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPKSatz"), chkKSatz.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPKKulturart"), chkKKulturart.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPKTaetigkeit"), chkKTaetigkeit.Checked);

          // The radio group is stored by SelectedIndex, so the order of its items defines the
          // meaning of the stored number.
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPDateien"), rgDateien.SelectedIndex);

          // A spin editor's EditValue is an object, so it goes through ConvertInt before being
          // written as an integer.
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPRSSUpdate"), UnitCommon.Units.UnitCommon.ConvertInt(spnRSSUpdate.EditValue));
          // The value is taken from EditValue, not Checked. Convert.ToBoolean gives false for null
          // and parses "True"/"False" strings. Any other string throws a FormatException, which
          // would stop the remaining writes.
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPRSSUpdateStart"), Convert.ToBoolean(chkRSSStart.EditValue));
          // The hour and count spin values use the same ConvertInt conversion as the update
          // interval above.
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPRSSStunden"), UnitCommon.Units.UnitCommon.ConvertInt(spnRSSStunden.EditValue));
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPRSSAnzahl"), UnitCommon.Units.UnitCommon.ConvertInt(spnRssAnzahl.EditValue));
          // Stored by index, unlike the analysis radio group at the end, which stores its
          // EditValue.
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPRSSArt"), rgRssArt.SelectedIndex);

          // One boolean per farming branch. These are independent checkboxes, so any combination,
          // including none, can be saved.
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPAAAckerbau"), chkAAAckerbau.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPAAGemuesebau"), chkAAGemuesebau.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPAAObstbau"), chkAAObstbau.Checked);
          Ini.WriteBool(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPAAWeinbau"), chkAAWeinbau.Checked);
          // Stores the radio group's EditValue converted with ConvertInt, not its SelectedIndex.
          // The number written is the value of the selected item, so the item values, not their
          // order, define the meaning.
          Ini.WriteInteger(ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), ResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPAuswertungenBruttoNetto"), UnitCommon.Units.UnitCommon.ConvertInt(rgAuswertungenBruttoNetto.EditValue));
        }
        finally
        {
          // Releases the INI object whether or not every write succeeded.
          Ini.Free();
        }

        // Set only after all writes completed and the object was freed. For a form shown with
        // ShowDialog, this ends the dialog with OK.
        DialogResult = System.Windows.Forms.DialogResult.OK;
      }
    }
  }
}
