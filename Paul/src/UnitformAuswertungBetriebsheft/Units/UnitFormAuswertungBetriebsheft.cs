/*
 * Initializes nine units in a fixed order on first use of this class, among them
 * UnitDatumsauswahl, IniFiles, UnitFormReportViewer and UnitFormFortschritt, then calls its own
 * Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

namespace UnitformAuswertungBetriebsheft.Units
{
    public sealed class UnitformAuswertungBetriebsheft 
    {
        static UnitformAuswertungBetriebsheft()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            // UnitMibelioCommon and IniFiles come before UnitFormReportViewer here, and
            // UnitPaulConst before UnitCommon. Any unit that is already initialized is skipped
            // either way.
            RuntimeHelpers.RunClassConstructor(typeof(UnitDatumsauswahl.Units.UnitDatumsauswahl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormFortschritt.Units.UnitFormFortschritt).TypeHandle);
            Initialize();
        }

        /// <summary>
        /// This runs after all nine units above. A first direct call runs it twice: once inside the
        /// triggered static constructor and once for the call.
        /// </summary>
        public static void Initialize()
        {
        }

        private static class UnitTypes
        {

            private static TFormAuswertungBetriebsheft TFormAuswertungBetriebsheft;
        }
    }
}
