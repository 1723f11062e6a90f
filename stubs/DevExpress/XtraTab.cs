// Stand-in for DevExpress WinForms: DevExpress.XtraTab on TabControl; PageVisible takes a page out of the tab strip and puts it back in place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class TabPageChangedEventArgs : EventArgs
    {
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private bool pageVisible = true;
        internal XtraTabControl owner;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        /// <summary>
        /// The image is only stored here and nothing in this stub draws it, whereas DevExpress
        /// shows a page's Image in its tab header.
        /// </summary>
        public Image Image { get; set; }
        public bool PageVisible
        {
            get => pageVisible;
            set { pageVisible = value; owner?.SyncPages(); }
        }
        public XtraTabControl TabControl => owner;
    }

    /// <summary>All pages of the control, shown or hidden.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count => pages.Count;
        public XtraTabPage this[int index] => pages[index];
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public XtraTabPage Add() => Add("");
        public void Add(XtraTabPage page) { Insert(pages.Count, page); }
        public void Insert(int index, XtraTabPage page) { if (pages.Contains(page)) return; pages.Insert(index, page); page.owner = owner; owner.SyncPages(); }
        public void AddRange(XtraTabPage[] range) { foreach (var p in range) Add(p); }
        public void Remove(XtraTabPage page) { if (pages.Remove(page)) { page.owner = null; owner.RemoveShown(page); owner.SyncPages(); } }
        public void RemoveAt(int index) => Remove(pages[index]);
        public void Clear() { foreach (var p in pages.ToList()) Remove(p); }
        public int IndexOf(XtraTabPage page) => pages.IndexOf(page);
        public bool Contains(XtraTabPage page) => pages.Contains(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => pages.GetEnumerator();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage lastSelected, pendingSelected;
        /// <summary>Holds the hidden pages beside this control, so a walk of Controls still reaches their controls.</summary>
        private readonly Control hidden = new Control { Visible = false };
        public event TabPageChangedEventHandler SelectedPageChanged;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }
        public TabHeaderLocation HeaderLocation
        {
            get => (TabHeaderLocation)(int)Alignment;
            set => Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
        }
        public object Images { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                pendingSelected = value;
                if (value != null && value.PageVisible && base.TabPages.Contains(value)) SelectedTab = value;
            }
        }

        internal void RemoveShown(XtraTabPage page) { if (base.TabPages.Contains(page)) base.TabPages.Remove(page); hidden.Controls.Remove(page); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); hidden.Parent = Parent; }

        /// <summary>Shows exactly the visible pages, in the order of TabPages.</summary>
        internal void SyncPages()
        {
            var shown = TabPages.Where(p => p.PageVisible).ToList();
            XtraTabPage keep = SelectedTabPage;
            foreach (var p in TabPages) if (!p.PageVisible) hidden.Controls.Add(p);
            for (int i = 0; i < shown.Count; i++)
            {
                if (i < base.TabPages.Count && base.TabPages[i] == shown[i]) continue;
                if (base.TabPages.Contains(shown[i])) base.TabPages.Remove(shown[i]);
                base.TabPages.Insert(i, shown[i]);
            }
            if (pendingSelected != null && shown.Contains(pendingSelected)) keep = pendingSelected;
            if (keep != null && shown.Contains(keep) && SelectedTab != keep) SelectedTab = keep;
            FitHeaders();
        }

        /// <summary>Mono wraps left headers one header late and cuts off the one past the bottom: headers that don't fit
        /// in one column go into one row on top, which Mono scrolls with arrow buttons.</summary>
        private void FitHeaders() { if (Alignment == TabAlignment.Left && RowCount > 1) Multiline = false; }
        protected override void CreateHandle() { base.CreateHandle(); FitHeaders(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeaders(); }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage now = SelectedTabPage;
            if (now == lastSelected) return;
            pendingSelected = now;
            var a = new TabPageChangedEventArgs(lastSelected, now);
            lastSelected = now;
            SelectedPageChanged?.Invoke(this, a);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p && !TabPages.Contains(p)) { TabPages.pages.Add(p); p.owner = this; }
        }

        public void BeginInit() { }
        public void EndInit() { SyncPages(); lastSelected = SelectedTabPage; }
    }
}
