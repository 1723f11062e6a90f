using System;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraEditors;

namespace UnitFormRSSSelect
{
    /// <summary>
    /// Klasse: TFormRSSSelect
    /// </summary>
    [TUnitName("UnitFormRSSSelect")]
    public partial class TFormRSSSelect : UnitFormStandard.TFormStandard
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
        /// Class reference for TFormRSSSelect, used to create the form dynamically.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class dk : UnitFormStandard.TFormStandard.m
        {
            public dk()
            {
                // Binds this class reference to TFormRSSSelect, so dynamic creation yields this
                // form.
                FInstanceTypeHandle = typeof(TFormRSSSelect).TypeHandle;
                // Chains to the TFormStandard class reference, matching the class hierarchy.
                FClassParent = UnitFormStandard.TFormStandard.m.lg;
            }
            static dk()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in ou.
                ou = new dk();
                // Runs the form's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFormRSSSelect).TypeHandle);
            }
            /// <summary>
            /// Creates the form with no arguments and returns it as an Object, so callers must
            /// cast.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307()
            {
                Object Result = new TFormRSSSelect();
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static dk ou;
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
