using System;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;

namespace UnitformEinstellungenBuchungenSelect
{
	/// <summary>
	/// Klasse: TFormEinstellungenBuchungenSelect
	/// </summary>
	[TUnitName("UnitformEinstellungenBuchungenSelect")]
	public partial class TFormEinstellungenBuchungenSelect : UnitFormStandard.TFormStandard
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
        #endregion
        #region Objekt Selbst-Initialisierung
        /// <summary>
        /// Metaklasse für das Objekt
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        new public class ct : UnitFormStandard.TFormStandard.m
        {
            /// <summary>
            /// Objekt Konstruktor
            /// </summary>
            public ct()
            {
                // Tells the class reference which type it stands for, so dynamic creation produces
                // this form and not the base form.
                FInstanceTypeHandle = typeof(TFormEinstellungenBuchungenSelect).TypeHandle;
                // Links this class reference to the one of TFormStandard, so lookups walk up the
                // same chain as the class hierarchy.
                FClassParent = UnitFormStandard.TFormStandard.m.lg;
            }
            /// <summary>
            /// Klassenkonstruktor
            /// </summary>
            static ct()
            {
                // The single class reference instance is created once, when the type is first
                // touched, and kept in ob for the form.
                ob = new ct();
                // Forces the form's own static constructor to run now, so it is initialized before
                // any instance is created through this reference.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFormEinstellungenBuchungenSelect).TypeHandle);
            }
            /// <summary>
            /// Objekt erstellen
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307()
            {
                // Creates the form with its parameterless constructor; callers get an Object and
                // must cast it themselves to use it.
                Object Result = new TFormEinstellungenBuchungenSelect();
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static ct ob;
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
