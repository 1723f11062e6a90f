/*
 * Declares the shared enumerations, event delegates and small structs that the program's units
 * use, one namespace per unit, and also holds the program's entry point. Every enum is backed by
 * byte except TAnbauarten, which uses sbyte so it can hold -1. TFormGridSettingsClass is a class
 * object for TFormGridSettings: one static instance, lf, records the form type and builds a
 * settings form for a given grid. The Paul class forces the static initialization of each listed
 * unit, in a fixed order, before Main runs. Main then installs an exception handler and runs the
 * main form's message loop.
 */
namespace UnitCommon {
  using Borland.Vcl;
  using Borland.Delphi;
  using Borland.Delphi.Classes;
  using Borland.Delphi.Units;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi.Activex;
  using System.Windows.Forms;
  using Thread = System.Threading.Thread;
  /// <summary>
  /// Two application variants. atPaul is 0, so a field of this type that is never assigned reads as
  /// atPaul.
  /// </summary>
  [TUnitName("UnitCommon")]
  public enum TApplicationType : byte {
    atPaul = 0, atAckerPlus = 1
  }
  
  /// <summary>
  /// Backed by sbyte, not byte, so taUnbekannt can be -1. No member has the value 0, so
  /// default(TAnbauarten) matches no name and is not taUnbekannt; code that wants the unknown case
  /// must set -1 explicitly. The named kinds run from taObstbau = 1 to taGruenland = 5.
  /// </summary>
  [TUnitName("UnitCommon")]
  public enum TAnbauarten : sbyte {
    taUnbekannt = -1, taObstbau = 1, taAckerbau = 2, taGemuesebau = 3, taWeinbau = 4, taGruenland = 5
  }
  
  /// <summary>
  /// Numbering starts at 1 and each later member takes the next value, so tPflanzung is 2 and
  /// tKronenhoehe is 6. The value 0 has no name, so a default value matches none of the members.
  /// </summary>
  [TUnitName("UnitCommon")]
  public enum TTaetigkeiten : byte {
    tBodenbearbeitung = 1, tPflanzung, tDuengung, tPflanzenschutz, tErnte, tKronenhoehe
  }
  
  /// <summary>
  /// Numbered from 0 with atTermin and atNotiz first, so the names shared with TTaetigkeiten sit at
  /// different numbers: atBodenbearbeitung is 2 while tBodenbearbeitung is 1, and atKronenhoehe is
  /// 8 while tKronenhoehe is 6. A plain cast between the two enums therefore lands on a different
  /// name; for example, tPflanzung (2) cast to this type gives atBodenbearbeitung.
  /// </summary>
  [TUnitName("UnitCommon")]
  public enum TAppointmentType : byte {
    atTermin = 0, atNotiz, atBodenbearbeitung, atPflanzung, atDuengung, atPSM, atErnte, atDatei, atKronenhoehe
  }
  
  /// <summary>
  /// Four grid positions numbered 0 to 3 in the order first, previous, next, last. gpFirst is the
  /// default.
  /// </summary>
  [TUnitName("UnitCommon")]
  public enum TGridPosition : byte {
    gpFirst = 0, gpPrev, gpNext, gpLast
  }
  
  /// <summary>
  /// abnNetto is 0, so an unset value means net.
  /// </summary>
  [TUnitName("UnitCommon")]
  public enum TAuswertungBruttoNetto : byte {
    abnNetto = 0, abnBrutto
  }
  
  /// <summary>
  /// Three choices numbered 0 to 2. tdTage is the default.
  /// </summary>
  [TUnitName("UnitCommon")]
  public enum TTageDatum : byte {
    tdTage = 0, tdDatum, tdDatumBis
  }
  
  /// <summary>
  /// Starts at 1, so paProHektarKronenhoehe is 2 and a default value of 0 matches neither member.
  /// </summary>
  [TUnitName("UnitCommon")]
  public enum TPSMAufwandart : byte {
    paProHektar = 1, paProHektarKronenhoehe
  }
  
