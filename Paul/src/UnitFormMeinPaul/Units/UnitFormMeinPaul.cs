/*
 * Declares eight resource key strings and the static setup of a form unit whose start-up list is
 * the longest here. Fourteen units, from the runtime library and several VCL units to UnitGlobals,
 * UnitformBuchungenEdit and UnitFormBuchungenFormular, are started in order before the empty
 * InitializeUnit runs. The constants are compile-time values, so reading them does not trigger
 * that setup.
 */
namespace UnitFormMeinPaul.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using Borland.Vcl.Units;
    using UnitCommon.Units;
    using UnitGlobals.Units;
    using UnitMibelioCommon.Units;
    using UnitPaulConst.Units;
    using UnitformBuchungenEdit.Units;
    using UnitFormBuchungenFormular.Units;

    public sealed class UnitFormMeinPaul
    {
        /// <summary>
        /// Each value is a lookup key, not display text: the unit name, a colon and the constant's
        /// own name, which keeps every key unique across units that follow this pattern. The
        /// attribute tags the constant as such a key.
        /// </summary>
        [Borland.Delphi.TResourceKeyString()]
        public const string rsNeuerTermin = "UnitFormMeinPaul:rsNeuerTermin";
        [Borland.Delphi.TResourceKeyString()]
        public const string rsNeueNotiz = "UnitFormMeinPaul:rsNeueNotiz";
        [Borland.Delphi.TResourceKeyString()]
        public const string rsTerminBearbeiten = "UnitFormMeinPaul:rsTerminBearbeiten";
        [Borland.Delphi.TResourceKeyString()]
        public const string rsTerminLoeschen = "UnitFormMeinPaul:rsTerminLoeschen";
        [Borland.Delphi.TResourceKeyString()]
        public const string rsTagesansicht = "UnitFormMeinPaul:rsTagesansicht";
        [Borland.Delphi.TResourceKeyString()]
        public const string rsWochenansicht = "UnitFormMeinPaul:rsWochenansicht";
        [Borland.Delphi.TResourceKeyString()]
        public const string rsArbeitswochenansicht = "UnitFormMeinPaul:rsArbeitswochenansicht";
        /// <summary>
        /// The keys for the four view constants follow the same pattern; renaming a constant
        /// without its value, or changing the value alone, breaks the link between name and key.
        /// </summary>
        [Borland.Delphi.TResourceKeyString()]
        public const string rsMonatsansicht = "UnitFormMeinPaul:rsMonatsansicht";
        /// <summary>
        /// The fourteen calls run in sequence, and each returns at once for a unit already started,
        /// so whichever unit first triggers setup in the process decides the real order.
        /// </summary>
        static UnitFormMeinPaul()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitCommon.Units.UnitCommon).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StrUtils).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitGlobals.Units.UnitGlobals).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            // The two Buchungen units come last, after UnitGlobals, UnitMibelioCommon and
            // UnitPaulConst are ready.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitformBuchungenEdit.Units.UnitformBuchungenEdit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormBuchungenFormular.Units.UnitFormBuchungenFormular).TypeHandle);
            InitializeUnit();
        }
        
        public static void InitializeUnit()
        {
        }
        
        private class UnitTypes
        {
            
            private TFormMeinPaul TFormMeinPaul;
        }
    }
}
