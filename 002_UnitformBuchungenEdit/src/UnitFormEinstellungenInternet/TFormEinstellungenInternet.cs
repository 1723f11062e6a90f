using System;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;

namespace UnitFormEinstellungenInternet
{
    /// <summary>
    /// Klasse: TFormEinstellungenInternet
    /// </summary>
    [TUnitName("UnitFormEinstellungenInternet")]
    public partial class TFormEinstellungenInternet : UnitFormStandard.TFormStandard
    {
        #region Automatisch angelegte, geschützte Felder
        #endregion
        #region Öffentliche Felder
        #endregion
        #region Formularfelder
        #endregion
        #region Aktionsfelder
        #endregion
        #region Listen
        #endregion
        #region andere
        #endregion
        #region Konstruktoren / Destruktor
        /// <summary>
        /// Class reference for TFormEinstellungenInternet, used to create the form dynamically.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class de : UnitFormStandard.TFormStandard.m
        {
            public de()
            {
                // Binds this class reference to TFormEinstellungenInternet, so dynamic creation
                // yields this form.
                FInstanceTypeHandle = typeof(TFormEinstellungenInternet).TypeHandle;
                // Chains to the TFormStandard class reference, matching the class hierarchy.
                FClassParent = UnitFormStandard.TFormStandard.m.lg;
            }
            static de()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in om.
                om = new de();
                // Runs the form's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFormEinstellungenInternet).TypeHandle);
            }
            /// <summary>
            /// Creates the form with no arguments and returns it as an Object, so callers must
            /// cast.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307()
            {
                Object Result = new TFormEinstellungenInternet();
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static de om;
        #endregion
        #region Event Methoden
        #region Buttonevents
        #endregion
        #endregion
        #region Methoden
        #region Funktionen
        #endregion
        #region DataSets
        #endregion
        #region Objekt
        #endregion
        #region Initialisierung
        #endregion
        #endregion
    }
}
