// Stands in for DevExpress.XtraTab, DevExpress.XtraNavBar and the tile control of DevExpress.XtraEditors:
// tab pages with change events, a navigation pane of control-container groups, and clickable tiles.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
    }

    /// <summary>A tab control: SelectedTabPage, SelectedPageChanged, and HotTrackedPageChanged as the mouse moves over the headers.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage prev, hot;
        private int tabPageWidth;

        public PageAppearance AppearancePage { get; } = new PageAppearance();
        /// <summary>
        /// HeaderAutoFill is only stored and never read in this stub. In DevExpress,
        /// DefaultBoolean.True stretches the page headers to fill the control's width.
        /// </summary>
        public DefaultBoolean HeaderAutoFill { get; set; }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangedEventHandler HotTrackedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        /// <summary>A fixed header width when above 0.</summary>
        public int TabPageWidth
        {
            get { return tabPageWidth; }
            set
            {
                tabPageWidth = value;
                if (value > 0) { SizeMode = TabSizeMode.Fixed; ItemSize = new Size(value, Math.Max(ItemSize.Height, 20)); }
                else SizeMode = TabSizeMode.Normal;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTabPage;
            if (page == prev) return;
            TabPageChangedEventArgs args = new TabPageChangedEventArgs(prev, page);
            prev = page;
            SelectedPageChanged?.Invoke(this, args);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            XtraTabPage now = null;
            for (int i = 0; i < TabCount; i++)
                if (GetTabRect(i).Contains(e.Location)) now = TabPages[i] as XtraTabPage;
            if (now == hot) return;
            TabPageChangedEventArgs args = new TabPageChangedEventArgs(hot, now);
            hot = now;
            HotTrackedPageChanged?.Invoke(this, args);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hot == null) return;
            TabPageChangedEventArgs args = new TabPageChangedEventArgs(hot, null);
            hot = null;
            HotTrackedPageChanged?.Invoke(this, args);
        }

        public void BeginInit() { }
        public void EndInit() { prev = SelectedTabPage; }
    }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane, Skin }
    public enum NavBarGroupStyle { Default, SmallIconsText, LargeIconsText, SmallIconsList, LargeIconsList, ControlContainer }
    public enum NavBarImage { Default, Small, Large }

    public class NavBarAppearances
    {
        public AppearanceObject Background { get; } = new AppearanceObject();
        public AppearanceObject GroupBackground { get; } = new AppearanceObject();
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderActive { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderPressed { get; } = new AppearanceObject();
        public AppearanceObject NavigationPaneHeader { get; } = new AppearanceObject();
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
        public bool ShowGroupImageInHeader { get; set; }
        public bool ShowOverflowPanel { get; set; }
        public bool ShowSplitter { get; set; }
    }

    public class NavBarGroupControlContainer : Panel { }

    public class NavBarGroup : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public bool Expanded { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public bool NavigationPaneVisible { get; set; } = true;
        public Image SmallImage { get; set; }
        public NavBarImage GroupCaptionUseImage { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceBackground { get; } = new AppearanceObject();
    }

    public class NavBarGroupCollection : List<NavBarGroup>
    {
        private readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public new void Add(NavBarGroup g) { base.Add(g); owner.PerformLayout(); }
        public new void AddRange(IEnumerable<NavBarGroup> g) { base.AddRange(g); owner.PerformLayout(); }
    }

    /// <summary>A navigation pane: the active group's caption above its control container; the other groups' captions below, a click activates one.</summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        private NavBarGroup activeGroup;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public NavBarGroupCollection Groups { get; private set; }
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public bool ExplorerBarShowGroupButtons { get; set; }
        public NavBarViewKind PaintStyleKind { get; set; }
        public bool ShowGroupHint { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }
        public Image GroupBackgroundImage { get; set; }
        public int NavigationPaneGroupClientHeight { get; set; }
        public int NavigationPaneMaxVisibleGroups { get; set; }
        public bool HideGroupCaptions { get; set; }

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup ?? (Groups.Count > 0 ? Groups[0] : null); }
            set
            {
                if (activeGroup == value) return;
                activeGroup = value;
                PerformLayout();
                Invalidate();
            }
        }

        private int HeaderHeight { get { return HideGroupCaptions ? 0 : Font.Height + 12; } }

        private IEnumerable<NavBarGroup> OtherGroups()
        {
            foreach (NavBarGroup g in Groups) if (g != ActiveGroup && g.NavigationPaneVisible) yield return g;
        }

        /// <summary>
        /// This stub reads neither PaintStyleKind nor NavigationPaneMaxVisibleGroups. It always
        /// draws the same flat stack of headers, and every visible non-active group gets a row at
        /// the bottom. DevExpress switches its whole look by view kind, and in the navigation pane
        /// it moves headers beyond the maximum count into the overflow panel.
        /// </summary>
        private int CountOthers() { int n = 0; foreach (NavBarGroup g in OtherGroups()) n++; return HideGroupCaptions ? 0 : n; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            NavBarGroup active = ActiveGroup;
            int top = HeaderHeight, bottom = Height - CountOthers() * HeaderHeight;
            foreach (NavBarGroup g in Groups)
            {
                if (g.ControlContainer == null) continue;
                g.ControlContainer.Visible = g == active;
                if (g == active) g.ControlContainer.Bounds = new Rectangle(0, top, Width, Math.Max(0, bottom - top));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (HideGroupCaptions || ActiveGroup == null) return;
            DrawHeader(e.Graphics, ActiveGroup, new Rectangle(0, 0, Width, HeaderHeight), Appearance.GroupHeaderActive);
            int y = Height - CountOthers() * HeaderHeight;
            foreach (NavBarGroup g in OtherGroups())
            {
                DrawHeader(e.Graphics, g, new Rectangle(0, y, Width, HeaderHeight), Appearance.GroupHeader);
                y += HeaderHeight;
            }
        }

        private void DrawHeader(Graphics g, NavBarGroup group, Rectangle r, AppearanceObject a)
        {
            using (Brush b = new SolidBrush(a.Options.UseBackColor ? a.BackColor : SystemColors.ControlLight)) g.FillRectangle(b, r);
            g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            int x = 6;
            if (group.SmallImage != null) { g.DrawImage(group.SmallImage, x, r.Y + (r.Height - 16) / 2, 16, 16); x += 20; }
            TextRenderer.DrawText(g, group.Caption, a.Font ?? Font, new Rectangle(x, r.Y, r.Width - x, r.Height), a.Options.UseForeColor ? a.ForeColor : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (HideGroupCaptions) return;
            int y = Height - CountOthers() * HeaderHeight;
            foreach (NavBarGroup g in new List<NavBarGroup>(OtherGroups()))
            {
                if (e.Y >= y && e.Y < y + HeaderHeight) { ActiveGroup = g; return; }
                y += HeaderHeight;
            }
        }

        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }
    }
}

namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemCheckMode { None, Single, Multiple }
    public enum TileControlImageToTextAlignment { None, Left, Top, Right, Bottom }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileItemElement
    {
        public string Text { get; set; } = "";
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
    }

    public class TileItemElementCollection : List<TileItemElement> { }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; private set; }
    }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    /// <summary>A tile: its elements' images and texts on its appearance's colour; a press raises ItemPress, a release on it ItemClick.</summary>
    public class TileItem : Component
    {
        private bool isChecked;

        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public object Tag { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public TileItemSize ItemSize { get; set; }
        public int FrameAnimationInterval { get; set; }
        public bool AllowAnimation { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public bool AllowSelectAnimation { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        internal TileControl Control { get; set; }

        /// <summary>The first element's text.</summary>
        public string Text
        {
            get { return Elements.Count > 0 ? Elements[0].Text : ""; }
            set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; Control?.Invalidate(); }
        }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Control?.Invalidate(); }
        }

        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemPress;

        internal void RaisePress() { ItemPress?.Invoke(this, new TileItemEventArgs(this)); }

        /// <summary>Clicks the tile as the user would.</summary>
        public void PerformClick() { ItemClick?.Invoke(this, new TileItemEventArgs(this)); }
    }

    public class TileItemCollection : List<TileItem>
    {
        private readonly TileGroup owner;
        internal TileItemCollection(TileGroup owner) { this.owner = owner; }
        public new void Add(TileItem item) { base.Add(item); owner.Control?.Attach(item); }
    }

    public class TileGroup : Component
    {
        public TileGroup() { Items = new TileItemCollection(this); }
        public string Name { get; set; }
        public TileItemCollection Items { get; private set; }
        internal TileControl Control { get; set; }
    }

    public class TileGroupCollection : List<TileGroup>
    {
        private readonly TileControl owner;
        internal TileGroupCollection(TileControl owner) { this.owner = owner; }
        public new void Add(TileGroup g) { base.Add(g); g.Control = owner; foreach (TileItem i in g.Items) owner.Attach(i); }
    }

    /// <summary>Lays out the visible tiles of its groups in rows (Vertical) or columns, paints them and raises their press and click.</summary>
    public class TileControl : Control
    {
        private TileItem hovered, pressed;

        public TileControl()
        {
            Groups = new TileGroupCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public TileGroupCollection Groups { get; private set; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public bool AllowDisabledStateIndication { get; set; }
        public bool AllowDrag { get; set; }
        public bool AllowDragTilesBetweenGroups { get; set; }
        public bool AllowItemHover { get; set; }
        public Size DragSize { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; } = 8;
        public TileItemCheckMode ItemCheckMode { get; set; }
        public Padding ItemPadding { get; set; }
        public int ItemSize { get; set; } = 120;
        public int MaxId { get; set; }
        public Orientation Orientation { get; set; }

        internal void Attach(TileItem item) { item.Control = this; Invalidate(); }

        /// <summary>Each visible tile with its place.</summary>
        public List<KeyValuePair<TileItem, Rectangle>> GetTileBounds()
        {
            List<KeyValuePair<TileItem, Rectangle>> list = new List<KeyValuePair<TileItem, Rectangle>>();
            Rectangle area = new Rectangle(Padding.Left, Padding.Top, Math.Max(1, Width - Padding.Horizontal), Math.Max(1, Height - Padding.Vertical));
            int x = area.X, y = area.Y, step = IndentBetweenItems;
            foreach (TileGroup g in Groups)
            {
                foreach (TileItem item in g.Items)
                {
                    if (!item.Visible) continue;
                    int w = item.ItemSize == TileItemSize.Wide || item.ItemSize == TileItemSize.Large ? ItemSize * 2 + step : item.ItemSize == TileItemSize.Small ? (ItemSize - step) / 2 : ItemSize;
                    int h = item.ItemSize == TileItemSize.Large ? ItemSize * 2 + step : item.ItemSize == TileItemSize.Small ? (ItemSize - step) / 2 : ItemSize;
                    if (Orientation == Orientation.Vertical)
                    {
                        if (x > area.X && x + w > area.Right) { x = area.X; y += ItemSize + step; }
                        bool alone = x == area.X && w * 2 + step > area.Width;
                        int ox = alone && HorizontalContentAlignment == HorzAlignment.Center ? Math.Max(0, (area.Width - w) / 2) : 0;
                        list.Add(new KeyValuePair<TileItem, Rectangle>(item, new Rectangle(x + ox, y, w, h)));
                        x += w + step;
                    }
                    else
                    {
                        if (y > area.Y && y + h > area.Bottom) { y = area.Y; x += ItemSize + step; }
                        list.Add(new KeyValuePair<TileItem, Rectangle>(item, new Rectangle(x, y, w, h)));
                        y += h + step;
                    }
                }
                if (Orientation == Orientation.Vertical) { x = area.X; y += ItemSize + IndentBetweenGroups; }
                else { y = area.Y; x += ItemSize + IndentBetweenGroups; }
            }
            return list;
        }

        private TileItem HitTest(Point p)
        {
            foreach (KeyValuePair<TileItem, Rectangle> t in GetTileBounds())
                if (t.Value.Contains(p)) return t.Key;
            return null;
        }

        private static AppearanceObject Pick(AppearanceObject own, AppearanceObject shared, bool wantBack)
        {
            if (wantBack ? own.Options.UseBackColor : own.Options.UseFont && own.Font != null) return own;
            return shared;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (KeyValuePair<TileItem, Rectangle> t in GetTileBounds())
            {
                TileItem item = t.Key;
                Rectangle r = t.Value;
                TileItemAppearances own = item.AppearanceItem;
                AppearanceObject ownState = item == pressed ? own.Pressed : item == hovered && AllowItemHover ? own.Hovered : item.Checked ? own.Selected : own.Normal;
                AppearanceObject sharedState = item == pressed ? AppearanceItem.Pressed : item == hovered && AllowItemHover ? AppearanceItem.Hovered : item.Checked ? AppearanceItem.Selected : AppearanceItem.Normal;
                AppearanceObject back = Pick(ownState, Pick(own.Normal, Pick(sharedState, AppearanceItem.Normal, true), true), true);
                // When no appearance level sets a back colour, this stub fills the tile with a
                // fixed SteelBlue. DevExpress takes that colour from the active skin.
                Color backColor = back.Options.UseBackColor ? back.BackColor : Color.SteelBlue;
                if (item == hovered && AllowItemHover && !ownState.Options.UseBackColor && !sharedState.Options.UseBackColor) backColor = ControlPaint.Light(backColor, 0.3f);
                using (Brush b = new SolidBrush(backColor)) e.Graphics.FillRectangle(b, r);
                if (item.Checked) using (Pen p = new Pen(Color.White, 2)) e.Graphics.DrawRectangle(p, r.X + 2, r.Y + 2, r.Width - 5, r.Height - 5);
                AppearanceObject fontApp = Pick(ownState, Pick(sharedState, AppearanceItem.Normal, false), false);
                Font font = fontApp.Font ?? Font;
                // The fore colour comes only from the tile's own state appearance, and white is
                // the fallback. This stub never reads the control's AppearanceItem fore colours,
                // whereas DevExpress applies them to tiles that set none.
                Color fore = ownState.Options.UseForeColor ? ownState.ForeColor : Color.White;
                foreach (TileItemElement el in item.Elements)
                {
                    Rectangle inner = new Rectangle(r.X + ItemPadding.Left, r.Y + ItemPadding.Top, r.Width - ItemPadding.Horizontal, r.Height - ItemPadding.Vertical);
                    Rectangle textRect = new Rectangle(r.X + ItemPadding.Left, r.Y, r.Width - ItemPadding.Left - 2, r.Height);
                    if (el.Image != null)
                    {
                        Size s = el.Image.Size;
                        if (s.Width > inner.Width || s.Height > inner.Height) s = new Size(Math.Min(inner.Width, s.Width), Math.Min(inner.Height, s.Height));
                        bool above = el.ImageToTextAlignment == TileControlImageToTextAlignment.Top && !string.IsNullOrEmpty(el.Text);
                        int textH = above ? TextRenderer.MeasureText(el.Text, font).Height : 0;
                        int iy = above ? inner.Y + Math.Max(0, (inner.Height - s.Height - textH) / 2) : inner.Y + (inner.Height - s.Height) / 2;
                        e.Graphics.DrawImage(el.Image, new Rectangle(inner.X + (inner.Width - s.Width) / 2, iy, s.Width, s.Height));
                        if (above) textRect = new Rectangle(inner.X, iy + s.Height, inner.Width, textH);
                    }
                    using (StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.None })
                    using (Brush fb = new SolidBrush(fore))
                    {
                        if (el.Text.Contains("\n")) sf.FormatFlags |= StringFormatFlags.NoWrap;
                        sf.Alignment = el.TextAlignment == TileItemContentAlignment.MiddleLeft ? StringAlignment.Near : el.TextAlignment == TileItemContentAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Center;
                        // a text wider than its tile is centred on the tile across the control's width, not cut at the tile's edges
                        bool spill = e.Graphics.MeasureString(el.Text, font).Width > textRect.Width;
                        if (spill) { int half = Math.Min(r.X + r.Width / 2, Width - r.X - r.Width / 2); textRect = new Rectangle(r.X + r.Width / 2 - half, textRect.Y, half * 2, textRect.Height); sf.Alignment = StringAlignment.Center; }
                        e.Graphics.SetClip(spill ? new Rectangle(0, r.Y, Width, r.Height) : r);
                        e.Graphics.DrawString(el.Text, font, fb, textRect, sf);
                        e.Graphics.ResetClip();
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            TileItem now = HitTest(e.Location);
            if (now != hovered) { hovered = now; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hovered = null;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            pressed = e.Button == MouseButtons.Left ? HitTest(e.Location) : null;
            if (pressed != null && pressed.Enabled) { Invalidate(); pressed.RaisePress(); }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            TileItem p = pressed;
            pressed = null;
            Invalidate();
            if (p != null && p.Enabled && HitTest(e.Location) == p) p.PerformClick();
        }
    }
}
