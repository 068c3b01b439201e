// Stands in for DevExpress.XtraBars, DevExpress.XtraBars.Ribbon and DevExpress.XtraBars.Navigation: bar items,
// the bar manager, popup and radial menus (shown as context menus), the ribbon form, ribbon and status bar.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command of menus and bars; a click raises its ItemClick, then its manager's.</summary>
    public class BarItem : Component
    {
        public int Id { get; set; }
        public string Caption { get; set; } = "";
        public string Name { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public BarItemVisibility Visibility { get; set; }
        public BarManager Manager { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Clicks the item as the user would.</summary>
        public void PerformClick() { PerformClick(null, Manager); }

        internal void PerformClick(BarItemLink link, BarManager manager)
        {
            if (!Enabled) return;
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            (manager ?? Manager)?.RaiseItemClick(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Manager != null) Manager.Items.Remove(this);
            base.Dispose(disposing);
        }
    }

    public class BarButtonItem : BarItem { }

    /// <summary>An item that opens a sub-menu of its links.</summary>
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        internal IEnumerable<BarItemLink> AllLinks() { return PopupMenuBase.Merge(ItemLinks, LinksPersistInfo); }
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup) { BarItemLink l = new BarItemLink(item, beginGroup); base.Add(l); return l; }
    }

    /// <summary>A link kept by the designer: the item and whether a separator stands before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class LinksInfo : List<LinkPersistInfo> { }

    public class BarItems : List<BarItem>
    {
        private readonly BarManager manager;
        public BarItems() { }
        internal BarItems(BarManager manager) { this.manager = manager; }
        public new void Add(BarItem item) { if (manager != null) item.Manager = manager; base.Add(item); }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (BarItem i in items) Add(i); }
    }

    public class BarDockControl : Control
    {
        public BarDockControl() { Size = Size.Empty; }
    }

    public class BarDockControls : List<BarDockControl> { }

    /// <summary>Owns the bar items of a form; raises ItemClick for each item clicked and opens popup menus on right clicks.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }

        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        /// <summary>Shows menu where the control is clicked with the right button.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null) return;
            control.MouseUp += delegate (object s, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right && menu != null) menu.ShowPopup(control.PointToScreen(e.Location));
            };
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>What popup and radial menus share: links, a manager, and showing as a context menu.</summary>
    public abstract class PopupMenuBase : Component, ISupportInitialize
    {
        private ContextMenuStrip strip;

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        internal static IEnumerable<BarItemLink> Merge(BarItemLinkCollection links, LinksInfo info)
        {
            foreach (BarItemLink l in links) yield return l;
            foreach (LinkPersistInfo p in info) yield return new BarItemLink(p.Item, p.BeginGroup);
        }

        /// <summary>Moves the designer's links into ItemLinks.</summary>
        public void EndInit()
        {
            foreach (LinkPersistInfo p in LinksPersistInfo) ItemLinks.Add(p.Item, p.BeginGroup);
            LinksPersistInfo.Clear();
        }

        public void BeginInit() { }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void ClearLinks() { ItemLinks.Clear(); }

        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            strip = new ContextMenuStrip();
            Fill(strip.Items, Merge(ItemLinks, LinksPersistInfo));
            strip.Show(screenPoint);
        }

        private void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links)
        {
            foreach (BarItemLink link in links)
            {
                BarItem item = link.Item;
                if (item == null || item.Visibility == BarItemVisibility.Never) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripMenuItem mi = new ToolStripMenuItem(item.Caption, item.Glyph) { Enabled = item.Enabled, Tag = item };
                BarSubItem sub = item as BarSubItem;
                if (sub != null) Fill(mi.DropDownItems, sub.AllLinks());
                else
                {
                    BarItemLink l = link;
                    mi.Click += delegate { HidePopup(); l.Item.PerformClick(l, Manager); };
                }
                target.Add(mi);
            }
        }

        public void HidePopup()
        {
            if (strip == null) return;
            ContextMenuStrip s = strip;
            strip = null;
            s.Close();
        }
    }

    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public DefaultBoolean ShowNavigationHeader { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RadialMenuItemAutoSize { None, Spring }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonVisibility { Auto, Visible, Hidden }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    /// <summary>A round menu: here a context menu of its links; Collapse and HidePopup close it.</summary>
    public class RadialMenu : PopupMenuBase
    {
        public RadialMenu() { }
        public RadialMenu(IContainer container) { container?.Add(this); }
        public bool AutoExpand { get; set; }
        public Image Glyph { get; set; }
        public RadialMenuItemAutoSize ItemAutoSize { get; set; }
        public void Collapse(bool animated) { HidePopup(); }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>The ribbon strip: it owns the form's bar items; forms here keep it hidden or thin.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly BarManager manager = new BarManager();

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 30;
            SetStyle(ControlStyles.ResizeRedraw, true);
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem" };
        }

        public BarButtonItem ExpandCollapseItem { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public BarItems Items { get { return manager.Items; } }
        public BarManager Manager { get { return manager; } }
        public int MaxItemId { get; set; }
        public ImageCollection Images { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowFullScreenButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public event ItemClickEventHandler ItemClick
        {
            add { manager.ItemClick += value; }
            remove { manager.ItemClick -= value; }
        }

        /// <summary>A ribbon form shows its caption in the ribbon strip.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Form f = FindForm();
            if (f == null || string.IsNullOrEmpty(f.Text)) return;
            TextRenderer.DrawText(e.Graphics, f.Text, Font, ClientRectangle, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The bottom bar of a ribbon form: a button per visible linked item.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; SizingGrip = false; }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Refill();
        }

        /// <summary>Rebuilds the buttons from ItemLinks.</summary>
        public void Refill()
        {
            Items.Clear();
            foreach (BarItemLink link in ItemLinks)
            {
                BarItem item = link.Item;
                if (item.Visibility == BarItemVisibility.Never) continue;
                if (link.BeginGroup && Items.Count > 0) Items.Add(new ToolStripSeparator());
                ToolStripButton b = new ToolStripButton(item.Caption, item.Glyph);
                BarItemLink l = link;
                b.Click += delegate { l.Item.PerformClick(l, Ribbon != null ? Ribbon.Manager : null); };
                Items.Add(b);
            }
        }
    }

    /// <summary>A form with a ribbon; RibbonVisibility.Hidden hides the ribbon strip.</summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        private RibbonControl ribbon;
        private RibbonVisibility ribbonVisibility;

        public RibbonControl Ribbon
        {
            get { return ribbon; }
            set { ribbon = value; ApplyVisibility(); }
        }

        public RibbonVisibility RibbonVisibility
        {
            get { return ribbonVisibility; }
            set { ribbonVisibility = value; ApplyVisibility(); }
        }

        public DefaultBoolean AllowFormGlass { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        private void ApplyVisibility()
        {
            if (ribbon != null) ribbon.Visible = ribbonVisibility != RibbonVisibility.Hidden;
        }

        /// <summary>The ribbon strip shows the caption, so it is repainted when the caption changes.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ribbon != null) ribbon.Invalidate();
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    // Only imported by the project's files; a namespace needs a type to exist in the assembly.
    internal static class NamespaceMarker { }
}
