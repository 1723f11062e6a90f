// Stand-in for DevExpress WinForms: DevExpress.XtraNavBar, a navigation pane of group buttons and link labels on a UserControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>
    /// Imitates the DevExpress navigation pane with ordinary WinForms controls. NavBarControl owns
    /// the group and item collections; adding groups, or adding links to a group that has a
    /// control, puts their items in the control's item list. Caption, image, appearance and
    /// collection changes call Rebuild, which defers one redraw through BeginInvoke once the handle
    /// exists. The redraw shows the active group's visible links as LinkLabels and each group as a
    /// bottom button. A link click selects it, then raises the control's LinkClicked and then the
    /// item's. The view registrator is an empty class here, so it sets no paint style.
    /// </summary>
    public class NavigationPaneViewInfoRegistrator { }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public bool UseWindowsXPTheme { get; set; }
    }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarDragDrop { None = 0, AllowDrag = 1, AllowDrop = 2, AllowOuterDrop = 4, Default = 8 }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarItemLink Link { get; }
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroup Group { get; }
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
    }

    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavElement : Component
    {
        private string caption = "";
        private Image smallImage;
        internal NavBarControl navBar;
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public bool Visible { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavElement() { Appearance.Changed = () => navBar?.Rebuild(); }
        public string Caption { get => caption; set { caption = value ?? ""; navBar?.Rebuild(); } }
        public Image SmallImage { get => smallImage; set { smallImage = value; navBar?.Rebuild(); } }
        public NavBarControl NavBar => navBar;
    }

    public class NavBarItem : NavElement
    {
        public bool Enabled { get; set; } = true;
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarItemLink
    {
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        internal NavBarItemLink(NavBarItem item) { Item = item; }
        public string ItemName => Item.Name;
        public string Caption => Item.Caption;
        public bool Visible => Item.Visible;
        public NavBarControl NavBar => Group?.NavBar;
    }

    public class NavLinkCollection : IEnumerable<NavBarItemLink>
    {
        private readonly NavBarGroup group;
        internal readonly List<NavBarItemLink> list = new List<NavBarItemLink>();
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public int Count => list.Count;
        public NavBarItemLink this[int index] => list[index];
        public NavBarItemLink Add(NavBarItem item)
        {
            var l = new NavBarItemLink(item) { Group = group };
            list.Add(l);
            if (group.NavBar != null && !group.NavBar.Items.Contains(item)) group.NavBar.Items.Add(item);
            group.NavBar?.Rebuild();
            return l;
        }
        /// <summary>Moves the link at index from to index to.</summary>
        public void Move(int from, int to)
        {
            if (from < 0 || from >= list.Count) return;
            var l = list[from];
            list.RemoveAt(from);
            list.Insert(Math.Max(0, Math.Min(list.Count, to)), l);
            group.NavBar?.Rebuild();
        }
        public void Remove(NavBarItemLink link) { list.Remove(link); group.NavBar?.Rebuild(); }
        public void Remove(NavBarItem item) { list.RemoveAll(l => l.Item == item); group.NavBar?.Rebuild(); }
        public void RemoveAt(int index) { list.RemoveAt(index); group.NavBar?.Rebuild(); }
        public void Clear() { list.Clear(); group.NavBar?.Rebuild(); }
        public int IndexOf(NavBarItemLink link) => list.IndexOf(link);
        public IEnumerator<NavBarItemLink> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class NavBarGroup : NavElement
    {
        private int selectedLinkIndex = -1;
        public NavLinkCollection ItemLinks { get; }
        public bool Expanded { get; set; }
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public int SelectedLinkIndex
        {
            get => selectedLinkIndex < ItemLinks.Count ? selectedLinkIndex : -1;
            set { selectedLinkIndex = value; navBar?.Highlight(); }
        }
        public NavBarItemLink SelectedLink
        {
            get => SelectedLinkIndex >= 0 ? ItemLinks[SelectedLinkIndex] : null;
            set => SelectedLinkIndex = ItemLinks.IndexOf(value);
        }
    }

    public class NavGroupCollection : IEnumerable<NavBarGroup>
    {
        private readonly NavBarControl owner;
        private readonly List<NavBarGroup> list = new List<NavBarGroup>();
        internal NavGroupCollection(NavBarControl owner) { this.owner = owner; }
        public int Count => list.Count;
        public NavBarGroup this[int index] => list[index];
        public NavBarGroup Add(NavBarGroup group)
        {
            list.Add(group);
            group.navBar = owner;
            foreach (var l in group.ItemLinks) if (!owner.Items.Contains(l.Item)) owner.Items.Add(l.Item);
            owner.Rebuild();
            return group;
        }
        public NavBarGroup Add() => Add(new NavBarGroup());
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        public void Remove(NavBarGroup group) { list.Remove(group); group.navBar = null; owner.Rebuild(); }
        public void Clear() { foreach (var g in list) g.navBar = null; list.Clear(); owner.Rebuild(); }
        public int IndexOf(NavBarGroup group) => list.IndexOf(group);
        public bool Contains(NavBarGroup group) => list.Contains(group);
        public IEnumerator<NavBarGroup> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class NavItemCollection : IEnumerable<NavBarItem>
    {
        private readonly NavBarControl owner;
        private readonly List<NavBarItem> list = new List<NavBarItem>();
        internal NavItemCollection(NavBarControl owner) { this.owner = owner; }
        public int Count => list.Count;
        public NavBarItem this[int index] => list[index];
        public NavBarItem Add() => Add(new NavBarItem());
        public NavBarItem Add(NavBarItem item) { if (!list.Contains(item)) list.Add(item); item.navBar = owner; return item; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
        /// <summary>Removes the item and every link to it.</summary>
        public void Remove(NavBarItem item)
        {
            list.Remove(item);
            foreach (var g in owner.Groups) g.ItemLinks.list.RemoveAll(l => l.Item == item);
            item.navBar = null;
            owner.Rebuild();
        }
        public void Clear()
        {
            foreach (var g in owner.Groups) g.ItemLinks.list.Clear();
            foreach (var i in list) i.navBar = null;
            list.Clear();
            owner.Rebuild();
        }
        public bool Contains(NavBarItem item) => list.Contains(item);
        public int IndexOf(NavBarItem item) => list.IndexOf(item);
        public IEnumerator<NavBarItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class NavBarHitInfo
    {
        public NavBarItemLink Link { get; internal set; }
        public NavBarGroup Group { get; internal set; }
        public bool InLink => Link != null;
    }

    /// <summary>Navigation pane: the active group's links as link labels, one button per group below.</summary>
    public class NavBarControl : UserControl, ISupportInitialize
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        private readonly FlowLayoutPanel links = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        private readonly Panel buttons = new Panel { Dock = DockStyle.Bottom };
        private readonly ToolTip tips = new ToolTip();
        private NavBarGroup activeGroup;
        private bool initializing;
        public NavGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        public event NavBarGroupEventHandler ActiveGroupChanged;
        public event NavBarLinkEventHandler LinkClicked;
        public bool AllowSelectedLink { get; set; }
        /// <summary>
        /// View is only stored in this stub and changes nothing, unlike DevExpress, where it
        /// selects the paint style; the pane here is always drawn as a caption, link labels and
        /// group buttons.
        /// </summary>
        public object View { get; set; }
        /// <summary>
        /// These flags are only stored; this stub does no link dragging or reordering itself,
        /// unlike DevExpress, which lets the user drag links when the flags allow it.
        /// </summary>
        public NavBarDragDrop DragDropFlags { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// SmallImages, and each element's SmallImage and SmallImageIndex, are never drawn by this
        /// stub, while the real control shows these images beside links and group captions.
        /// </summary>
        public object SmallImages { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public NavBarControl()
        {
            Groups = new NavGroupCollection(this);
            Items = new NavItemCollection(this);
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(links);
            Controls.Add(buttons);
            Controls.Add(caption);
            Forward(links);
            Forward(caption);
        }

        /// <summary>Mouse and drag events of the parts are raised by the NavBarControl itself (in its client coordinates).</summary>
        private void Forward(Control c)
        {
            MouseEventArgs Map(MouseEventArgs e) { Point p = PointToClient(c.PointToScreen(e.Location)); return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta); }
            c.MouseDown += (s, e) => OnMouseDown(Map(e));
            c.MouseUp += (s, e) => OnMouseUp(Map(e));
            c.MouseMove += (s, e) => OnMouseMove(Map(e));
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.AllowDrop = true;
            c.DragEnter += (s, e) => OnDragEnter(e);
            c.DragOver += (s, e) => OnDragOver(e);
            c.DragDrop += (s, e) => OnDragDrop(e);
            c.DragLeave += (s, e) => OnDragLeave(e);
        }

        public NavBarGroup ActiveGroup
        {
            get => activeGroup;
            set
            {
                if (value == activeGroup) return;
                activeGroup = value;
                Rebuild();
                if (value != null) ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value));
            }
        }

        public NavBarItemLink SelectedLink
        {
            get => activeGroup?.SelectedLink;
            set { if (value?.Group != null) { if (value.Group != activeGroup) ActiveGroup = value.Group; value.Group.SelectedLink = value; } }
        }

        public NavBarHitInfo CalcHitInfo(Point point)
        {
            var hit = new NavBarHitInfo();
            Control c = GetChildAtPoint(point);
            if (c == links)
            {
                Control l = links.GetChildAtPoint(links.PointToClient(PointToScreen(point)));
                hit.Link = l?.Tag as NavBarItemLink;
                hit.Group = activeGroup;
            }
            else if (c == buttons) hit.Group = buttons.GetChildAtPoint(buttons.PointToClient(PointToScreen(point)))?.Tag as NavBarGroup;
            else if (c == caption) hit.Group = activeGroup;
            return hit;
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }
        public void BeginUpdate() => BeginInit();
        public void EndUpdate() => EndInit();

        private bool pending;

        /// <summary>Redraws the pane; with a window handle it waits for the message loop, so clicks and loops finish first.</summary>
        internal void Rebuild()
        {
            if (initializing) return;
            if (!IsHandleCreated) { DoRebuild(); return; }
            if (pending) return;
            pending = true;
            BeginInvoke((Action)(() => { pending = false; DoRebuild(); }));
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); DoRebuild(); }

        private void DoRebuild()
        {
            if (initializing || IsDisposed) return;
            if (activeGroup == null || !Groups.Contains(activeGroup)) activeGroup = Groups.Count > 0 ? Groups[0] : null;
            SuspendLayout();
            caption.Text = activeGroup?.Caption ?? "";
            foreach (Control c in links.Controls.Cast<Control>().ToList()) c.Dispose();
            links.Controls.Clear();
            if (activeGroup != null)
            {
                for (int i = 0; i < activeGroup.ItemLinks.Count; i++)
                {
                    NavBarItemLink link = activeGroup.ItemLinks[i];
                    if (!link.Visible) continue;
                    var l = new LinkLabel
                    {
                        Text = link.Caption, Tag = link, AutoSize = true, Padding = new Padding(2, 4, 2, 4),
                        Enabled = link.Item.Enabled, Margin = new Padding(2)
                    };
                    if (link.Item.Appearance.Options.UseForeColor) l.LinkColor = link.Item.Appearance.ForeColor;
                    tips.SetToolTip(l, link.Item.Hint);
                    int index = i;
                    l.LinkClicked += (s, e) => OnLinkClicked(activeGroup, index);
                    Forward(l);
                    links.Controls.Add(l);
                }
            }
            buttons.Controls.Clear();
            foreach (NavBarGroup g in Groups.Reverse())
            {
                var b = new Button { Text = g.Caption, Tag = g, Dock = DockStyle.Top, Height = 26, FlatStyle = FlatStyle.Flat, TabStop = false, Font = g == activeGroup ? caption.Font : Font };
                b.Click += (s, e) => ActiveGroup = g;
                buttons.Controls.Add(b);
            }
            buttons.Height = Groups.Count * 26;
            Highlight();
            ResumeLayout(true);
        }

        /// <summary>Marks the selected link of the active group.</summary>
        internal void Highlight()
        {
            foreach (Control l in links.Controls)
                l.BackColor = AllowSelectedLink && activeGroup != null && l.Tag == activeGroup.SelectedLink ? SystemColors.Highlight : links.BackColor;
        }

        private void OnLinkClicked(NavBarGroup group, int index)
        {
            if (group == null || index >= group.ItemLinks.Count) return;
            NavBarItemLink link = group.ItemLinks[index];
            group.SelectedLinkIndex = index;
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
            link.Item.RaiseLinkClicked(link);
        }
    }
}
