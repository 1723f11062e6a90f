using System;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraEditors;

namespace UnitFormGssEdit
{
    /// <summary>
    /// Klasse: TFormGssEdit
    /// </summary>
    [TUnitName("UnitFormGssEdit")]
    public partial class TFormGssEdit : UnitFormStandard.TFormStandard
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
        #region Konstruktor / Destruktor
        /// <summary>
        /// Class reference for TFormGssEdit; unlike most forms here its create method needs a
        /// connection and an ID.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class cy : UnitFormStandard.TFormStandard.m
        {
            public cy()
            {
                // Binds this class reference to TFormGssEdit, so dynamic creation yields this
                // form.
                FInstanceTypeHandle = typeof(TFormGssEdit).TypeHandle;
                // Chains to the TFormStandard class reference, matching the class hierarchy.
                FClassParent = UnitFormStandard.TFormStandard.m.lg;
            }
            static cy()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in og.
                og = new cy();
                // Runs the form's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFormGssEdit).TypeHandle);
            }
            /// <summary>
            /// Both arguments are passed unchanged to the form's constructor; no check is made
            /// here.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307(FbConnection con, Int32 ID)
            {
                Object Result = new TFormGssEdit(con, ID);
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static cy og;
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
