/*
 * Declares two value structs, each pairing a string field sIndex with an integer index field.
 */
namespace UnitCommon
{
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;

    [TUnitName("UnitCommon")]
    public struct TVisibleIndexType
    {
        public string sIndex;
        public int iVisibleIndex;
    }

    [TUnitName("UnitCommon")]
    public struct TGroupIndexType
    {
        public string sIndex;
        public int iGroupIndex;
    }
}
