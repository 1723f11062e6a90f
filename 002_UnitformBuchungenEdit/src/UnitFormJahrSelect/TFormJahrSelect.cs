using System;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;

namespace UnitFormJahrSelect
{
	/// <summary>
	/// Klasse: TFormJahrSelect
	/// </summary>
	[TUnitName("UnitFormJahrSelect")]
	public partial class TFormJahrSelect : UnitFormStandard.TFormStandard
	{
		#region Automatisch angelegte, gesch³tzte Felder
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
        /// Class reference for TFormJahrSelect, used to create the form dynamically.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        new public class dy : UnitFormStandard.TFormStandard.m
        {
            public dy()
            {
                // Binds this class reference to TFormJahrSelect, so dynamic creation yields this
                // form.
                FInstanceTypeHandle = typeof(TFormJahrSelect).TypeHandle;
                // Chains to the TFormStandard class reference, matching the class hierarchy.
                FClassParent = UnitFormStandard.TFormStandard.m.lg;
            }
            static dy()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in pg.
                pg = new dy();
                // Runs the form's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFormJahrSelect).TypeHandle);
            }
            /// <summary>
            /// Creates the form with no arguments and returns it as an Object, so callers must
            /// cast.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307()
            {
                Object Result = new TFormJahrSelect();
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static dy pg;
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
