/*
 * Holds fixed values shared across the program: a few typed defaults, two date bounds, and then a
 * long run of string keys. Each key constant carries the TResourceKeyString attribute. Its value
 * is the unit name, a colon and the constant's own identifier, so keys stay distinct as long as
 * identifiers do. The class has no methods and no call order to respect. Apart from the two date
 * fields it holds no state that can change, and consumers read each member by name through the
 * type.
 */
namespace UnitPaulConst.Units
{
    using Borland.Delphi;
    using Borland.Delphi.Units;

    /// <summary>
    /// Sealed and made only of const and static members, so callers reach everything through the
    /// type name and never need an instance. No member's initializer reads another member, so
    /// static initialization cannot depend on field order.
    /// </summary>
    public sealed class UnitPaulConst
    {
        /// <summary>
        /// Like UpdatePath at the end, this key lacks the rs prefix the others share. Its value
        /// still follows the pattern of unit name, colon and identifier, so searching for the
        /// string leads straight back to this constant.
        /// </summary>
        [TResourceKeyString]
        public const string ApplicationPath = "UnitPaulConst:ApplicationPath";
        /// <summary>
        /// The Default fields are static readonly rather than const, so other assemblies read their
        /// value at run time instead of copying it in when they compile. A changed value reaches
        /// callers once this assembly is rebuilt, without rebuilding them. These four start true
        /// and share their stems with rsSMPAAAckerbau, rsSMPAAGemuesebau, rsSMPAAObstbau and
        /// rsSMPAAWeinbau further down.
        /// </summary>
        public static readonly bool constSMPAAAckerbauDefault = true;
        public static readonly bool constSMPAAGemuesebauDefault = true;
        public static readonly bool constSMPAAObstbauDefault = true;
        public static readonly bool constSMPAAWeinbauDefault = true;
        /// <summary>
        /// This is the only Default field typed int rather than bool, so anything comparing it
        /// works with a number, not a flag. Its stem matches the key rsSMPAuswertungenBruttoNetto,
        /// and its start value is 0.
        /// </summary>
        public static readonly int constSMPAuswertungenBruttoNettoDefault = 0;
        /// <summary>
        /// Starts false. Its stem matches rsSBSErntejahrAlle, which sits among the rsSBS keys
        /// beside rsSBSErntejahr; that neighbouring key has no Default field of its own here.
        /// </summary>
        public static readonly bool constSBSErntejahrAlleDefault = false;
        /// <summary>
        /// Six print flags whose stems match the six rsSQGGPrint keys one for one. Five of them
        /// start true; the Wirkstoffzugang flag is the only one that starts false.
        /// </summary>
        public static readonly bool constSQGGPrintArbeitsverfahrenDefault = true;
        public static readonly bool constSQGGPrintBodenbearbeitungDefault = true;
        public static readonly bool constSQGGPrintDuengungDefault = true;
        public static readonly bool constSQGGPrintPSMDefault = true;
        public static readonly bool constSQGGPrintErnteDefault = true;
        public static readonly bool constSQGGPrintWirkstoffzugangDefault = false;
        /// <summary>
        /// Starts false. Its stem matches rsSWetterAnzeigen near the end of the class, next to
        /// rsSWetterOrt, which has no Default field.
        /// </summary>
        public static readonly bool constSWetterAnzeigenDefault = false;
        /// <summary>
        /// Of the last three Default fields, this is the only one that starts true. The machine
        /// flag's stem matches rsSMPMaschinenDetailliert exactly. The person flag's nearest key is
        /// rsSMPTagesansichtPersonenDetailliert, whose name also contains Tagesansicht, so an exact
        /// search by stem will not line those two up.
        /// </summary>
        public static readonly bool constSMPTagesansichtStandardDefault = true;
        public static readonly bool constSMPPersonenDetailliertDefault = false;
        public static readonly bool constSMPMaschinenDetailliertDefault = false;
        /// <summary>
        /// Unlike the fields above, this and constMaxDate are plain public static, without
        /// readonly. Any code can assign them, and every later reader in the process then sees the
        /// new value. TDateTime keeps whole days in the integer part and the time of day in the
        /// fraction, so 0.0 is midnight on day zero.
        /// </summary>
        public static TDateTime constMinDate = 0.0;
        /// <summary>
        /// Set from a double literal, like constMinDate. The .9 fraction puts it nine tenths into
        /// its day, 0.9 × 24 = 21.6 hours, or 21:36. A value on day 999999 at 22:00 is therefore
        /// greater than this bound, while 21:00 on that day is not.
        /// </summary>
        public static TDateTime constMaxDate = 999999.9;
        /// <summary>
        /// Each key from here on is a const string, so every assembly that uses one gets the value
        /// copied in when it compiles; editing a value here reaches those assemblies only after
        /// they are rebuilt. As a worked case, this constant's value is UnitPaulConst: followed by
        /// rsAGPAckerbau. The six rsAGP keys, like the rsDLR and rsMittelliste groups below, each
        /// include Host, Port, Path, Username and Password keys.
        /// </summary>
        [TResourceKeyString]
        public const string rsAGPAckerbau = "UnitPaulConst:rsAGPAckerbau";
        [TResourceKeyString]
        public const string rsAGPHost = "UnitPaulConst:rsAGPHost";
        [TResourceKeyString]
        public const string rsAGPPassword = "UnitPaulConst:rsAGPPassword";
        [TResourceKeyString]
        public const string rsAGPPath = "UnitPaulConst:rsAGPPath";
        [TResourceKeyString]
        public const string rsAGPPort = "UnitPaulConst:rsAGPPort";
        [TResourceKeyString]
        public const string rsAGPUsername = "UnitPaulConst:rsAGPUsername";
        /// <summary>
        /// Two application-name keys sit side by side. Nothing in this class chooses between them;
        /// each is simply a separate key string.
        /// </summary>
        [TResourceKeyString]
        public const string rsApplicationNameAckerPlus = "UnitPaulConst:rsApplicationNameAckerPlus";
        [TResourceKeyString]
        public const string rsApplicationNamePaul = "UnitPaulConst:rsApplicationNamePaul";
        [TResourceKeyString]
        public const string rsAuswertungFortschritt = "UnitPaulConst:rsAuswertungFortschritt";
        [TResourceKeyString]
        public const string rsBayDirUrl = "UnitPaulConst:rsBayDirUrl";
        /// <summary>
        /// The rsDLR group pairs its Gemuesebau key with a GemuesebauPrefix key. rsMittelliste uses
        /// the same name-and-Prefix pairing for Ackerbau, Obstbau and Weinbau, while the rsAGP
        /// group has no Prefix key at all.
        /// </summary>
        [TResourceKeyString]
        public const string rsDLRGemuesebau = "UnitPaulConst:rsDLRGemuesebau";
        [TResourceKeyString]
        public const string rsDLRGemuesebauPrefix = "UnitPaulConst:rsDLRGemuesebauPrefix";
        [TResourceKeyString]
        public const string rsDLRHost = "UnitPaulConst:rsDLRHost";
        [TResourceKeyString]
        public const string rsDLRPassword = "UnitPaulConst:rsDLRPassword";
        [TResourceKeyString]
        public const string rsDLRPath = "UnitPaulConst:rsDLRPath";
        [TResourceKeyString]
        public const string rsDLRPort = "UnitPaulConst:rsDLRPort";
        [TResourceKeyString]
        public const string rsDLRUsername = "UnitPaulConst:rsDLRUsername";
        [TResourceKeyString]
        public const string rsEmail = "UnitPaulConst:rsEmail";
        [TResourceKeyString]
        public const string rsHotline = "UnitPaulConst:rsHotline";
        /// <summary>
        /// The six rsLS keys and the seven rsSGS keys further on both hold width, visibility and
        /// sort items. They overlap in Visible and Width, but only rsSGS has GroupIndex and
        /// VisibleIndex, and only rsLS has DropDownRows and PopupWidht. Each identifier and its key
        /// string must change together, letter for letter.
        /// </summary>
        [TResourceKeyString]
        public const string rsLSDropDownRows = "UnitPaulConst:rsLSDropDownRows";
        [TResourceKeyString]
        public const string rsLSPopupWidht = "UnitPaulConst:rsLSPopupWidht";
        [TResourceKeyString]
        public const string rsLSSortColumnIndex = "UnitPaulConst:rsLSSortColumnIndex";
        [TResourceKeyString]
        public const string rsLSSortFlags = "UnitPaulConst:rsLSSortFlags";
        [TResourceKeyString]
        public const string rsLSVisible = "UnitPaulConst:rsLSVisible";
        [TResourceKeyString]
        public const string rsLSWidth = "UnitPaulConst:rsLSWidth";
        /// <summary>
        /// The eleven rsMittelliste keys are not in alphabetical order: the Obstbau and Weinbau
        /// entries come after Username. The order of const members has no effect on how C# code
        /// reaches them, so new keys can go anywhere in the class.
        /// </summary>
        [TResourceKeyString]
        public const string rsMittellisteAckerbau = "UnitPaulConst:rsMittellisteAckerbau";
        [TResourceKeyString]
        public const string rsMittellisteAckerbauPrefix = "UnitPaulConst:rsMittellisteAckerbauPrefix";
        [TResourceKeyString]
        public const string rsMittellisteHost = "UnitPaulConst:rsMittellisteHost";
        [TResourceKeyString]
        public const string rsMittellistePassword = "UnitPaulConst:rsMittellistePassword";
        [TResourceKeyString]
        public const string rsMittellistePath = "UnitPaulConst:rsMittellistePath";
        [TResourceKeyString]
        public const string rsMittellistePort = "UnitPaulConst:rsMittellistePort";
        [TResourceKeyString]
        public const string rsMittellisteUsername = "UnitPaulConst:rsMittellisteUsername";
        [TResourceKeyString]
        public const string rsMittellisteObstbau = "UnitPaulConst:rsMittellisteObstbau";
        [TResourceKeyString]
        public const string rsMittellisteObstbauPrefix = "UnitPaulConst:rsMittellisteObstbauPrefix";
        [TResourceKeyString]
        public const string rsMittellisteWeinbau = "UnitPaulConst:rsMittellisteWeinbau";
        [TResourceKeyString]
        public const string rsMittellisteWeinbauPrefix = "UnitPaulConst:rsMittellisteWeinbauPrefix";
        /// <summary>
        /// The rsReportAuswertung keys carry variants in their suffixes. Mitteleinsatz_Duengemittel
        /// and Mitteleinsatz_PSM each have five: _Chronologisch, _Kulturart, _Ohne, _Parzellenname
        /// and _Satz. Maschineneinsatz has three and Personeneinsatz has six. The remaining
        /// Auswertung keys here have no suffix.
        /// </summary>
        [TResourceKeyString]
        public const string rsReportAuswertungAnbaustrukturKulturart = "UnitPaulConst:rsReportAuswertungAnbaustrukturKulturart";
        [TResourceKeyString]
        public const string rsReportAuswertungAnbaustrukturParzelle = "UnitPaulConst:rsReportAuswertungAnbaustrukturParzelle";
        [TResourceKeyString]
        public const string rsReportAuswertungAnbaustrukturSatz = "UnitPaulConst:rsReportAuswertungAnbaustrukturSatz";
        [TResourceKeyString]
        public const string rsReportAuswertungBetriebsheftPflanzenschutz = "UnitPaulConst:rsReportAuswertungBetriebsheftPflanzenschutz";
        [TResourceKeyString]
        public const string rsReportAuswertungErnte = "UnitPaulConst:rsReportAuswertungErnte";
        [TResourceKeyString]
        public const string rsReportAuswertungFensaliaSchlagkartei = "UnitPaulConst:rsReportAuswertungFensaliaSchlagkartei";
        /// <summary>
        /// These three Maschineneinsatz variants reuse the _Kulturart, _Ohne and _Parzellenname
        /// suffixes from the Mitteleinsatz keys below. They have no _Satz or _Chronologisch
        /// counterpart.
        /// </summary>
        [TResourceKeyString]
        public const string rsReportAuswertungMaschineneinsatz_Kulturart = "UnitPaulConst:rsReportAuswertungMaschineneinsatz_Kulturart";
        [TResourceKeyString]
        public const string rsReportAuswertungMaschineneinsatz_Ohne = "UnitPaulConst:rsReportAuswertungMaschineneinsatz_Ohne";
        [TResourceKeyString]
        public const string rsReportAuswertungMaschineneinsatz_Parzellenname = "UnitPaulConst:rsReportAuswertungMaschineneinsatz_Parzellenname";
        [TResourceKeyString]
        public const string rsReportAuswertungMitteleinsatz_Duengemittel_Chronologisch = "UnitPaulConst:rsReportAuswertungMitteleinsatz_Duengemittel_Chronologisch";
        [TResourceKeyString]
        public const string rsReportAuswertungMitteleinsatz_Duengemittel_Kulturart = "UnitPaulConst:rsReportAuswertungMitteleinsatz_Duengemittel_Kulturart";
        [TResourceKeyString]
        public const string rsReportAuswertungMitteleinsatz_Duengemittel_Ohne = "UnitPaulConst:rsReportAuswertungMitteleinsatz_Duengemittel_Ohne";
        [TResourceKeyString]
        public const string rsReportAuswertungMitteleinsatz_Duengemittel_Parzellenname = "UnitPaulConst:rsReportAuswertungMitteleinsatz_Duengemittel_Parzellenname";
        [TResourceKeyString]
        public const string rsReportAuswertungMitteleinsatz_Duengemittel_Satz = "UnitPaulConst:rsReportAuswertungMitteleinsatz_Duengemittel_Satz";
        [TResourceKeyString]
        public const string rsReportAuswertungMitteleinsatz_PSM_Chronologisch = "UnitPaulConst:rsReportAuswertungMitteleinsatz_PSM_Chronologisch";
        [TResourceKeyString]
        public const string rsReportAuswertungMitteleinsatz_PSM_Kulturart = "UnitPaulConst:rsReportAuswertungMitteleinsatz_PSM_Kulturart";
        [TResourceKeyString]
        public const string rsReportAuswertungMitteleinsatz_PSM_Ohne = "UnitPaulConst:rsReportAuswertungMitteleinsatz_PSM_Ohne";
        [TResourceKeyString]
        public const string rsReportAuswertungMitteleinsatz_PSM_Parzellenname = "UnitPaulConst:rsReportAuswertungMitteleinsatz_PSM_Parzellenname";
        [TResourceKeyString]
        public const string rsReportAuswertungMitteleinsatz_PSM_Satz = "UnitPaulConst:rsReportAuswertungMitteleinsatz_PSM_Satz";
        /// <summary>
        /// Within the Personeneinsatz keys, Person can come before or after its partner in the
        /// suffix. That makes ArbeitsverfahrenPerson and PersonArbeitsverfahren two separate keys,
        /// and KulturartPerson and PersonKulturart two more. They stay distinct strings because
        /// each value repeats its own identifier.
        /// </summary>
        [TResourceKeyString]
        public const string rsReportAuswertungPersoneneinsatz_ArbeitsverfahrenPerson = "UnitPaulConst:rsReportAuswertungPersoneneinsatz_ArbeitsverfahrenPerson";
        [TResourceKeyString]
        public const string rsReportAuswertungPersoneneinsatz_KulturartPerson = "UnitPaulConst:rsReportAuswertungPersoneneinsatz_KulturartPerson";
        [TResourceKeyString]
        public const string rsReportAuswertungPersoneneinsatz_Ohne = "UnitPaulConst:rsReportAuswertungPersoneneinsatz_Ohne";
        [TResourceKeyString]
        public const string rsReportAuswertungPersoneneinsatz_Parzellenname = "UnitPaulConst:rsReportAuswertungPersoneneinsatz_Parzellenname";
        [TResourceKeyString]
        public const string rsReportAuswertungPersoneneinsatz_PersonArbeitsverfahren = "UnitPaulConst:rsReportAuswertungPersoneneinsatz_PersonArbeitsverfahren";
        [TResourceKeyString]
        public const string rsReportAuswertungPersoneneinsatz_PersonKulturart = "UnitPaulConst:rsReportAuswertungPersoneneinsatz_PersonKulturart";
        /// <summary>
        /// These two report keys stand apart from both the Auswertung and the Stammdaten families
        /// and have no suffix variants.
        /// </summary>
        [TResourceKeyString]
        public const string rsReportBuchungFormular = "UnitPaulConst:rsReportBuchungFormular";
        [TResourceKeyString]
        public const string rsReportListendesigner = "UnitPaulConst:rsReportListendesigner";
        /// <summary>
        /// Sixteen rsReportStammdaten keys follow, one per stem from Arbeitsverfahren to
        /// Unterlagen. Geschaeftspartner sits after Lager, out of alphabetical order, which changes
        /// nothing for code that refers to it by name.
        /// </summary>
        [TResourceKeyString]
        public const string rsReportStammdatenArbeitsverfahren = "UnitPaulConst:rsReportStammdatenArbeitsverfahren";
        [TResourceKeyString]
        public const string rsReportStammdatenBetriebe = "UnitPaulConst:rsReportStammdatenBetriebe";
        [TResourceKeyString]
        public const string rsReportStammdatenDuengemittel = "UnitPaulConst:rsReportStammdatenDuengemittel";
        [TResourceKeyString]
        public const string rsReportStammdatenEinheiten = "UnitPaulConst:rsReportStammdatenEinheiten";
        [TResourceKeyString]
        public const string rsReportStammdatenEinsatzgruende = "UnitPaulConst:rsReportStammdatenEinsatzgruende";
        [TResourceKeyString]
        public const string rsReportStammdatenGewaesserarten = "UnitPaulConst:rsReportStammdatenGewaesserarten";
        [TResourceKeyString]
        public const string rsReportStammdatenLager = "UnitPaulConst:rsReportStammdatenLager";
        [TResourceKeyString]
        public const string rsReportStammdatenGeschaeftspartner = "UnitPaulConst:rsReportStammdatenGeschaeftspartner";
        [TResourceKeyString]
        public const string rsReportStammdatenKommentare = "UnitPaulConst:rsReportStammdatenKommentare";
        [TResourceKeyString]
        public const string rsReportStammdatenKulturarten = "UnitPaulConst:rsReportStammdatenKulturarten";
        [TResourceKeyString]
        public const string rsReportStammdatenKulturen = "UnitPaulConst:rsReportStammdatenKulturen";
        [TResourceKeyString]
        public const string rsReportStammdatenMaschinen = "UnitPaulConst:rsReportStammdatenMaschinen";
        [TResourceKeyString]
        public const string rsReportStammdatenPersonen = "UnitPaulConst:rsReportStammdatenPersonen";
        [TResourceKeyString]
        public const string rsReportStammdatenPSM = "UnitPaulConst:rsReportStammdatenPSM";
        [TResourceKeyString]
        public const string rsReportStammdatenParzellen = "UnitPaulConst:rsReportStammdatenParzellen";
        [TResourceKeyString]
        public const string rsReportStammdatenUnterlagen = "UnitPaulConst:rsReportStammdatenUnterlagen";
        /// <summary>
        /// This value is a key string like all the rest, built as UnitPaulConst: plus the
        /// identifier; it is not itself a registry path.
        /// </summary>
        [TResourceKeyString]
        public const string rsRegistryPath = "UnitPaulConst:rsRegistryPath";
        /// <summary>
        /// rsSAErntejahr and rsSBSErntejahr are separate keys with different values, even though
        /// their names share the Erntejahr stem.
        /// </summary>
        [TResourceKeyString]
        public const string rsSAErntejahr = "UnitPaulConst:rsSAErntejahr";
        [TResourceKeyString]
        public const string rsSBPSMPruefung = "UnitPaulConst:rsSBPSMPruefung";
        [TResourceKeyString]
        public const string rsSBRecalcMengeHA = "UnitPaulConst:rsSBRecalcMengeHA";
        /// <summary>
        /// The rsSBS keys include stems for Arbeitsverfahren, Kulturart, Maschine, Person,
        /// Parzelle, PSM, Satz and Sorte. They also include three width keys, one each for Day,
        /// Week and Month, plus DatumVon and DatumBis.
        /// </summary>
        [TResourceKeyString]
        public const string rsSBSAnsicht = "UnitPaulConst:rsSBSAnsicht";
        [TResourceKeyString]
        public const string rsSBSArbeitsverfahren = "UnitPaulConst:rsSBSArbeitsverfahren";
        [TResourceKeyString]
        public const string rsSBSBuchungHeight = "UnitPaulConst:rsSBSBuchungHeight";
        [TResourceKeyString]
        public const string rsSBSDatumBis = "UnitPaulConst:rsSBSDatumBis";
        [TResourceKeyString]
        public const string rsSBSDatumVon = "UnitPaulConst:rsSBSDatumVon";
        [TResourceKeyString]
        public const string rsSBSDayWidth = "UnitPaulConst:rsSBSDayWidth";
        [TResourceKeyString]
        public const string rsSBSErfassungsnummer = "UnitPaulConst:rsSBSErfassungsnummer";
        [TResourceKeyString]
        public const string rsSBSErntejahr = "UnitPaulConst:rsSBSErntejahr";
        [TResourceKeyString]
        public const string rsSBSErntejahrAlle = "UnitPaulConst:rsSBSErntejahrAlle";
        [TResourceKeyString]
        public const string rsSBSKulturart = "UnitPaulConst:rsSBSKulturart";
        [TResourceKeyString]
        public const string rsSBSMaschine = "UnitPaulConst:rsSBSMaschine";
        [TResourceKeyString]
        public const string rsSBSMonthWidth = "UnitPaulConst:rsSBSMonthWidth";
        [TResourceKeyString]
        public const string rsSBSPerson = "UnitPaulConst:rsSBSPerson";
        [TResourceKeyString]
        public const string rsSBSParzelle = "UnitPaulConst:rsSBSParzelle";
        [TResourceKeyString]
        public const string rsSBSPSM = "UnitPaulConst:rsSBSPSM";
        [TResourceKeyString]
        public const string rsSBSSatz = "UnitPaulConst:rsSBSSatz";
        [TResourceKeyString]
        public const string rsSBSSorte = "UnitPaulConst:rsSBSSorte";
        /// <summary>
        /// rsSBStundenBerechnen is ordered among the rsSBST keys only because its identifier sorts
        /// there. The rsSBST keys themselves are five: Bodenbearbeitung, Duengung, Ernte, Pflanzung
        /// and PSM.
        /// </summary>
        [TResourceKeyString]
        public const string rsSBStundenBerechnen = "UnitPaulConst:rsSBStundenBerechnen";
        [TResourceKeyString]
        public const string rsSBSTBodenbearbeitung = "UnitPaulConst:rsSBSTBodenbearbeitung";
        [TResourceKeyString]
        public const string rsSBSTDuengung = "UnitPaulConst:rsSBSTDuengung";
        [TResourceKeyString]
        public const string rsSBSTErnte = "UnitPaulConst:rsSBSTErnte";
        [TResourceKeyString]
        public const string rsSBSTPflanzung = "UnitPaulConst:rsSBSTPflanzung";
        [TResourceKeyString]
        public const string rsSBSTPSM = "UnitPaulConst:rsSBSTPSM";
        [TResourceKeyString]
        public const string rsSBSWeekWidth = "UnitPaulConst:rsSBSWeekWidth";
        /// <summary>
        /// Four rsSD keys end in Default: Benutzer, Datenbank, Kennwort and Server. Unlike the
        /// const…Default fields at the top, these are key strings, not values. Each sits next to
        /// the key with the same stem and no suffix.
        /// </summary>
        [TResourceKeyString]
        public const string rsSDBackErrinnerung = "UnitPaulConst:rsSDBackErrinnerung";
        [TResourceKeyString]
        public const string rsSDBackupPath = "UnitPaulConst:rsSDBackupPath";
        [TResourceKeyString]
        public const string rsSDBenutzer = "UnitPaulConst:rsSDBenutzer";
        [TResourceKeyString]
        public const string rsSDBenutzerDefault = "UnitPaulConst:rsSDBenutzerDefault";
        [TResourceKeyString]
        public const string rsSDDatenbank = "UnitPaulConst:rsSDDatenbank";
        [TResourceKeyString]
        public const string rsSDDatenbankDefault = "UnitPaulConst:rsSDDatenbankDefault";
        [TResourceKeyString]
        public const string rsSDKennwort = "UnitPaulConst:rsSDKennwort";
        [TResourceKeyString]
        public const string rsSDKennwortDefault = "UnitPaulConst:rsSDKennwortDefault";
        [TResourceKeyString]
        public const string rsSDLetztesBackup = "UnitPaulConst:rsSDLetztesBackup";
        [TResourceKeyString]
        public const string rsSDServer = "UnitPaulConst:rsSDServer";
        [TResourceKeyString]
        public const string rsSDServerDefault = "UnitPaulConst:rsSDServerDefault";
        /// <summary>
        /// The window keys rsSFHeight, rsSFLeft, rsSFTop and rsSFWidth are split apart by the rsSFP
        /// block. This is because the identifiers are ordered by spelling, and SFP comes between
        /// SFLeft and SFTop.
        /// </summary>
        [TResourceKeyString]
        public const string rsSFHeight = "UnitPaulConst:rsSFHeight";
        [TResourceKeyString]
        public const string rsSFLeft = "UnitPaulConst:rsSFLeft";
        /// <summary>
        /// The rsSFP keys and the rsSHP keys further down share Aktiv, Host, Passwort, Port and
        /// UBenutzer. Only rsSFP has an extra Proxyart key.
        /// </summary>
        [TResourceKeyString]
        public const string rsSFPAktiv = "UnitPaulConst:rsSFPAktiv";
        [TResourceKeyString]
        public const string rsSFPHost = "UnitPaulConst:rsSFPHost";
        [TResourceKeyString]
        public const string rsSFPPasswort = "UnitPaulConst:rsSFPPasswort";
        [TResourceKeyString]
        public const string rsSFPPort = "UnitPaulConst:rsSFPPort";
        [TResourceKeyString]
        public const string rsSFPProxyart = "UnitPaulConst:rsSFPProxyart";
        [TResourceKeyString]
        public const string rsSFPUBenutzer = "UnitPaulConst:rsSFPUBenutzer";
        [TResourceKeyString]
        public const string rsSFTop = "UnitPaulConst:rsSFTop";
        [TResourceKeyString]
        public const string rsSFWidth = "UnitPaulConst:rsSFWidth";
        /// <summary>
        /// These seven rsSGS keys are the counterpart of the rsLS group near the top; see there for
        /// how the two sets differ.
        /// </summary>
        [TResourceKeyString]
        public const string rsSGSGroupIndex = "UnitPaulConst:rsSGSGroupIndex";
        [TResourceKeyString]
        public const string rsSGSSortIndex = "UnitPaulConst:rsSGSSortIndex";
        [TResourceKeyString]
        public const string rsSGSSortMode = "UnitPaulConst:rsSGSSortMode";
        [TResourceKeyString]
        public const string rsSGSSortOrder = "UnitPaulConst:rsSGSSortOrder";
        [TResourceKeyString]
        public const string rsSGSVisible = "UnitPaulConst:rsSGSVisible";
        [TResourceKeyString]
        public const string rsSGSVisibleIndex = "UnitPaulConst:rsSGSVisibleIndex";
        [TResourceKeyString]
        public const string rsSGSWidth = "UnitPaulConst:rsSGSWidth";
        [TResourceKeyString]
        public const string rsSHPAktiv = "UnitPaulConst:rsSHPAktiv";
        [TResourceKeyString]
        public const string rsSHPHost = "UnitPaulConst:rsSHPHost";
        [TResourceKeyString]
        public const string rsSHPPasswort = "UnitPaulConst:rsSHPPasswort";
        [TResourceKeyString]
        public const string rsSHPPort = "UnitPaulConst:rsSHPPort";
        [TResourceKeyString]
        public const string rsSHPUBenutzer = "UnitPaulConst:rsSHPUBenutzer";
        /// <summary>
        /// Four rsSMImport keys and four rsSMLetzerImport keys cover the same four stems: Ackerbau,
        /// Gemuesebau, Obstbau and Weinbau. These are also the stems of the rsSMPAA keys and of the
        /// four true-valued Default fields at the top.
        /// </summary>
        [TResourceKeyString]
        public const string rsSMImportAckerbau = "UnitPaulConst:rsSMImportAckerbau";
        [TResourceKeyString]
        public const string rsSMImportGemuesebau = "UnitPaulConst:rsSMImportGemuesebau";
        [TResourceKeyString]
        public const string rsSMImportObstbau = "UnitPaulConst:rsSMImportObstbau";
        [TResourceKeyString]
        public const string rsSMImportWeinbau = "UnitPaulConst:rsSMImportWeinbau";
        [TResourceKeyString]
        public const string rsSMLetzerImportAckerbau = "UnitPaulConst:rsSMLetzerImportAckerbau";
        [TResourceKeyString]
        public const string rsSMLetzerImportGemuesebau = "UnitPaulConst:rsSMLetzerImportGemuesebau";
        [TResourceKeyString]
        public const string rsSMLetzerImportObstbau = "UnitPaulConst:rsSMLetzerImportObstbau";
        [TResourceKeyString]
        public const string rsSMLetzerImportWeinbau = "UnitPaulConst:rsSMLetzerImportWeinbau";
        /// <summary>
        /// These four keys share their stems with constSMPAAAckerbauDefault and its three siblings.
        /// Those fields all start true.
        /// </summary>
        [TResourceKeyString]
        public const string rsSMPAAAckerbau = "UnitPaulConst:rsSMPAAAckerbau";
        [TResourceKeyString]
        public const string rsSMPAAGemuesebau = "UnitPaulConst:rsSMPAAGemuesebau";
        [TResourceKeyString]
        public const string rsSMPAAObstbau = "UnitPaulConst:rsSMPAAObstbau";
        [TResourceKeyString]
        public const string rsSMPAAWeinbau = "UnitPaulConst:rsSMPAAWeinbau";
        [TResourceKeyString]
        public const string rsSMPAnsicht = "UnitPaulConst:rsSMPAnsicht";
        /// <summary>
        /// Shares its stem with constSMPAuswertungenBruttoNettoDefault, the only int-typed Default
        /// field, which starts at 0.
        /// </summary>
        [TResourceKeyString]
        public const string rsSMPAuswertungenBruttoNetto = "UnitPaulConst:rsSMPAuswertungenBruttoNetto";
        /// <summary>
        /// The rsSMPBB, rsSMPD, rsSMPE, rsSMPK, rsSMPP and rsSMPPSM blocks repeat one set of
        /// suffixes: Bemerkung, Erfassungsnummer, ParzelleBezeichnung, ParzelleNummer, QSnummer,
        /// Satz and Taetigkeit. The D, E, K and P blocks add Kulturart, D also adds Duengemittel,
        /// and PSM adds PSM. That gives seven keys in BB, nine in D and eight in each of the
        /// others.
        /// </summary>
        [TResourceKeyString]
        public const string rsSMPBBBemerkung = "UnitPaulConst:rsSMPBBBemerkung";
        [TResourceKeyString]
        public const string rsSMPBBErfassungsnummer = "UnitPaulConst:rsSMPBBErfassungsnummer";
        [TResourceKeyString]
        public const string rsSMPBBParzelleBezeichnung = "UnitPaulConst:rsSMPBBParzelleBezeichnung";
        [TResourceKeyString]
        public const string rsSMPBBParzelleNummer = "UnitPaulConst:rsSMPBBParzelleNummer";
        [TResourceKeyString]
        public const string rsSMPBBQSnummer = "UnitPaulConst:rsSMPBBQSnummer";
        [TResourceKeyString]
        public const string rsSMPBBSatz = "UnitPaulConst:rsSMPBBSatz";
        [TResourceKeyString]
        public const string rsSMPBBTaetigkeit = "UnitPaulConst:rsSMPBBTaetigkeit";
        [TResourceKeyString]
        public const string rsSMPBuchungenDoppelclick = "UnitPaulConst:rsSMPBuchungenDoppelclick";
        /// <summary>
        /// The two Zeiteinteilung keys differ only in the view named before the suffix. Each is an
        /// independent key string.
        /// </summary>
        [TResourceKeyString]
        public const string rsSMPArbeitswochenansichtZeiteinteilung = "UnitPaulConst:rsSMPArbeitswochenansichtZeiteinteilung";
        [TResourceKeyString]
        public const string rsSMPTagesansichtZeiteinteilung = "UnitPaulConst:rsSMPTagesansichtZeiteinteilung";
        /// <summary>
        /// rsSMPDateien begins with rsSMPD, but it is not part of the D block that follows. A text
        /// search for rsSMPD matches it as well as the Duengemittel-related keys.
        /// </summary>
        [TResourceKeyString]
        public const string rsSMPDateien = "UnitPaulConst:rsSMPDateien";
        [TResourceKeyString]
        public const string rsSMPDBemerkung = "UnitPaulConst:rsSMPDBemerkung";
        [TResourceKeyString]
        public const string rsSMPDErfassungsnummer = "UnitPaulConst:rsSMPDErfassungsnummer";
        [TResourceKeyString]
        public const string rsSMPDKulturart = "UnitPaulConst:rsSMPDKulturart";
        [TResourceKeyString]
        public const string rsSMPDParzelleBezeichnung = "UnitPaulConst:rsSMPDParzelleBezeichnung";
        [TResourceKeyString]
        public const string rsSMPDParzelleNummer = "UnitPaulConst:rsSMPDParzelleNummer";
        [TResourceKeyString]
        public const string rsSMPDQSnummer = "UnitPaulConst:rsSMPDQSnummer";
        [TResourceKeyString]
        public const string rsSMPDSatz = "UnitPaulConst:rsSMPDSatz";
        [TResourceKeyString]
        public const string rsSMPDDuengemittel = "UnitPaulConst:rsSMPDDuengemittel";
        [TResourceKeyString]
        public const string rsSMPDTaetigkeit = "UnitPaulConst:rsSMPDTaetigkeit";
        [TResourceKeyString]
        public const string rsSMPEBemerkung = "UnitPaulConst:rsSMPEBemerkung";
        [TResourceKeyString]
        public const string rsSMPEErfassungsnummer = "UnitPaulConst:rsSMPEErfassungsnummer";
        [TResourceKeyString]
        public const string rsSMPEKulturart = "UnitPaulConst:rsSMPEKulturart";
        [TResourceKeyString]
        public const string rsSMPEParzelleBezeichnung = "UnitPaulConst:rsSMPEParzelleBezeichnung";
        [TResourceKeyString]
        public const string rsSMPEParzelleNummer = "UnitPaulConst:rsSMPEParzelleNummer";
        [TResourceKeyString]
        public const string rsSMPEQSnummer = "UnitPaulConst:rsSMPEQSnummer";
        [TResourceKeyString]
        public const string rsSMPESatz = "UnitPaulConst:rsSMPESatz";
        [TResourceKeyString]
        public const string rsSMPETaetigkeit = "UnitPaulConst:rsSMPETaetigkeit";
        [TResourceKeyString]
        public const string rsSMPKBemerkung = "UnitPaulConst:rsSMPKBemerkung";
        [TResourceKeyString]
        public const string rsSMPKErfassungsnummer = "UnitPaulConst:rsSMPKErfassungsnummer";
        [TResourceKeyString]
        public const string rsSMPKKulturart = "UnitPaulConst:rsSMPKKulturart";
        [TResourceKeyString]
        public const string rsSMPKParzelleBezeichnung = "UnitPaulConst:rsSMPKParzelleBezeichnung";
        [TResourceKeyString]
        public const string rsSMPKParzelleNummer = "UnitPaulConst:rsSMPKParzelleNummer";
        [TResourceKeyString]
        public const string rsSMPKQSnummer = "UnitPaulConst:rsSMPKQSnummer";
        [TResourceKeyString]
        public const string rsSMPKSatz = "UnitPaulConst:rsSMPKSatz";
        [TResourceKeyString]
        public const string rsSMPKTaetigkeit = "UnitPaulConst:rsSMPKTaetigkeit";
        /// <summary>
        /// There are seven rsSMPFarbe keys and ten rsSMPShow keys. Swapping Farbe for Show does not
        /// always give an existing identifier: the Show keys use plurals for Bodenbearbeitung,
        /// Duengung and Pflanzung, and Pflanzenschutz in place of PSM.
        /// </summary>
        [TResourceKeyString]
        public const string rsSMPFarbeBodenbearbeitung = "UnitPaulConst:rsSMPFarbeBodenbearbeitung";
        [TResourceKeyString]
        public const string rsSMPFarbeDuengung = "UnitPaulConst:rsSMPFarbeDuengung";
        [TResourceKeyString]
        public const string rsSMPFarbeErnte = "UnitPaulConst:rsSMPFarbeErnte";
        [TResourceKeyString]
        public const string rsSMPFarbeFreigegeben = "UnitPaulConst:rsSMPFarbeFreigegeben";
        [TResourceKeyString]
        public const string rsSMPFarbeKronenhoehe = "UnitPaulConst:rsSMPFarbeKronenhoehe";
        [TResourceKeyString]
        public const string rsSMPFarbePflanzung = "UnitPaulConst:rsSMPFarbePflanzung";
        [TResourceKeyString]
        public const string rsSMPFarbePSM = "UnitPaulConst:rsSMPFarbePSM";
        /// <summary>
        /// The machine key matches constSMPMaschinenDetailliertDefault exactly. The person key
        /// carries Tagesansicht in its name, which its Default field at the top does not.
        /// </summary>
        [TResourceKeyString]
        public const string rsSMPMaschinenDetailliert = "UnitPaulConst:rsSMPMaschinenDetailliert";
        [TResourceKeyString]        
        public const string rsSMPTagesansichtPersonenDetailliert = "UnitPaulConst:rsSMPTagesansichtPersonenDetailliert";
        /// <summary>
        /// Shares its stem with constSMPTagesansichtStandardDefault, which starts true.
        /// </summary>
        [TResourceKeyString]
        public const string rsSMPTagesansichtStandard = "UnitPaulConst:rsSMPTagesansichtStandard";
        [TResourceKeyString]
        public const string rsSMPPErfassungsnummer = "UnitPaulConst:rsSMPPErfassungsnummer";
        [TResourceKeyString]
        public const string rsSMPPKulturart = "UnitPaulConst:rsSMPPKulturart";
        [TResourceKeyString]
        public const string rsSMPPSatz = "UnitPaulConst:rsSMPPSatz";
        [TResourceKeyString]
        public const string rsSMPPBemerkung = "UnitPaulConst:rsSMPPBemerkung";
        [TResourceKeyString]
        public const string rsSMPPParzelleBezeichnung = "UnitPaulConst:rsSMPPParzelleBezeichnung";
        [TResourceKeyString]
        public const string rsSMPPParzelleNummer = "UnitPaulConst:rsSMPPParzelleNummer";
        [TResourceKeyString]
        public const string rsSMPPQSnummer = "UnitPaulConst:rsSMPPQSnummer";
        [TResourceKeyString]
        public const string rsSMPPTaetigkeit = "UnitPaulConst:rsSMPPTaetigkeit";
        /// <summary>
        /// Every rsSMPPSM identifier also begins with rsSMPP, so a search for rsSMPP finds both the
        /// P block above and this PSM block. The identifiers, and so their key strings, still
        /// differ.
        /// </summary>
        [TResourceKeyString]
        public const string rsSMPPSMBemerkung = "UnitPaulConst:rsSMPPSMBemerkung";
        [TResourceKeyString]
        public const string rsSMPPSMErfassungsnummer = "UnitPaulConst:rsSMPPSMErfassungsnummer";
        [TResourceKeyString]
        public const string rsSMPPSMPSM = "UnitPaulConst:rsSMPPSMPSM";
        [TResourceKeyString]
        public const string rsSMPPSMParzelleBezeichnung = "UnitPaulConst:rsSMPPSMParzelleBezeichnung";
        [TResourceKeyString]
        public const string rsSMPPSMParzelleNummer = "UnitPaulConst:rsSMPPSMParzelleNummer";
        [TResourceKeyString]
        public const string rsSMPPSMQSnummer = "UnitPaulConst:rsSMPPSMQSnummer";
        [TResourceKeyString]
        public const string rsSMPPSMSatz = "UnitPaulConst:rsSMPPSMSatz";
        [TResourceKeyString]
        public const string rsSMPPSMTaetigkeit = "UnitPaulConst:rsSMPPSMTaetigkeit";
        /// <summary>
        /// The five rsSMPRSS keys are Anzahl, Art, Stunden, Update and UpdateStart. Update and
        /// UpdateStart are separate keys despite the shared stem.
        /// </summary>
        [TResourceKeyString]
        public const string rsSMPRSSAnzahl = "UnitPaulConst:rsSMPRSSAnzahl";
        [TResourceKeyString]
        public const string rsSMPRSSArt = "UnitPaulConst:rsSMPRSSArt";
        [TResourceKeyString]
        public const string rsSMPRSSStunden = "UnitPaulConst:rsSMPRSSStunden";
        [TResourceKeyString]
        public const string rsSMPRSSUpdate = "UnitPaulConst:rsSMPRSSUpdate";
        [TResourceKeyString]
        public const string rsSMPRSSUpdateStart = "UnitPaulConst:rsSMPRSSUpdateStart";
        /// <summary>
        /// Ten rsSMPShow keys, running from Bodenbearbeitungen to Termine. Dateien, Notizen and
        /// Termine have no rsSMPFarbe counterpart.
        /// </summary>
        [TResourceKeyString]
        public const string rsSMPShowBodenbearbeitungen = "UnitPaulConst:rsSMPShowBodenbearbeitungen";
        [TResourceKeyString]
        public const string rsSMPShowDateien = "UnitPaulConst:rsSMPShowDateien";
        [TResourceKeyString]
        public const string rsSMPShowDuengungen = "UnitPaulConst:rsSMPShowDuengungen";
        [TResourceKeyString]
        public const string rsSMPShowErnte = "UnitPaulConst:rsSMPShowErnte";
        [TResourceKeyString]
        public const string rsSMPShowFreigegeben = "UnitPaulConst:rsSMPShowFreigegeben";
        [TResourceKeyString]
        public const string rsSMPShowKronenhoehe = "UnitPaulConst:rsSMPShowKronenhoehe";
        [TResourceKeyString]
        public const string rsSMPShowNotizen = "UnitPaulConst:rsSMPShowNotizen";
        [TResourceKeyString]
        public const string rsSMPShowPflanzenschutz = "UnitPaulConst:rsSMPShowPflanzenschutz";
        [TResourceKeyString]
        public const string rsSMPShowPflanzungen = "UnitPaulConst:rsSMPShowPflanzungen";
        [TResourceKeyString]
        public const string rsSMPShowTermine = "UnitPaulConst:rsSMPShowTermine";
        [TResourceKeyString]
        public const string rsSMSelected = "UnitPaulConst:rsSMSelected";
        [TResourceKeyString]
        public const string rsSMPosition = "UnitPaulConst:rsSMPosition";
        /// <summary>
        /// Two numbered keys with the same stem. The digit is part of both the identifier and the
        /// key string, so a third date would need its own constant.
        /// </summary>
        [TResourceKeyString]
        public const string rsSQGGDatumVon1 = "UnitPaulConst:rsSQGGDatumVon1";
        [TResourceKeyString]
        public const string rsSQGGDatumVon2 = "UnitPaulConst:rsSQGGDatumVon2";
        /// <summary>
        /// Six print keys, each matching one constSQGGPrint…Default field at the top. Among those
        /// fields, only the Wirkstoffzugang flag starts false.
        /// </summary>
        [TResourceKeyString]
        public const string rsSQGGPrintArbeitsverfahren = "UnitPaulConst:rsSQGGPrintArbeitsverfahren";
        [TResourceKeyString]
        public const string rsSQGGPrintBodenbearbeitung = "UnitPaulConst:rsSQGGPrintBodenbearbeitung";
        [TResourceKeyString]
        public const string rsSQGGPrintDuengung = "UnitPaulConst:rsSQGGPrintDuengung";
        [TResourceKeyString]
        public const string rsSQGGPrintErnte = "UnitPaulConst:rsSQGGPrintErnte";
        [TResourceKeyString]
        public const string rsSQGGPrintPSM = "UnitPaulConst:rsSQGGPrintPSM";
        [TResourceKeyString]
        public const string rsSQGGPrintWirkstoffzugang = "UnitPaulConst:rsSQGGPrintWirkstoffzugang";
        [TResourceKeyString]
        public const string rsSQSGQSID = "UnitPaulConst:rsSQSGQSID";
        /// <summary>
        /// Sixteen rsSection keys follow, from Allgemein to Wetter. rsSectionFTPProxy is placed
        /// before rsSectionForms, so their order follows neither case-insensitive alphabetical
        /// order nor anything else code depends on.
        /// </summary>
        [TResourceKeyString]
        public const string rsSectionAllgemein = "UnitPaulConst:rsSectionAllgemein";
        [TResourceKeyString]
        public const string rsSectionBuchungen = "UnitPaulConst:rsSectionBuchungen";
        [TResourceKeyString]
        public const string rsSectionBuchungenSelect = "UnitPaulConst:rsSectionBuchungenSelect";
        [TResourceKeyString]
        public const string rsSectionDatenbank = "UnitPaulConst:rsSectionDatenbank";
        [TResourceKeyString]
        public const string rsSectionFTPProxy = "UnitPaulConst:rsSectionFTPProxy";
        [TResourceKeyString]
        public const string rsSectionForms = "UnitPaulConst:rsSectionForms";
        [TResourceKeyString]
        public const string rsSectionGridSettings = "UnitPaulConst:rsSectionGridSettings";
        [TResourceKeyString]
        public const string rsSectionHTTPProxy = "UnitPaulConst:rsSectionHTTPProxy";
        [TResourceKeyString]
        public const string rsSectionLookupSettings = "UnitPaulConst:rsSectionLookupSettings";
        [TResourceKeyString]
        public const string rsSectionMeinPaul = "UnitPaulConst:rsSectionMeinPaul";
        [TResourceKeyString]
        public const string rsSectionMenu = "UnitPaulConst:rsSectionMenu";
        [TResourceKeyString]
        public const string rsSectionMittelliste = "UnitPaulConst:rsSectionMittelliste";
        [TResourceKeyString]
        public const string rsSectionQSGlobalGap = "UnitPaulConst:rsSectionQSGlobalGap";
        [TResourceKeyString]
        public const string rsSectionRegistrierung = "UnitPaulConst:rsSectionRegistrierung";
        [TResourceKeyString]
        public const string rsSectionRss = "UnitPaulConst:rsSectionRss";
        [TResourceKeyString]
        public const string rsSectionWetter = "UnitPaulConst:rsSectionWetter";
        /// <summary>
        /// Two rsSR keys, Key and LastUpdate. Like every key here, each value is UnitPaulConst:
        /// followed by the identifier.
        /// </summary>
        [TResourceKeyString]
        public const string rsSRKey = "UnitPaulConst:rsSRKey";
        [TResourceKeyString]
        public const string rsSRLastUpdate = "UnitPaulConst:rsSRLastUpdate";
        /// <summary>
        /// Shares its stem with constSWetterAnzeigenDefault, which starts false. rsSWetterOrt,
        /// next, has no Default field.
        /// </summary>
        [TResourceKeyString]
        public const string rsSWetterAnzeigen = "UnitPaulConst:rsSWetterAnzeigen";
        [TResourceKeyString]
        public const string rsSWetterOrt = "UnitPaulConst:rsSWetterOrt";
        [TResourceKeyString]
        public const string rsTempPath = "UnitPaulConst:rsTempPath";
        [TResourceKeyString]
        public const string rsURL = "UnitPaulConst:rsURL";
        /// <summary>
        /// This is the last member, and like ApplicationPath it has no rs prefix. A new key should
        /// keep the UnitPaulConst: prefix and use its identifier as the suffix so it cannot collide
        /// with an existing one. For example, a constant named rsFoo would take the value
        /// UnitPaulConst:rsFoo.
        /// </summary>
        [TResourceKeyString]
        public const string UpdatePath = "UnitPaulConst:UpdatePath";
    }
}
