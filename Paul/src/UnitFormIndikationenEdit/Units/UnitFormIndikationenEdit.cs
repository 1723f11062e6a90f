/*
 * Forces the static constructors of a fixed set of units to run in a given order before each
 * class's own Initialize hook. Each class's static constructor passes a list of other types to
 * RuntimeHelpers.RunClassConstructor, then calls Initialize. The runtime runs a type initializer
 * at most once, so a unit named by several lists, such as Borland.Delphi.Units.System, is
 * initialized by whichever constructor reaches it first, and later calls return at once. The lists
 * chain into each other: initializing UnitFormBuchungenFormular reaches UnitFormParzellenSelect,
 * then UnitFormParzellenEdit, UnitFormBetriebSelect and unitFormBetriebEdit before it moves on.
 * Each class also nests a private UnitTypes class whose static fields are typed by the types the
 * unit declares.
 */
using System.Runtime.CompilerServices;

namespace UnitFormIndikationenEdit.Units {
/// <summary>
/// Has no instance members; all of its work happens in its static constructor, which initializes
/// the listed units before Initialize.
/// </summary>
public sealed class UnitFormIndikationenEdit {
    /// <summary>
    /// Runs once, when the class is first used, for example on a call to Initialize or when
    /// UnitFormIndikationenSelect calls RunClassConstructor on it.
    /// </summary>
    static UnitFormIndikationenEdit() {
        // Borland.Delphi.Units.System comes first in every list in this document, so the Delphi
        // system unit is initialized before any other unit a class names.
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        // Reached only after all four units above have finished their own static constructors.
        Initialize();
    }
    /// <summary>
    /// Empty. The class has an explicit static constructor, so the first outside call to Initialize
    /// runs that constructor first. The constructor calls Initialize itself, so on that first call
    /// the body runs twice, and any code added here would run twice.
    /// </summary>
    public static void Initialize() {
    }
    /// <summary>
    /// Private nested static class with no instances; its field starts at the default value of its
    /// type.
    /// </summary>
    static class UnitTypes {
        static TFormIndikationenEdit TFormIndikationenEdit;
    }
}
}

namespace UnitFormIndikationenSelect.Units {
public sealed class UnitFormIndikationenSelect {
    static UnitFormIndikationenSelect() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        // Listed last, so the edit unit and its four dependencies are ready before this class's
        // Initialize. When this class is the first one touched, only Borland.Vcl.Units.SysUtils is
        // new at this point, because System, UnitFormStandard and UnitCommon already ran above.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormIndikationenEdit.Units.UnitFormIndikationenEdit).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormIndikationenSelect TFormIndikationenSelect;
    }
}
}

namespace UnitFormPSM_WirkstoffeEdit.Units {
public sealed class UnitFormPSM_WirkstoffeEdit {
    /// <summary>
    /// Adds UnitFormEinheitenSelect to the four units that the other edit classes here also use.
    /// </summary>
    static UnitFormPSM_WirkstoffeEdit() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        // When this class is reached through UnitFormPSMEdit, this call returns at once. That
        // constructor initializes UnitFormEinheitenSelect on its own line before it gets to this
        // class.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormEinheitenSelect.Units.UnitFormEinheitenSelect).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormPSM_WirkstoffeEdit TFormPSM_WirkstoffeEdit;
    }
}
}

namespace UnitFormWirkstoffbereicheEdit.Units {
public sealed class UnitFormWirkstoffbereicheEdit {
    /// <summary>
    /// Uses the same four dependencies, in the same order, as UnitFormIndikationenEdit.
    /// UnitFormWirkstoffbereicheSelect reaches this class.
    /// </summary>
    static UnitFormWirkstoffbereicheEdit() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormWirkstoffbereicheEdit TFormWirkstoffbereicheEdit;
    }
}
}

