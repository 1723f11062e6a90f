using System;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Graphics;
using DevExpress.XtraEditors;

namespace UnitDatumsauswahl
{
    /// <summary>
    /// Klasse: TDatumsauswahl
    /// </summary>
    [TUnitName("UnitDatumsauswahl")]
    public partial class TDatumsauswahl : IDisposable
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
        /// Class reference for TDatumsauswahl, built on the general class reference base, with no
        /// class parent set.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class dx : __na21253d601aa31a4612b438b
        {
            public dx()
            {
                // Binds this class reference to TDatumsauswahl so dynamic creation yields this
                // type.
                FInstanceTypeHandle = typeof(TDatumsauswahl).TypeHandle;
            }
            static dx()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in pf.
                pf = new dx();
                // Runs TDatumsauswahl's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDatumsauswahl).TypeHandle);
            }
            /// <summary>
            /// The button and both date editors go unchanged to the constructor; the caller must
            /// dispose the result.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307(SimpleButton btn, DateEdit deVon, DateEdit deBis)
            {
                Object Result = new TDatumsauswahl(btn, deVon, deBis);
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static dx pf;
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
