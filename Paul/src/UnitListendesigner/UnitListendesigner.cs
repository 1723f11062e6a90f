/*
 * Holds the settings of a list view filter and the format specifications for string, decimal,
 * integer, bool, date and time values. TFilter keeps a filter type and three untyped values behind
 * plain get/set properties. It forwards its object-model calls to TObjectHelper, passing either
 * the instance or the class reference fb as Self. The format structs are plain data, and nothing
 * here reads, checks or converts any stored value.
 */
using Borland.Delphi;
using System;

namespace UnitListendesigner
{
    [Borland.Delphi.TUnitName("UnitListendesigner")]
    public partial class TFilter // brief: --- Typ für die Listenansichts Filter ---
    {
        /// <summary>--- Typ für die Listenansichts Filter ---</summary>
        // Variablen für die Filter
        internal UnitListendesigner.TFilterType F_FilterType;
        /// <summary>
        /// These three values are typed as object, so any boxed value or null can be stored, and
        /// nothing ties them to the chosen FilterType.
        /// </summary>
        internal object F_GleichValue;
        internal object F_BisValue;
        internal object F_VonValue;

        // Properties
        [System.ComponentModel.BrowsableAttribute(false)]
        public UnitListendesigner.TFilterType FilterType
        {
            get
            {
                // The getter only copies the field into a local and returns it. An unset filter
                // therefore reports the enum's zero value.
                UnitListendesigner.TFilterType b;
                b = this.F_FilterType;
                return b;
            }
            // The setter stores without validation, so any value of the enum type is accepted,
            // including a cast number with no named member.
            set { this.F_FilterType = value; }
        }
        /// <summary>
        /// BrowsableAttribute(false) keeps these properties out of the property grid, so they must
        /// be set in code rather than in the designer.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Object GleichValue
        {
            get
            {
                System.Object b;
                b = this.F_GleichValue;
                return b;
            }
            // Null is stored as given, so readers of GleichValue must handle an unset value.
            set { this.F_GleichValue = value; }
        }
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Object VonValue
        {
            get
            {
                System.Object b;
                b = this.F_VonValue;
                return b;
            }
            // VonValue and BisValue are set independently; nothing requires both to be present or
            // checks how they compare.
            set { this.F_VonValue = value; }
        }
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Object BisValue
        {
            get
            {
                System.Object b;
                b = this.F_BisValue;
                return b;
            }
            set { this.F_BisValue = value; }
        }

        // --- TObject ---
        public void Free()
        {
            TObjectHelper.Free(this);
        }
        [return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
        public __na21253d601aa31a4612b438b ClassType()
        {
            // The class reference comes back typed as __na21253d601aa31a4612b438b, the same type
            // fb derives from.
            return TObjectHelper.ClassType(this);
        }

        /// <summary>
        /// These static class methods take a fb class reference as Self instead of an instance, so
        /// they can be called without a TFilter object. Each forwards Self and its argument
        /// unchanged to the matching TObjectHelper method.
        /// </summary>
        [TMethod(4u)]
        public static string ClassName(TFilter.fb Self)
        {
            return TObjectHelper.ClassName(Self);
        }
        [TMethod(4u)]
        public static bool ClassNameIs(TFilter.fb Self, [System.Runtime.InteropServices.InAttribute] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }
        [TMethod(4u)]
        [return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
        public static __na21253d601aa31a4612b438b ClassParent(TFilter.fb Self)
        {
            return TObjectHelper.ClassParent(Self);
        }
        [TMethod(4u)]
        public static Type ClassInfo(TFilter.fb Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }
        [TMethod(4u)]
        public static bool InheritsFrom(TFilter.fb Self, __na21253d601aa31a4612b438b AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }
        [TMethod(4u)]
        public static System.Reflection.MemberInfo MethodAddress(TFilter.fb Self, [System.Runtime.InteropServices.InAttribute] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }
        [TMethod(4u)]
        public static string MethodName(TFilter.fb Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        /// <summary>
        /// Klassenreferenz von TFilter; sie ist das Self der statischen Klassenmethoden oben.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class fb : __na21253d601aa31a4612b438b
        {
            public fb()
            {
                // Storing TFilter's type handle in the inherited FInstanceTypeHandle ties this
                // class reference to TFilter, so the static methods receive a Self that names
                // TFilter's type.
                FInstanceTypeHandle = typeof(TFilter).TypeHandle;
            }
        }

        public object FieldAddress([System.Runtime.InteropServices.InAttribute] string AName)
        {
            // The field is looked up by its name string through TObjectHelper, and the name is
            // passed in only, as marked by InAttribute.
            return TObjectHelper.FieldAddress(this, AName);
        }
        public void Dispatch(ref object Message)
        {
            // Message is passed by reference, so TObjectHelper.Dispatch may replace it and the
            // caller sees that change.
            TObjectHelper.Dispatch(this, ref Message);
        }
    };
    /// <summary>
    /// LayoutKind.Auto lets the runtime order the fields freely, so these structs have no fixed
    /// layout for unmanaged code. As structs they are copied on assignment, so changing a copy
    /// leaves the original unchanged.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Borland.Delphi.TUnitName("UnitListendesigner")]
    public struct TStringFormat // brief: --- Typ für die Formatierungsspezifikation für String ---
    {
        /// <summary>--- Typ für die Formatierungsspezifikation für String ---</summary>
        public int Laenge;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Borland.Delphi.TUnitName("UnitListendesigner")]
    public struct TDecimalFormat // brief: --- Typ für die Formatierungsspezifikation für Decimal ---
    {
        /// <summary>--- Typ für die Formatierungsspezifikation für Decimal ---</summary>
        public int Stellen;
        /// <summary>
        /// In a default TDecimalFormat both numbers are 0 and both flags are false.
        /// </summary>
        public bool FuehrendeNullen;
        public int Dezimalstellen;
        public bool Tausendertrennzeichen;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Borland.Delphi.TUnitName("UnitListendesigner")]
    public struct TIntegerFormat // brief: --- Typ für die Formatierungsspezifikation für Integer ---
    {
        /// <summary>--- Typ für die Formatierungsspezifikation für Integer ---</summary>
        public int Stellen;
        /// <summary>
        /// A default TIntegerFormat has Stellen 0 and both flags false.
        /// </summary>
        public bool FuehrendeNullen;
        public bool Tausendertrennzeichen;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Borland.Delphi.TUnitName("UnitListendesigner")]
    public struct TBoolFormat // brief: --- Typ für die Formatierungsspezifikation für Bool ---
    {
        /// <summary>--- Typ für die Formatierungsspezifikation für Bool ---</summary>
        public string Wahr;
        /// <summary>
        /// Both texts default to null in a default TBoolFormat, so a reader must not assume text is
        /// present.
        /// </summary>
        public string Unwahr;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Borland.Delphi.TUnitName("UnitListendesigner")]
    public struct TDateFormat // brief: --- Typ für die Datumsformatspezifikation ---
    {
        /// <summary>--- Typ für die Datumsformatspezifikation ---</summary>
        public UnitListendesigner.TJahrFormat JahrFormat;
        /// <summary>
        /// A default TDateFormat holds the zero value of each of these two enums.
        /// </summary>
        public UnitListendesigner.TMonatsFormat MonatFormat;
    }
    /// <summary>
    /// TTimeFormat carries a single flag, which is false by default.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Borland.Delphi.TUnitName("UnitListendesigner")]
    public struct TTimeFormat // brief: --- Typ für die Zeitformatspezifikation ---
    {
        /// <summary>--- Typ für die Zeitformatspezifikation ---</summary>
        public bool SekundenAnzeigen;
    }
}