  /// <summary>
  /// twUnbekannt is 0, so the default value reads as unknown. The eight directions follow as 1 to 8
  /// in the listed order, so twO is 3, twS is 5 and twNW is 8.
  /// </summary>
  [TUnitName("UnitCommon")]
  public enum TWindrichtungen : byte {
    twUnbekannt = 0, twN = 1, twNO, twO, twSO, twS, twSW, twW, twNW
  }
}

namespace UnitDatumsauswahl {
  using Borland.Vcl;
  using Borland.Delphi;
  using Borland.Delphi.Classes;
  using Borland.Delphi.Units;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi.Activex;
  using System.Windows.Forms;
  using Thread = System.Threading.Thread;
  /// <summary>
  /// Eight actions numbered 0 to 7 in the listed order, with tdaAlleClick as the default. Inserting
  /// or reordering members shifts the numbers of every later member, and any stored or compared
  /// numeric value shifts with them.
  /// </summary>
  [TUnitName("UnitDatumsauswahl")]
  public enum TDatumsauswahlAction : byte {
    tdaAlleClick = 0, tda10TageClick, tdaAktuellerMonatClick, tdaAktuellesJahrClick, tdaAkutelleWocheClick, tdaGesternClick, tdaHeuteClick, tdaVorjahrClick
  }
}

namespace UnitFormListendesigner {
  using Borland.Vcl;
  using Borland.Delphi;
  using Borland.Delphi.Classes;
  using Borland.Delphi.Units;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi.Activex;
  using System.Windows.Forms;
  using Thread = System.Threading.Thread;
  /// <summary>
  /// Two directions: dirUp is 0 and dirDown is 1.
  /// </summary>
  [TUnitName("UnitFormListendesigner")]
  public enum TDirection : byte {
    dirUp = 0, dirDown
  }
}

namespace UnitFormListendesignerSelect {
  using Borland.Vcl;
  using Borland.Delphi;
  using Borland.Delphi.Classes;
  using Borland.Delphi.Units;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi.Activex;
  using System.Windows.Forms;
  using Thread = System.Threading.Thread;
  /// <summary>
  /// Wraps a single TFieldInfo in a value type, so copies of the struct copy the field.
  /// LayoutKind.Auto lets the runtime choose the layout, so the marshaler cannot pass this struct
  /// to unmanaged code.
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  internal struct FieldInfoFrame {
    public TFieldInfo fi;
  }
}

namespace UnitFormMeinPaulMappeEdit {
  using Borland.Vcl;
  using Borland.Delphi;
  using Borland.Delphi.Classes;
  using Borland.Delphi.Units;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi.Activex;
  using System.Windows.Forms;
  using Thread = System.Threading.Thread;
  /// <summary>
  /// Handler signature whose only payload besides the sender is the integer DateiID. A subscriber
  /// gets no other data about the item and has to look it up by that number.
  /// </summary>
  [TUnitName("UnitFormMeinPaulMappeEdit")]
  public delegate void TDateiOpenEvent(object Sender, int DateiID);
}

namespace UnitFormParzellenSelect {
  using Borland.Vcl;
  using Borland.Delphi;
  using Borland.Delphi.Classes;
  using Borland.Delphi.Units;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi.Activex;
  using System.Windows.Forms;
  using Thread = System.Threading.Thread;
  /// <summary>
  /// prtParzelle is 0 and is the default; prtBelegung is 1.
  /// </summary>
  [TUnitName("UnitFormParzellenSelect")]
  public enum TParzelleResultType : byte {
    prtParzelle = 0, prtBelegung
  }
}

namespace UnitFormPflanzrechner {
  using Borland.Vcl;
  using Borland.Delphi;
  using Borland.Delphi.Classes;
  using Borland.Delphi.Units;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi.Activex;
  using System.Windows.Forms;
  using Thread = System.Threading.Thread;
  /// <summary>
  /// Three view types numbered 0 to 2. vtNormal is the default.
  /// </summary>
  [TUnitName("UnitFormPflanzrechner")]
  public enum TViewType : byte {
    vtNormal = 0, vtErweitertMenge, vtErweitertMengeHa
  }
}

