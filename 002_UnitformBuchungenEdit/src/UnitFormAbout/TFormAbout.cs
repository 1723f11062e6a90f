using System;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;

namespace UnitFormAbout
{
    /// <summary>
    /// Klasse: TFormAbout
    /// </summary>
    [TUnitName("UnitFormAbout")]
    public partial class TFormAbout : UnitFormStandard.TFormStandard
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
        /// Class reference for TFormAbout; it hides the inherited nested class of the same name.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public new class dn : UnitFormStandard.TFormStandard.m
        {
            public dn()
            {
                // Binds this class reference to TFormAbout, so dynamic creation yields this form.
                FInstanceTypeHandle = typeof(TFormAbout).TypeHandle;
                // Chains to the TFormStandard class reference, matching the class hierarchy.
                FClassParent = UnitFormStandard.TFormStandard.m.lg;
            }
            static dn()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in ox.
                ox = new dn();
                // Runs the form's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFormAbout).TypeHandle);
            }
            /// <summary>
            /// Creates the form with no arguments and returns it as an Object, so callers must
            /// cast.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307()
            {
                Object Result = new TFormAbout();
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static dn ox;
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