namespace UnitFormWirkstoffbereicheSelect.Units {
public sealed class UnitFormWirkstoffbereicheSelect {
    static UnitFormWirkstoffbereicheSelect() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        // If UnitFormPSMEdit got here first, SysUtils already ran there, and this chain only adds
        // the edit unit's own constructor.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormWirkstoffbereicheEdit.Units.UnitFormWirkstoffbereicheEdit).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormWirkstoffbereicheSelect TFormWirkstoffbereicheSelect;
    }
}
}

namespace UnitFormPSMEdit.Units {
public sealed class UnitFormPSMEdit {
    /// <summary>
    /// Initializes fourteen units in order. The chains from the select units below bring in further
    /// units that this list does not name.
    /// </summary>
    static UnitFormPSMEdit() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
        // Borland.Vcl.Units.IniFiles is initialized here, before the toolbar and the shared units.
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitucToolbar.Units.UnitucToolbar).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormEinheitenSelect.Units.UnitFormEinheitenSelect).TypeHandle);
        // Through this select unit, UnitFormWirkstoffbereicheEdit is also initialized before the
        // PSM_Wirkstoffe edit unit on the next line.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormWirkstoffbereicheSelect.Units.UnitFormWirkstoffbereicheSelect).TypeHandle);
        // By this point System, UnitFormStandard, SysUtils, UnitCommon and UnitFormEinheitenSelect
        // have all run, so the whole list of this unit returns at once, and only its own
        // constructor and Initialize run.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormPSM_WirkstoffeEdit.Units.UnitFormPSM_WirkstoffeEdit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
        // Through this select unit, UnitFormIndikationenEdit is initialized too, so both
        // Indikationen units are ready before UnitFormKulturartenSelect.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormIndikationenSelect.Units.UnitFormIndikationenSelect).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormKulturartenSelect.Units.UnitFormKulturartenSelect).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
        // UnitPSMImportTools comes last, after UnitMibelioCommon, so it starts after every other
        // unit in this list.
        RuntimeHelpers.RunClassConstructor(typeof(UnitPSMImportTools.Units.UnitPSMImportTools).TypeHandle);
        // The PSM edit unit's hook runs only after the full Wirkstoff, Einheiten and Indikationen
        // chains have finished.
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormPSMEdit TFormPSMEdit;
    }
}
}

namespace UnitFormPSMSelect.Units {
public sealed class UnitFormPSMSelect {
    /// <summary>
    /// Initializes ten units. The edit unit sits in the middle, so part of the list runs before its
    /// chain and part after it.
    /// </summary>
    static UnitFormPSMSelect() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        // The whole UnitFormPSMEdit chain runs here. IniFiles, UnitPaulConst and UnitCommon are
        // already done, so those calls inside it return at once. UnitFormStatus and
        // UnitFormReportViewer are initialized only after the chain ends.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormPSMEdit.Units.UnitFormPSMEdit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStatus.Units.UnitFormStatus).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormPSMSelect TFormPSMSelect;
    }
}
}

namespace UnitFormSaetzeSelect.Units {
public sealed class UnitFormSaetzeSelect {
    static UnitFormSaetzeSelect() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        // Borland.Vcl.Units.DateUtils is initialized here, in place of the SysUtils unit that
        // several edit classes list.
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    /// <summary>
    /// Besides the form type, declares one field of TSelectedSatz and one of TSelectedSatz[]. The
    /// array field starts as null.
    /// </summary>
    static class UnitTypes {
        static TSelectedSatz TSelectedSatz;
        static TSelectedSatz[] TSelectedSaetze;
        static TFormSaetzeSelect TFormSaetzeSelect;
    }
}
}

namespace UnitFormProduktionsartenEdit.Units {
public sealed partial class UnitFormProduktionsartenEdit {
    /// <summary>
    /// A partial class can have only one static constructor across all its parts, so this is the
    /// only place for its dependency list.
    /// </summary>
    static UnitFormProduktionsartenEdit() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormProduktionsartenEdit TFormProduktionsartenEdit;
    }
}
}

