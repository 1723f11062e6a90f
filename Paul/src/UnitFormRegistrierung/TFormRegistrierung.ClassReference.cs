using System;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;
using FirebirdSql.Data.FirebirdClient;


namespace UnitFormRegistrierung
{
    /// <summary>
    /// Klasse: TFormRegistrierung
    /// </summary>
    [TUnitName("UnitFormRegistrierung")]
    public partial class TFormRegistrierung : UnitFormStandard.TFormStandard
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
        /// Class reference for TFormRegistrierung; it hides the inherited nested class of the same
        /// name.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public new class dl : UnitFormStandard.TFormStandard.m
        {
            public dl()
            {
                // Binds this class reference to TFormRegistrierung, so dynamic creation yields
                // this form.
                FInstanceTypeHandle = typeof(TFormRegistrierung).TypeHandle;
                // Chains to the TFormStandard class reference, matching the class hierarchy.
                FClassParent = UnitFormStandard.TFormStandard.m.lg;
            }
            static dl()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in ov.
                ov = new dl();
                // Runs the form's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFormRegistrierung).TypeHandle);
            }
            /// <summary>
            /// Creates the form with no arguments and returns it as an Object, so callers must
            /// cast.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307()
            {
                Object Result = new TFormRegistrierung();
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static dl ov;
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
