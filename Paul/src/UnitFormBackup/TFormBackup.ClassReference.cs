using System;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;

namespace UnitFormBackup
{
	/// <summary>
	/// Klasse: TFormBackup
	/// </summary>
	[TUnitName("UnitFormBackup")]
	public partial class TFormBackup : UnitFormStandard.TFormStandard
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
        /// Class reference for TFormBackup, used to create the form dynamically.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        new public class dq : UnitFormStandard.TFormStandard.m
        {
            public dq()
            {
                // Binds this class reference to TFormBackup, so dynamic creation yields this form.
                FInstanceTypeHandle = typeof(TFormBackup).TypeHandle;
                // Chains to the TFormStandard class reference, matching the class hierarchy.
                FClassParent = UnitFormStandard.TFormStandard.m.lg;
            }
            static dq()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in oz.
                oz = new dq();
                // Runs the form's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFormBackup).TypeHandle);
            }
            /// <summary>
            /// Creates the form with no arguments and returns it as an Object, so callers must
            /// cast.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307()
            {
                Object Result = new TFormBackup();
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static dq oz;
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