namespace UnitFormProduktionsartenSelect.Units {
public sealed class UnitFormProduktionsartenSelect {
    static UnitFormProduktionsartenSelect() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        // Initializes the edit unit last. When this class is the first one touched, only SysUtils
        // is new here, because the edit unit's other three dependencies already ran above.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormProduktionsartenEdit.Units.UnitFormProduktionsartenEdit).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormProduktionsartenSelect TFormProduktionsartenSelect;
    }
}
}

namespace UnitFormParzellen_ProduktionsartEdit.Units {
public sealed class UnitFormParzellen_ProduktionsartEdit {
    /// <summary>
    /// Names only three units, but the select unit brings in the whole Produktionsarten pair.
    /// </summary>
    static UnitFormParzellen_ProduktionsartEdit() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        // Initializing this unit also initializes UnitFormProduktionsartenEdit. Through that,
        // SysUtils and UnitCommon run as well, although this class does not list them.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormProduktionsartenSelect.Units.UnitFormProduktionsartenSelect).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormParzellen_ProduktionsartEdit TFormParzellen_ProduktionsartEdit;
    }
}
}

namespace UnitucTBBetriebeEdit.Units {
public sealed class UnitucTBBetriebeEdit {
    /// <summary>
    /// Depends only on the Delphi system unit, so it can run early in any chain without pulling in
    /// other units.
    /// </summary>
    static UnitucTBBetriebeEdit() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        /// <summary>
        /// Holds a TClickEvent field next to the toolbar type's field. This is the only UnitTypes
        /// here with a field for an event type.
        /// </summary>
        static TClickEvent TClickEvent;
        static TucTBBetriebeEdit TucTBBetriebeEdit;
    }
}
}

namespace UnitformBetriebAnsprechpartner.Units {
public sealed class UnitformBetriebAnsprechpartner {
    /// <summary>
    /// Lists only the system unit and UnitFormStandard.
    /// </summary>
    static UnitformBetriebAnsprechpartner() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormBetriebAnsprechpartner TFormBetriebAnsprechpartner;
    }
}
}

namespace unitFormBetriebEdit.Units {
public sealed class unitFormBetriebEdit {
    static unitFormBetriebEdit() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        // Only the system unit comes before this call, and it is already done, so this step adds
        // just the toolbar unit's own constructor.
        RuntimeHelpers.RunClassConstructor(typeof(UnitucTBBetriebeEdit.Units.UnitucTBBetriebeEdit).TypeHandle);
        // UnitGlobals is first initialized here on the Betrieb chain. Later lists that name it,
        // such as the one in UnitformBuchungenEdit, may find it already done.
        RuntimeHelpers.RunClassConstructor(typeof(UnitGlobals.Units.UnitGlobals).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        // The contact unit comes last. Its dependencies are System and UnitFormStandard, which
        // already ran above, so only its own constructor runs.
        RuntimeHelpers.RunClassConstructor(typeof(UnitformBetriebAnsprechpartner.Units.UnitformBetriebAnsprechpartner).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormBetriebEdit TFormBetriebEdit;
    }
}
}

namespace UnitFormBetriebSelect.Units {
public sealed class UnitFormBetriebSelect {
    static UnitFormBetriebSelect() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        // Runs the edit unit's chain, which includes UnitCommon. When this class is the first one
        // touched, the UnitCommon call on the next line returns at once.
        RuntimeHelpers.RunClassConstructor(typeof(unitFormBetriebEdit.Units.unitFormBetriebEdit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        // UnitFormReportViewer is first initialized here, unless UnitFormPSMSelect or another
        // chain already reached it.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormBetriebSelect TFormBetriebSelect;
    }
}
}

namespace UnitFormParzellenEdit.Units {
public sealed class UnitFormParzellenEdit {
    /// <summary>
    /// Seven units. The last two bring in the Betrieb chain and the Produktionsarten chain.
    /// </summary>
    static UnitFormParzellenEdit() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitucToolbar.Units.UnitucToolbar).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        // Brings in unitFormBetriebEdit, UnitucTBBetriebeEdit, UnitGlobals, the contact unit,
        // UnitFormReportViewer and UnitPaulConst.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormBetriebSelect.Units.UnitFormBetriebSelect).TypeHandle);
        // Brings in UnitFormProduktionsartenSelect and UnitFormProduktionsartenEdit after the
        // Betrieb chain has finished.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormParzellen_ProduktionsartEdit.Units.UnitFormParzellen_ProduktionsartEdit).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormParzellenEdit TFormParzellenEdit;
    }
}
}

