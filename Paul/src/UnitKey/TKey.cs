using System;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.SysUtils;
using FirebirdSql.Data.FirebirdClient;

namespace UnitKey
{
    /// <summary>
    /// Klasse: TKey
    /// </summary>
    [TUnitName("UnitKey")]
    public partial class TKey : IDisposable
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
        /// Class reference for TKey, built on the general class reference base, with no class
        /// parent set.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class dm : __na21253d601aa31a4612b438b
        {
            public dm()
            {
                // Binds this class reference to TKey so dynamic creation yields a TKey.
                FInstanceTypeHandle = typeof(TKey).TypeHandle;
            }
            static dm()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in ow.
                ow = new dm();
                // Runs TKey's static constructor first, so it is initialized before any instance
                // exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TKey).TypeHandle);
            }
            /// <summary>
            /// Creates a TKey with no arguments; as it implements IDisposable, the caller must
            /// dispose it.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307()
            {
                Object Result = new TKey();
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static dm ow;
        #endregion
        #region interne Methoden
        #region Funktionen
        #endregion
        #region Methoden
        #endregion
        #region Initialisierung
        #endregion
        #endregion
    }
}
