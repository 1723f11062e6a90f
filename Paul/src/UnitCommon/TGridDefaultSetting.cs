/*
 * Holds one grid column's starting layout (width, sort mode, order and index, visible index, group
 * index and visibility), which the standard form records for each column before saved settings are
 * applied.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace UnitCommon
{
    using Units;

    [TUnitName(nameof(UnitCommon))]
    [StructLayout(LayoutKind.Auto)]
    public struct TGridDefaultSetting
    {
        public int width;
        public DevExpress.XtraGrid.ColumnSortMode SortMode;
        public DevExpress.Data.ColumnSortOrder SortOrder;
        public int SortIndex;
        /// <summary>
        /// For columns of an AdvBandedGridView this holds only 0 (visible) or -1 (hidden).
        /// </summary>
        public int VisibleIndex;
        public int GroupIndex;
        public bool Visible;
    }
}