namespace UnitFormParzellenSelect.Units {
public sealed class UnitFormParzellenSelect {
    static UnitFormParzellenSelect() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        // Runs the full UnitFormParzellenEdit chain. That chain already covers
        // UnitFormReportViewer and UnitPaulConst through UnitFormBetriebSelect, so those two calls
        // after it return at once.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormParzellenEdit.Units.UnitFormParzellenEdit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        /// <summary>
        /// Declares an int[] field, which starts as null, a field of TParzelleResultType and the
        /// form field.
        /// </summary>
        static int[] TSelectedParzellen;
        static TParzelleResultType TParzelleResultType;
        static TFormParzellenSelect TFormParzellenSelect;
    }
}
}

namespace UnitFormBuchungenFormular.Units {
public sealed class UnitFormBuchungenFormular {
    static UnitFormBuchungenFormular() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
        // Runs the Parzellen, Betrieb and Produktionsarten chains before
        // UnitFormKulturartenSelect.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormParzellenSelect.Units.UnitFormParzellenSelect).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormKulturartenSelect.Units.UnitFormKulturartenSelect).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormSaetzeSelect.Units.UnitFormSaetzeSelect).TypeHandle);
        // Runs the PSM chain. UnitCommon and IniFiles have already been initialized at this point,
        // since the Parzellen chain and UnitFormPSMEdit's own list cover them.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormPSMSelect.Units.UnitFormPSMSelect).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
        // UnitFormFortschritt comes last among thirteen units, so it starts after all of the
        // chains above.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormFortschritt.Units.UnitFormFortschritt).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormBuchungenFormular TFormBuchungenFormular;
    }
}
}

namespace unitFormPrintQSGlobalGAP.Units {
public sealed class unitFormPrintQSGlobalGAP {
    static unitFormPrintQSGlobalGAP() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
        // UnitDatumsauswahl is initialized before the booking-form chain, and IniFiles before
        // that.
        RuntimeHelpers.RunClassConstructor(typeof(UnitDatumsauswahl.Units.UnitDatumsauswahl).TypeHandle);
        // The booking form here brings in plot, crop-type, set and product selection. All of them
        // are ready before UnitCommon and UnitPaulConst are reached again on the following
        // lines.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormBuchungenFormular.Units.UnitFormBuchungenFormular).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormPrintQSGlobalGAP TFormPrintQSGlobalGAP;
    }
}
}

namespace ComboBoxWindrichtungen.Units {
public sealed class ComboBoxWindrichtungen {
    /// <summary>
    /// Does not list UnitFormStandard. It depends only on System and UnitCommon.
    /// </summary>
    static ComboBoxWindrichtungen() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        // Reached from UnitformBuchungenEdit after UnitCommon is already done there, so only this
        // unit's own constructor runs.
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TComboBoxWindrichtungen TComboBoxWindrichtungen;
    }
}
}

namespace UnitFormPflanzrechner.Units {
public sealed class UnitFormPflanzrechner {
    /// <summary>
    /// Lists System, UnitFormStandard and UnitCommon.
    /// </summary>
    static UnitFormPflanzrechner() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        /// <summary>
        /// Declares a TViewType field next to the form field. It starts at that type's default
        /// value.
        /// </summary>
        static TViewType TViewType;
        static TFormPflanzrechner TFormPflanzrechner;
    }
}
}