namespace UnitListendesigner {
  using Borland.Vcl;
  using Borland.Delphi;
  using Borland.Delphi.Classes;
  using Borland.Delphi.Units;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi.Activex;
  using System.Windows.Forms;
  using Thread = System.Threading.Thread;
  /// <summary>
  /// ftKeinFilter is 0, so an unset filter type means no filter. The comparison kinds follow as 1
  /// to 5, ending with ftIstZwischen.
  /// </summary>
  [TUnitName("UnitListendesigner")]
  public enum TFilterType : byte {
    ftKeinFilter = 0, ftIstGleich, ftIstUngleich, ftIstGroesser, ftIstKleiner, ftIstZwischen
  }
  
  /// <summary>
  /// Shares the ft prefix with TFilterType, and both give 0 to a different name (ftKeinFilter and
  /// ftStringFormat). The names don't clash because enum members are reached through their type.
  /// Values run from 0 to 6; ftIntegerformat is 2.
  /// </summary>
  [TUnitName("UnitListendesigner")]
  public enum TFormatType : byte {
    ftStringFormat = 0, ftDecimalFormat, ftIntegerformat, ftBoolFormat, ftDateFormat, ftDateTimeFormat, ftTimeFormat
  }
  
  /// <summary>
  /// A two-value year format. jfZweistellig is 0 and is the default.
  /// </summary>
  [TUnitName("UnitListendesigner")]
  public enum TJahrFormat : byte {
    jfZweistellig = 0, jfVierstellig
  }
  
  /// <summary>
  /// A two-value month format. mfZweistellig is 0 and is the default.
  /// </summary>
  [TUnitName("UnitListendesigner")]
  public enum TMonatsFormat : byte {
    mfZweistellig = 0, mfAusschreiben
  }
}

namespace UnitWeather {
  using Borland.Vcl;
  using Borland.Delphi;
  using Borland.Delphi.Classes;
  using Borland.Delphi.Units;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi.Activex;
  using System.Windows.Forms;
  using Thread = System.Threading.Thread;
  /// <summary>
  /// Takes no arguments and returns nothing, so a handler learns only that the forecast changed and
  /// has to read the new state elsewhere.
  /// </summary>
  [TUnitName("UnitWeather")]
  public delegate void TProcOnForecastChanged();
}

namespace UnitucTBBetriebeEdit {
  using Borland.Vcl;
  using Borland.Delphi;
  using Borland.Delphi.Classes;
  using Borland.Delphi.Units;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi.Activex;
  using System.Windows.Forms;
  using Thread = System.Threading.Thread;
  /// <summary>
  /// Has the same name and signature as UnitucToolbar.TClickEvent but is a distinct delegate type.
  /// An instance of one cannot be assigned to a variable of the other without wrapping it, for
  /// example new UnitucToolbar.TClickEvent(handler.Invoke).
  /// </summary>
  [TUnitName("UnitucTBBetriebeEdit")]
  public delegate void TClickEvent(object sender);
}

namespace UnitucToolbar {
  using Borland.Vcl;
  using Borland.Delphi;
  using Borland.Delphi.Classes;
  using Borland.Delphi.Units;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi.Activex;
  using System.Windows.Forms;
  using Thread = System.Threading.Thread;
  /// <summary>
  /// Distinct from UnitucTBBetriebeEdit.TClickEvent despite the identical signature, so code that
  /// uses both must qualify the name.
  /// </summary>
  [TUnitName("UnitucToolbar")]
  public delegate void TClickEvent(object sender);
}

namespace unitFormPrintQSGlobalGAP {
  using Borland.Vcl;
  using Borland.Delphi;
  using Borland.Delphi.Classes;
  using Borland.Delphi.Units;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi.Activex;
  using System.Windows.Forms;
  using Thread = System.Threading.Thread;
  /// <summary>
  /// A single-field value type holding a string. In a default-initialized instance, sWhere is null
  /// rather than empty. As with FieldInfoFrame, Auto layout keeps it from being marshaled.
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  internal struct WhereFrame {
    public string sWhere;
  }
}

