using System;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.SysUtils;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraTab;

namespace UnitFormMeinPaulMappeEdit
{
    /// <summary>
    /// Klasse: TPageData
    /// </summary>
    [TUnitName("UnitFormMeinMibelioMappeEdit")]
    public partial class TPageData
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
        /// Class reference for TPageData, which is not a form, so it derives from the general class
        /// reference base and sets no class parent.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class dc : __na21253d601aa31a4612b438b
        {
            public dc()
            {
                // Binds this class reference to TPageData; no parent reference is set here, unlike
                // the form class references.
                FInstanceTypeHandle = typeof(TPageData).TypeHandle;
            }
            static dc()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in ok.
                ok = new dc();
                // Runs TPageData's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TPageData).TypeHandle);
            }
            /// <summary>
            /// Internal, so only code in this assembly can create pages this way; the three
            /// arguments go unchanged to the constructor.
            /// </summary>
            internal virtual Object __n44d8890f883820620ec58307(System.String ex, DevExpress.XtraTab.XtraTabControl ctrl, FbConnection fbCon)
            {
                Object Result = new TPageData(ex, ctrl, fbCon);
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static dc ok;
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

namespace UnitFormMeinMibelioMappeEdit
{
    /// <summary>
    /// Klasse: TFormMeinMibelioMappeEdit
    /// </summary>
    [TUnitName("UnitFormMeinMibelioMappeEdit")]
    public partial class TFormMeinMibelioMappeEdit : UnitFormStandard.TFormStandard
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
        /// Class reference for TFormMeinMibelioMappeEdit; its create method needs a database
        /// connection.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class db : UnitFormStandard.TFormStandard.m
        {
            public db()
            {
                // Binds this class reference to TFormMeinMibelioMappeEdit, so dynamic creation
                // yields this form.
                FInstanceTypeHandle = typeof(TFormMeinMibelioMappeEdit).TypeHandle;
                // Chains to the TFormStandard class reference, matching the class hierarchy.
                FClassParent = UnitFormStandard.TFormStandard.m.lg;
            }
            static db()
            {
                // One shared class reference instance, created on first use of the type and kept
                // in oj.
                oj = new db();
                // Runs the form's static constructor first, so it is initialized before any
                // instance exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TFormMeinMibelioMappeEdit).TypeHandle);
            }
            /// <summary>
            /// The connection is passed unchanged to the form's constructor; no check is made here.
            /// </summary>
            public virtual Object __n44d8890f883820620ec58307(FbConnection c)
            {
                Object Result = new TFormMeinMibelioMappeEdit(c);
                return Result;
            }
        }
        /// <summary>
        /// Objektinitialisierung
        /// </summary>
        static db oj;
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
