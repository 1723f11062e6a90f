// Stand-in for DevExpress WinForms: DevExpress.Utils, DevExpress.Utils.Menu, DevExpress.Data(.Filtering) and the namespaces imported without use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        internal Action Changed;
        private bool useFont, useBackColor, useForeColor, useTextOptions;
        public bool UseFont { get => useFont; set { useFont = value; Changed?.Invoke(); } }
        public bool UseBackColor { get => useBackColor; set { useBackColor = value; Changed?.Invoke(); } }
        public bool UseForeColor { get => useForeColor; set { useForeColor = value; Changed?.Invoke(); } }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get => useTextOptions; set { useTextOptions = value; Changed?.Invoke(); } }
    }

    /// <summary>Colours, font and text alignment; a control applies what its Use* flags switch on, and a change is passed on at once.</summary>
    public class AppearanceObject
    {
        private Color backColor, foreColor;
        private Font font;
        internal Action Changed;
        public AppearanceObject() { Options.Changed = () => Changed?.Invoke(); }
        public Color BackColor { get => backColor; set { backColor = value; Changed?.Invoke(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>Sets the switched-on colours and font on c; a colour switched off again goes back to the control's default.</summary>
        internal void ApplyTo(Control c)
        {
            if (Options.UseBackColor && !backColor.IsEmpty) try { c.BackColor = backColor; } catch (ArgumentException) { } // a transparent colour on a control that cannot show it
            else if (!backColor.IsEmpty && c.BackColor == backColor) c.ResetBackColor();
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            else if (!foreColor.IsEmpty && c.ForeColor == foreColor) c.ResetForeColor();
            if (Options.UseFont && font != null) c.Font = font;
        }

        internal static ContentAlignment ToContent(HorzAlignment h, VertAlignment v)
        {
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>Format type and .NET format string of displayed values.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                try { return f.ToString(FormatString, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            return value.ToString();
        }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public object SelectedObject { get; set; }
    }

    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    /// <summary>Tooltips over a ToolTip; BeforeShow may change the text.</summary>
    public class ToolTipController : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly ToolTip tip = new ToolTip();
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        /// <summary>
        /// Empty here, so a super tip given to a control is dropped and never shown, whereas the
        /// DevExpress controller keeps it for that control and shows it on hover.
        /// </summary>
        public void SetSuperTip(Control control, object superTip) { }

        /// <summary>Shows text as the control's tooltip after BeforeShow (which sees selectedObject, e.g. the item under the mouse) had its say.</summary>
        public void SetToolTip(Control control, string text, object selectedObject = null)
        {
            var e = new ToolTipControllerShowEventArgs { ToolTip = text, SelectedObject = selectedObject };
            BeforeShow?.Invoke(this, e);
            tip.SetToolTip(control, e.ToolTip);
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Shared helpers of the stand-in (value comparison and conversion as the editors need it).</summary>
    internal static class DxValue
    {
        internal static bool IsNull(object v) => v == null || v is DBNull;

        internal static bool IsNumber(object v) => v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint
            || v is long || v is ulong || v is decimal || v is double || v is float;

        /// <summary>Equal as values: numbers of any type compare by value, bool against 0/1 numbers too.</summary>
        internal static bool Same(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            if (a.Equals(b)) return true;
            if ((IsNumber(a) || a is bool) && (IsNumber(b) || b is bool))
                return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            return false;
        }

        internal static DateTime? ToDate(object v)
        {
            if (IsNull(v)) return null;
            if (v is DateTime d) return d;
            if (v is string s) return DateTime.TryParse(s, out d) ? d : (DateTime?)null;
            if (v is IConvertible c)
            {
                try { return c.ToDateTime(CultureInfo.CurrentCulture); } catch (InvalidCastException) { }
                try { return DateTime.FromOADate(c.ToDouble(CultureInfo.CurrentCulture)); } catch (Exception) { }
                return null;
            }
            MethodInfo op = v.GetType().GetMethods(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(m => (m.Name == "op_Implicit" || m.Name == "op_Explicit") && m.ReturnType == typeof(DateTime));
            return op != null ? (DateTime)op.Invoke(null, new[] { v }) : (DateTime?)null;
        }

        internal static decimal? ToDecimal(object v)
        {
            if (IsNull(v)) return null;
            if (v is string s) return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal r) ? r : (decimal?)null;
            try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception) { return null; }
        }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A menu entry; ToToolStripItem turns it into a real menu item.</summary>
    public class DXMenuItem
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public event EventHandler Click;
        public DXMenuItem() { }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; if (click != null) Click += click; }


        internal virtual ToolStripItem ToToolStripItem()
        {
            var mi = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            mi.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
            return mi;
        }
    }

    public class DXMenuItemCollection : List<DXMenuItem>
    {
        public new DXMenuItem Add(DXMenuItem item) { base.Add(item); return item; }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        public DXSubMenuItem() { }

        internal override ToolStripItem ToToolStripItem()
        {
            var mi = (ToolStripMenuItem)base.ToToolStripItem();
            foreach (DXMenuItem i in Items) { if (i.BeginGroup) mi.DropDownItems.Add(new ToolStripSeparator()); mi.DropDownItems.Add(i.ToToolStripItem()); }
            return mi;
        }
    }

    /// <summary>A popup menu; ToContextMenuStrip builds the WinForms menu that shows it.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        internal ContextMenuStrip ToContextMenuStrip()
        {
            var cms = new ContextMenuStrip();
            foreach (DXMenuItem i in Items) { if (i.BeginGroup) cms.Items.Add(new ToolStripSeparator()); cms.Items.Add(i.ToToolStripItem()); }
            return cms;
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }

    public abstract class CriteriaOperator
    {
        private static readonly Regex Binary = new Regex(@"^\s*\[([^\]]+)\]\s*(<>|>=|<=|=|>|<|LIKE)\s*(.*?)\s*$", RegexOptions.IgnoreCase);

        /// <summary>Reads a single comparison "[FIELD] op literal"; anything else is kept as text.</summary>
        public static CriteriaOperator Parse(string criteria)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return null;
            Match m = Binary.Match(criteria);
            // Any text that is not a single bracketed field, operator and literal is kept whole as
            // TextCriteria without any check, whereas the DevExpress parser reads the full
            // criteria language (And, Or, functions and so on) into an operator tree and throws on
            // text it cannot parse.
            if (!m.Success) return new TextCriteria(criteria);
            string op = m.Groups[2].Value.ToUpperInvariant();
            BinaryOperatorType t = op == "=" ? BinaryOperatorType.Equal : op == "<>" ? BinaryOperatorType.NotEqual : op == ">" ? BinaryOperatorType.Greater
                : op == "<" ? BinaryOperatorType.Less : op == ">=" ? BinaryOperatorType.GreaterOrEqual : op == "<=" ? BinaryOperatorType.LessOrEqual : BinaryOperatorType.Like;
            // The original text is kept and returned as is by ToString, while DevExpress rebuilds
            // the text from the parsed tree, so its spacing and letter case can differ from the
            // input.
            return new BinaryOperator(new OperandProperty(m.Groups[1].Value), new OperandValue(m.Groups[3].Value), t) { text = criteria };
        }

        internal string text;
        public override string ToString() => text;
    }

    internal class TextCriteria : CriteriaOperator { internal TextCriteria(string t) { text = t; } }

    public class OperandProperty : CriteriaOperator
    {
        public string PropertyName { get; }
        public OperandProperty(string name) { PropertyName = name; text = "[" + name + "]"; }
    }

    /// <summary>A literal as written in the criteria text (quotes and # delimiters kept).</summary>
    public class OperandValue : CriteriaOperator
    {
        /// <summary>
        /// Only the literal text is stored, delimiters included, and no Value property exists,
        /// whereas a parsed DevExpress OperandValue holds the converted object, such as the string
        /// without its quotes.
        /// </summary>
        public OperandValue(string literal) { text = literal; }
    }

    public class BinaryOperator : CriteriaOperator
    {
        public CriteriaOperator LeftOperand { get; }
        public CriteriaOperator RightOperand { get; }
        public BinaryOperatorType OperatorType { get; }
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
    }
}

// Namespaces the code imports without using anything from them.
namespace DevExpress.Data.Helpers { internal class NamespacePlaceholder { } }
namespace DevExpress.Text { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Controls { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Docking { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.Filtering { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.Frames { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.Registrator { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.ViewInfo { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Blending { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.FilterEditor { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Registrator { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Repository { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Card { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Printing { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraPrinting { internal class NamespacePlaceholder { } }