namespace UnitFormGridSettings {
  using Borland.Vcl;
  using Borland.Delphi;
  using Borland.Delphi.Classes;
  using Borland.Delphi.Units;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi.Activex;
  using System.Windows.Forms;
  using Thread = System.Threading.Thread;
  [TUnitName("UnitFormGridSettings")]
  public partial class TFormGridSettings : UnitFormStandard.TFormStandard {
    /// <summary>
    /// A class object for TFormGridSettings: it records the type it stands for and builds forms
    /// through the virtual CreateForGrid. It is marked not COM-visible and not CLS-compliant.
    /// </summary>
    [ComVisibleAttribute(false)]
    [CLSCompliantAttribute(false)]
    public class TFormGridSettingsClass : UnitFormStandard.TFormStandard.m {
      /// <summary>
      /// Built by the static constructor below. Any read of this field from outside runs that
      /// constructor first, so callers find it already set.
      /// </summary>
      public static TFormGridSettingsClass lf;
      public TFormGridSettingsClass() {
        // Records TFormGridSettings as the instance type this class object describes.
        FInstanceTypeHandle = typeof(TFormGridSettings).TypeHandle;
        // The parent link is read from the base class object's static lg. Reading a static field
        // runs that class's static initialization first if it has not run yet.
        FClassParent = UnitFormStandard.TFormStandard.m.lg;
      }
      /// <summary>
      /// Assigns lf before it forces TFormGridSettings' class constructor, so any code in that
      /// constructor that reads lf finds it set. RunClassConstructor does nothing for a type that
      /// is already initialized.
      /// </summary>
      static TFormGridSettingsClass() {
        lf = new TFormGridSettings.TFormGridSettingsClass();
        RuntimeHelpers.RunClassConstructor(typeof(TFormGridSettings).TypeHandle);
      }
      
      /// <summary>
      /// Virtual, so a derived class object can build a different form. This one always builds a
      /// new TFormGridSettings bound to grd and returns it typed as object, so callers must cast
      /// it. grd is passed on unchanged, null included.
      /// </summary>
      public virtual object CreateForGrid(DevExpress.XtraGrid.GridControl grd) {
        object b = new TFormGridSettings(grd);
        return b;
      }
    }
  }
}