namespace UnitFormStundenberechnung.Units {
public sealed class UnitFormStundenberechnung {
    static UnitFormStundenberechnung() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        // Like the Wiederholung unit below, uses DateUtils and not SysUtils.
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormStundenberechnung TFormStundenberechnung;
    }
}
}

namespace UnitformBuchungenEditWiederholung.Units {
public sealed class UnitformBuchungenEditWiederholung {
    /// <summary>
    /// Same four dependencies as UnitFormStundenberechnung, in the same order.
    /// </summary>
    static UnitformBuchungenEditWiederholung() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormBuchungenEditWiederholung TFormBuchungenEditWiederholung;
    }
}
}

namespace UnitFormBuchungenKulturenSelect.Units {
public sealed class UnitFormBuchungenKulturenSelect {
    static UnitFormBuchungenKulturenSelect() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        // UnitGlobals comes before UnitCommon here. On the Betrieb chain, unitFormBetriebEdit also
        // lists UnitGlobals before UnitCommon.
        RuntimeHelpers.RunClassConstructor(typeof(UnitGlobals.Units.UnitGlobals).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        /// <summary>
        /// Declares an int[] field, which starts as null, next to the form field.
        /// </summary>
        static int[] TSelectedSorten;
        static TFormBuchungenKulturenSelect TFormBuchungenKulturenSelect;
    }
}
}

namespace UnitformBuchungenEdit.Units {
public sealed class UnitformBuchungenEdit {
    /// <summary>
    /// Initializes twenty-one units, the longest list here. Many of them are already done by the
    /// time they are reached, so those calls return at once.
    /// </summary>
    static UnitformBuchungenEdit() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitucToolbar.Units.UnitucToolbar).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
        // Borland.Vcl.Units.Classes comes after IniFiles and the toolbar unit, and before
        // UnitCommon and the select units.
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
        // The Saetze select unit runs here, before the PSM, Parzellen and Kulturen select units
        // further down.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormSaetzeSelect.Units.UnitFormSaetzeSelect).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(ComboBoxWindrichtungen.Units.ComboBoxWindrichtungen).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormKulturartenSelect.Units.UnitFormKulturartenSelect).TypeHandle);
        // Runs the PSM chain. UnitMibelioCommon, UnitPaulConst, UnitCommon and IniFiles already
        // ran above, so those calls inside it return at once.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormPSMSelect.Units.UnitFormPSMSelect).TypeHandle);
        // Runs the Parzellen chain, including the Betrieb and Produktionsarten units. UnitGlobals
        // is initialized through unitFormBetriebEdit at this step.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormParzellenSelect.Units.UnitFormParzellenSelect).TypeHandle);
        // UnitGlobals and the other three units this class lists are already done here, so only
        // its own constructor runs.
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormBuchungenKulturenSelect.Units.UnitFormBuchungenKulturenSelect).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitformBuchungenEditWiederholung.Units.UnitformBuchungenEditWiederholung).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormUnterlagenSelect.Units.UnitFormUnterlagenSelect).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormGewaesserartenSelect.Units.UnitFormGewaesserartenSelect).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormStundenberechnung.Units.UnitFormStundenberechnung).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(UnitFormPflanzrechner.Units.UnitFormPflanzrechner).TypeHandle);
        // UnitGlobals was already initialized through the Parzellen chain, so this last call
        // returns at once.
        RuntimeHelpers.RunClassConstructor(typeof(UnitGlobals.Units.UnitGlobals).TypeHandle);
        // The booking edit unit's hook runs only after all twenty-one units and their chains have
        // finished.
        Initialize();
    }
    public static void Initialize() {
    }
    static class UnitTypes {
        static TFormBuchungenEdit TFormBuchungenEdit;
    }
}
}
