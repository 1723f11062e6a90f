// Stand-in for DevExpress WinForms: DevExpress.XtraBars, the bar manager building a real MenuStrip on its form.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInRuntime, OnlyInCustomizing }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }

    public class ItemClickEventArgs : EventArgs
    {
        public BarItem Item { get; }
        public BarItemLink Link { get; }
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>An item of the bar manager; every link of it shows as a menu entry that follows Caption, Enabled and Visibility.</summary>
    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private Image glyph;
        internal readonly List<ToolStripItem> menuItems = new List<ToolStripItem>();
        public event ItemClickEventHandler ItemClick;

        public BarManager Manager { get; internal set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image LargeGlyph { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; Sync(); } }
        public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Sync(); } }
        public Image Glyph { get => glyph; set { glyph = value; Sync(); } }
        public BarItemLinkCollection Links { get; } = new BarItemLinkCollection();

        internal bool Shown => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        internal void Sync()
        {
            foreach (ToolStripItem m in menuItems)
            {
                var link = (BarItemLink)m.Tag;
                Image image = link.Glyph ?? ImageOf(link);
                // An item without a caption keeps its image's room, or shows its Hint where it has no image.
                m.Text = link.Caption != "" || image != null ? link.Caption : Hint;
                m.Enabled = enabled;
                m.Visible = Shown && link.Visible;
                m.Image = link.Caption == "" ? image : Shows(image);
                m.ToolTipText = Hint;
            }
        }

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Image, object> blank = new System.Runtime.CompilerServices.ConditionalWeakTable<Image, object>();

        /// <summary>The image, or null when it has no visible pixel (beside a caption it would only take room in the menu).</summary>
        private static Image Shows(Image image)
        {
            if (!(image is Bitmap b)) return image;
            if (blank.TryGetValue(b, out object empty)) return (bool)empty ? null : image;
            bool none = true;
            for (int x = 0; x < b.Width && none; x++)
                for (int y = 0; y < b.Height && none; y++)
                    none = b.GetPixel(x, y).A == 0;
            blank.Add(b, none);
            return none ? null : image;
        }

        internal Image ImageOf(BarItemLink link)
        {
            ImageList il = Manager?.Images as ImageList;
            int i = link.ImageIndex;
            // Only an ImageList supplies images here, so a BarManager given one of DevExpress's
            // own image collections shows no images, unlike DevExpress, which accepts those
            // collections.
            return il != null && i >= 0 && i < il.Images.Count ? il.Images[i] : null;
        }

        /// <summary>Raises ItemClick as a click on the item's first link does.</summary>
        public void PerformClick() => OnClick(Links.Count > 0 ? Links[0] : null);

        internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        internal virtual ToolStripItem CreateMenuItem(BarItemLink link)
        {
            var m = new ToolStripMenuItem { Tag = link };
            m.Click += (s, e) => OnClick(link);
            menuItems.Add(m);
            return m;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
        private bool check;
        public event ItemClickEventHandler CheckedChanged;
        public bool Checked { get => check; set { check = value; foreach (var m in menuItems.OfType<ToolStripMenuItem>()) m.Checked = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        internal override void OnClick(BarItemLink link) { if (Enabled) Checked = !Checked; base.OnClick(link); }
    }

    /// <summary>An item holding links of its own; shown as a sub menu.</summary>
    public class BarLinkContainerItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public event EventHandler Popup;
        public BarLinkContainerItem() { LinksPersistInfo = new LinksInfo(ItemLinks); }

        internal override ToolStripItem CreateMenuItem(BarItemLink link)
        {
            var m = new ToolStripMenuItem { Tag = link };
            m.DropDownOpening += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
            BarManager.FillMenu(m.DropDownItems, ItemLinks);
            ItemLinks.Changed += () => { m.DropDownItems.Clear(); BarManager.FillMenu(m.DropDownItems, ItemLinks); };
            menuItems.Add(m);
            return m;
        }
    }

    public class BarSubItem : BarLinkContainerItem { }

    /// <summary>One appearance of an item in a bar or sub menu.</summary>
    public class BarItemLink
    {
        private readonly string userCaption;
        private readonly Image userGlyph;
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public BarItemPaintStyle PaintStyle { get; set; }
        internal BarItemLink(BarItem item, bool beginGroup, string caption, Image glyph)
        {
            Item = item; BeginGroup = beginGroup; userCaption = caption; userGlyph = glyph;
            item.Links.Add(this);
        }
        public string Caption => string.IsNullOrEmpty(userCaption) ? Item.Caption : userCaption;
        public Image Glyph => userGlyph ?? Item.Glyph;
        public int ImageIndex => Item.ImageIndex;
        public bool Enabled => Item.Enabled;
        public BarItemLinkReadOnlyCollection Links => (Item as BarLinkContainerItem)?.ItemLinks;
    }

    public class BarItemLinkReadOnlyCollection : IEnumerable<BarItemLink>
    {
        internal readonly List<BarItemLink> list = new List<BarItemLink>();
        public int Count => list.Count;
        public BarItemLink this[int index] => list[index];
        public int IndexOf(BarItemLink link) => list.IndexOf(link);
        public IEnumerator<BarItemLink> GetEnumerator() => list.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class BarItemLinkCollection : BarItemLinkReadOnlyCollection
    {
        internal Action Changed;
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) => Insert(list.Count, new BarItemLink(item, beginGroup, null, null));
        internal void Add(BarItemLink link) { list.Add(link); }
        internal BarItemLink Insert(int index, BarItemLink link) { list.Insert(index, link); Changed?.Invoke(); return link; }
        public void Remove(BarItemLink link) { list.Remove(link); Changed?.Invoke(); }
        public void Clear() { list.Clear(); Changed?.Invoke(); }
    }

    /// <summary>Designer description of one link.</summary>
    public class LinkPersistInfo
    {
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        internal string UserCaption;
        internal Image UserGlyph;
        internal BarItemPaintStyle UserPaintStyle;
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption) : this(item, false) { UserCaption = caption; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { UserPaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool allowed, bool visible, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(item, beginGroup)
        {
            // The visible and width arguments are ignored here, so the link is always shown at its
            // default width, whereas in DevExpress a link described with visible false starts
            // hidden.
            if ((userDefine & BarLinkUserDefines.Caption) != 0) UserCaption = caption;
            if ((userDefine & BarLinkUserDefines.Glyph) != 0) UserGlyph = glyph;
            UserPaintStyle = paintStyle;
        }
    }

    /// <summary>LinksPersistInfo: AddRange turns the descriptions into links.</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
        protected override void InsertItem(int index, LinkPersistInfo i)
        {
            base.InsertItem(index, i);
            links.Insert(links.Count, new BarItemLink(i.Item, i.BeginGroup, i.UserCaption, i.UserGlyph) { PaintStyle = i.UserPaintStyle });
        }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool DisableCustomization { get; set; }
    }

    /// <summary>A toolbar or the main menu of a BarManager.</summary>
    public class Bar : Component
    {
        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public bool Visible { get; set; } = true;
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        internal ToolStrip Strip;
        public Bar() { LinksPersistInfo = new LinksInfo(ItemLinks); }
    }

    /// <summary>A docking area on the form; the top one holds the bar manager's menu strips.</summary>
    public class BarDockControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public BarManager Manager { get; set; }
    }

    public class BarsCollection : Collection<Bar>
    {
        private readonly BarManager owner;
        internal BarsCollection(BarManager owner) { this.owner = owner; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar bar) { base.InsertItem(index, bar); bar.Manager = owner; }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager owner;
        internal BarItems(BarManager owner) { this.owner = owner; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Manager = owner; }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        public void AddRange(BarDockControl[] controls) { foreach (var c in controls) Add(c); }
    }

    /// <summary>Builds a MenuStrip (main menu) or ToolStrip per bar into the top dock control of Form; clicks raise ItemClick.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control form;
        private bool initializing, built;
        public event ItemClickEventHandler ItemClick;
        public BarsCollection Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        /// <summary>
        /// These flags are only stored and no customization menu, toolbar dragging or toolbars
        /// popup exists in this stub, whereas DevExpress offers these features when the flags are
        /// on.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public Control Form
        {
            get => form;
            set
            {
                form = value;
                if (form != null) form.HandleCreated += (s, e) => Build();
                if (form != null && form.IsHandleCreated && !initializing) Build();
            }
        }

        public BarManager() { Bars = new BarsCollection(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Build(); }

        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        private void Build()
        {
            // Because of the built flag, bars added to Bars after the first build never get a
            // strip, whereas DevExpress shows a bar added at any time.
            if (form == null || built) return;
            built = true;
            // Dock controls without a dock of their own take top, bottom, left, right in the order they were added.
            DockStyle[] sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            for (int i = 0; i < DockControls.Count && i < sides.Length; i++)
                if (DockControls[i].Dock == DockStyle.None) DockControls[i].Dock = sides[i];
            // Bars all go to the top, so the other dock areas stay empty.
            foreach (BarDockControl d in DockControls)
                if (d.Dock == DockStyle.Bottom) d.Height = 0; else if (d.Dock == DockStyle.Left || d.Dock == DockStyle.Right) d.Width = 0;
            Control host = DockControls.FirstOrDefault(d => d.Dock == DockStyle.Top) ?? form;
            // DockStyle, DockRow, DockCol and StatusBar are never read, so the status bar becomes
            // another top strip, whereas DevExpress docks each bar at its own side, row and column
            // and keeps the status bar at the bottom.
            foreach (Bar bar in Bars.Where(b => b.Visible).Reverse())
            {
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                if (Images is ImageList il) strip.ImageScalingSize = il.ImageSize;
                strip.Dock = DockStyle.Top;
                if (bar.OptionsBar.MultiLine) strip.LayoutStyle = ToolStripLayoutStyle.Flow;
                strip.Text = bar.Text;
                strip.Font = form.Font;
                FillMenu(strip.Items, bar.ItemLinks);
                bar.Strip = strip;
                bar.ItemLinks.Changed += () => { strip.Items.Clear(); FillMenu(strip.Items, bar.ItemLinks); };
                host.Controls.Add(strip);
            }
            if (host is Panel p) { p.AutoSize = true; p.AutoSizeMode = AutoSizeMode.GrowAndShrink; }
        }

        internal static void FillMenu(ToolStripItemCollection target, BarItemLinkReadOnlyCollection links)
        {
            foreach (BarItemLink link in links)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripItem m = link.Item.CreateMenuItem(link);
                if (link.PaintStyle == BarItemPaintStyle.CaptionGlyph || link.Item.PaintStyle == BarItemPaintStyle.CaptionGlyph)
                    m.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                target.Add(m);
                link.Item.Sync();
            }
        }
    }
}