namespace Paul.Units {
  using Borland.Vcl;
  using Borland.Delphi;
  using Borland.Delphi.Classes;
  using Borland.Delphi.Units;
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Borland.Delphi.Activex;
  using System.Windows.Forms;
  using Thread = System.Threading.Thread;
  /// <summary>
  /// Holds the entry point. Its static constructor runs before Main's body, because Main is the
  /// first static member used.
  /// </summary>
  public sealed class Paul {
    /// <summary>
    /// Because this is an explicit static constructor, every call here finishes before Main
    /// installs its exception handler. An exception thrown in any unit's initialization therefore
    /// surfaces as a TypeInitializationException before any form appears, not through the exception
    /// dialog. Each call runs a type's static constructor at most once; a type already initialized
    /// as a dependency of an earlier line is skipped. A new unit belongs after the units its own
    /// initialization uses.
    /// </summary>
    static Paul() {
      // The runtime support unit comes first, ahead of the form base unit and every form unit.
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormDatenbankeinstellungen.Units.UnitFormDatenbankeinstellungen).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormBetriebSelect.Units.UnitFormBetriebSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(unitFormBetriebEdit.Units.unitFormBetriebEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitformBetriebAnsprechpartner.Units.UnitformBetriebAnsprechpartner).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormParzellenSelect.Units.UnitFormParzellenSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormParzellenEdit.Units.UnitFormParzellenEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormKulturenSelect.Units.UnitFormKulturenSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormKulturenEdit.Units.UnitFormKulturenEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormKulturartenSelect.Units.UnitFormKulturartenSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormKulturartenEdit.Units.UnitFormKulturartenEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormKulturarten_SortenEdit.Units.UnitFormKulturarten_SortenEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormKommentareEdit.Units.UnitFormKommentareEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormKommentareSelect.Units.UnitFormKommentareSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormEinheitenEdit.Units.UnitFormEinheitenEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormEinheitenSelect.Units.UnitFormEinheitenSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormDuengemittelEdit.Units.UnitFormDuengemittelEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormDuengemittelSelect.Units.UnitFormDuengemittelSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormEinsatzgruendeEdit.Units.UnitFormEinsatzgruendeEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormEinsatzgruendeSelect.Units.UnitFormEinsatzgruendeSelect).TypeHandle);
      // Its position between the Einsatzgruende and Datenbankupdate units fixes when its static
      // initialization runs relative to its neighbors. The nested class object above has its own
      // static constructor, which runs when that class is first touched.
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormGridSettings.Units.UnitFormGridSettings).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormDatenbankupdate.Units.UnitFormDatenbankupdate).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormPSMEdit.Units.UnitFormPSMEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormPSMSelect.Units.UnitFormPSMSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormEinstellungenNavBar.Units.UnitFormEinstellungenNavBar).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormWirkstoffbereicheEdit.Units.UnitFormWirkstoffbereicheEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormWirkstoffbereicheSelect.Units.UnitFormWirkstoffbereicheSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormPSM_WirkstoffeEdit.Units.UnitFormPSM_WirkstoffeEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormIndikationenEdit.Units.UnitFormIndikationenEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormIndikationenSelect.Units.UnitFormIndikationenSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormNaehrstoffeEdit.Units.UnitFormNaehrstoffeEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormNaehrstoffeSelect.Units.UnitFormNaehrstoffeSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormDuengemittel_NaehrstoffeEdit.Units.UnitFormDuengemittel_NaehrstoffeEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormPSMImport.Units.UnitFormPSMImport).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormStatus.Units.UnitFormStatus).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormDuengemittelartenEdit.Units.UnitFormDuengemittelartenEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormDuengemittelartenSelect.Units.UnitFormDuengemittelartenSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormMeinPaul.Units.UnitFormMeinPaul).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormEinstellungenInternet.Units.UnitFormEinstellungenInternet).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormAbout.Units.UnitFormAbout).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitucTBBetriebeEdit.Units.UnitucTBBetriebeEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitucToolbar.Units.UnitucToolbar).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormProduktionsartenEdit.Units.UnitFormProduktionsartenEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormProduktionsartenSelect.Units.UnitFormProduktionsartenSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormParzellen_ProduktionsartEdit.Units.UnitFormParzellen_ProduktionsartEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitformBuchungenEdit.Units.UnitformBuchungenEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormBuchungenFormular.Units.UnitFormBuchungenFormular).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormSaetzeSelect.Units.UnitFormSaetzeSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitRSSReader.Units.UnitRSSReader).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitKey.Units.UnitKey).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitGlobals.Units.UnitGlobals).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormBuchungenKulturenSelect.Units.UnitFormBuchungenKulturenSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(unitFormPrintQSGlobalGAP.Units.unitFormPrintQSGlobalGAP).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(unitFormDuengemittelPreise.Units.unitFormDuengemittelPreise).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormJahrSelect.Units.UnitFormJahrSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(unitFormPSMPreise.Units.unitFormPSMPreise).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(unitFormPersonenLoehne.Units.unitFormPersonenLoehne).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(unitFormMaschinenPreise.Units.unitFormMaschinenPreise).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(unitFormKulturarten_SortenPreise.Units.unitFormKulturarten_SortenPreise).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormMaschinenPreiseKalkulation.Units.UnitFormMaschinenPreiseKalkulation).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitformBuchungenEditWiederholung.Units.UnitformBuchungenEditWiederholung).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormUnterlagenEdit.Units.UnitFormUnterlagenEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormUnterlagenSelect.Units.UnitFormUnterlagenSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormGewaesserartenEdit.Units.UnitFormGewaesserartenEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormGewaesserartenSelect.Units.UnitFormGewaesserartenSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormGeschaeftspartnerSelect.Units.UnitFormGeschaeftspartnerSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormGeschaeftspartnerEdit.Units.UnitFormGeschaeftspartnerEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormGeschaeftspartner_APEdit.Units.UnitFormGeschaeftspartner_APEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandardeinstellungen.Units.UnitFormStandardeinstellungen).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormFilterGrid.Units.UnitFormFilterGrid).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormAuswertungAnbaustruktur.Units.UnitFormAuswertungAnbaustruktur).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitformAuswertungBetriebsheft.Units.UnitformAuswertungBetriebsheft).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitDatumsauswahl.Units.UnitDatumsauswahl).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormAuswertungFensaliaSchlagkartei.Units.UnitFormAuswertungFensaliaSchlagkartei).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormLagerEdit.Units.UnitFormLagerEdit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormLagerSelect.Units.UnitFormLagerSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormLager_Mittel.Units.UnitFormLager_Mittel).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitformLager_Buchungen_PSM.Units.UnitformLager_Buchungen_PSM).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitformLager_Buchungen_PSM_Edit.Units.UnitformLager_Buchungen_PSM_Edit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitformLager_Buchungen_Duengemittel.Units.UnitformLager_Buchungen_Duengemittel).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitformLager_Buchungen_Duengemittel_Edit.Units.UnitformLager_Buchungen_Duengemittel_Edit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ComboBoxWindrichtungen.Units.ComboBoxWindrichtungen).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormStundenberechnung.Units.UnitFormStundenberechnung).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitPSMImportTools.Units.UnitPSMImportTools).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormPflanzrechner.Units.UnitFormPflanzrechner).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(unitFormAuswertungPersoneneinsatz.Units.unitFormAuswertungPersoneneinsatz).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(unitFormAuswertungMaschineneinsatz.Units.unitFormAuswertungMaschineneinsatz).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(unitFormAuswertungErnte.Units.unitFormAuswertungErnte).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(unitFormAuswertungMitteleinsatz.Units.unitFormAuswertungMitteleinsatz).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(unitFormErntejahr.Units.unitFormErntejahr).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitWeather.Units.UnitWeather).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormFortschritt.Units.UnitFormFortschritt).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormListendesigner.Units.UnitFormListendesigner).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormListendesignerSelect.Units.UnitFormListendesignerSelect).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UnitFormListendesignerFormat.Units.UnitFormListendesignerFormat).TypeHandle);
      // Last in the sequence. A unit initialized here can rely on every earlier line having
      // completed, because the calls run one after another on the thread that first touches Paul.
      RuntimeHelpers.RunClassConstructor(typeof(UnitListendesigner.Units.UnitListendesigner).TypeHandle);
    }
    
    /// <summary>
    /// Windows Forms needs a single-threaded apartment for COM-based features such as the
    /// clipboard, drag and drop and the common dialogs. Without this attribute those features fail
    /// at run time.
    /// </summary>
    [STAThread]
    public static void Main() {
      // Runs the message loop with the main form. The call returns, and the program ends, when
      // that form closes.
      // An exception that reaches the loop shows the exception dialog, as .NET does on Windows:
      // Continue goes on, Quit ends the program. Exit, not Application.Exit, because Mono's one
      // quit message would end only the innermost of nested modal loops.
      Application.ThreadException += (sender, e) => {
        // The using block disposes the dialog after each error. Any result other than Abort falls
        // through, so the failed event is dropped and the loop keeps running with whatever state
        // that handler left. Environment.Exit ends the process at once with exit code 0 and does
        // not return through Run.
        using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
          if (dialog.ShowDialog() == DialogResult.Abort)
            Environment.Exit(0);
      };
      // The main form is constructed before the loop starts. An exception from its constructor is
      // thrown outside the loop, so the ThreadException handler never sees it and it leaves Main
      // unhandled.
      Application.Run(new UnitFormMain.TFormMain());
    }
  }
}
