using System;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;

namespace unitFormPrintQSGlobalGAP
{
    /// <summary>
    /// Klasse: TFormPrintQSGlobalGAP
    /// </summary>
    [TUnitName("unitFormPrintQSGlobalGAP")]
    public partial class TFormPrintQSGlobalGAP : UnitFormStandard.TFormStandard
    {
        #region Automatisch angelegte, geschützte Felder
        #endregion
        #region Felder
        #region Formularfelder
        #endregion
        #region Aktionsfelder
        #endregion
        #region Listen
        #endregion
        #region andere
        #endregion
        #endregion
        #region Konstruktoren / Destruktor
        /// <summary>
        /// Class reference for TFormPrintQSGlobalGAP, used to create the form dynamically.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class dw : UnitFormStandard.TFormStandard.m
        {
            public dw()
            {
                // Binds this class reference to TFormPrintQSGlobalGAP, so dynamic creation yields
                // this form.
                FInstanceTypeHandle = typeof(TFormPrintQSGlobalGAP).TypeHandle;
                // Chains to the TFormStandard class reference, matching the class hierarchy.
                FClassParent = UnitFormStandard.TFormStandard.m.lg;
            }
            static dw()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in pe.
                pe = new dw();
                // Runs the form's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFormPrintQSGlobalGAP).TypeHandle);
            }
            /// <summary>
            /// Creates the form with no arguments and returns it as an Object, so callers must
            /// cast.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307()
            {
                Object Result = new TFormPrintQSGlobalGAP();
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static dw pe;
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
