using System.Runtime.CompilerServices;
using Borland.Delphi.Units;
using Borland.Delphi.Types;
using Borland.Delphi;
using UnitKonversionEURO.Units;
using UnitCommon.Units;
using Borland.Vcl.Units;
using UnitMibelioConst.Units;
using UnitFormStandard.Units;
using UnitMibelioCommon.Units;
using UnitGlobals.Units;
using UnitDevExpressTools.Units;
using UnitProzessdaten.Units;
using UnitPaulaLiveUpdate.Units;
using UnitFormGridSettings.Units;
using UnitFormFilterGrid.Units;
using UnitFormAufMaschine.Units;
using UnitHelpFunctions.Units;
using UnitformAushilfsarbeiter.Units;
using UnitFormBackup.Units;
using UnitDateTimeTools.Units;
using UnitFormCropTools.Units;
using UnitFormGiS.Units;
using UnitFormGPSLocalisation.Units;
using UnitFormPrinterOperator.Units;
using UnitFormSoilSampleStatistics.Units;
using UnitFormDashboard.Units;
using UnitFormDatenbankEventlog.Units;
using UnitFormDocuments.Units;
using UnitFormFeldAuswertung.Units;
using UnitFormFeldBearbeitungsplan.Units;
using UnitFormFeldLandmap.Units;
using UnitFormGoogleMap.Units;
using UnitFormFeldSpiegel.Units;
using UnitFormMachineAlarm.Units;
using UnitFormMachineRouting.Units;
using UnitFormMetosManager.Units;
using UnitFormPaulaBestaende.Units;
using UnitFormPaulaBetriebe.Units;
using UnitFormPaulaRestanzeigen.Units;
using UnitFormPaulaTerminPlanung.Units;
using UnitFormPraezTemperatur.Units;
using UnitFormProjectManager.Units;
using UnitFormProzesskosten.Units;
using UnitFormScheduler.Units;
using UnitFormSchlagCheck.Units;
using UnitFormSchlagKartei01.Units;
using UnitFormShopList.Units;
using UnitFormStatistikFormular.Units;
using UnitFormSuchen.Units;
using UnitFormViewPdfCreator.Units;
using UnitFormZasterminePrint.Units;
namespace UnitFormFilterGrid.Units
{
    public sealed class UnitFormFilterGrid
    {
        
        /// <summary>
        /// Runs the runtime unit's and the standard-form unit's type initializers before this
        /// unit's own Initialize. The standard-form unit also forces this type's initializer, so
        /// the two form a cycle. If the standard-form unit is touched first, the runtime sees this
        /// type is already initializing on the same thread and returns at once. In that case this
        /// constructor finishes before UnitFormStandard's body has completed.
        /// </summary>
        static UnitFormFilterGrid()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            // Initialize is empty, so the only effect of this constructor is the order in which
            // the listed units are brought up.
            UnitFormFilterGrid.Initialize();
        }
        
        public static void Initialize()
        {
        }
        
        /// <summary>
        /// Holds the unit-level form variable. It stays null until something assigns it, and
        /// nothing here does.
        /// </summary>
        private static class UnitVars
        {
            
            private static TFormFilterGrid TFormFilterGrid;
        }
    }
}
