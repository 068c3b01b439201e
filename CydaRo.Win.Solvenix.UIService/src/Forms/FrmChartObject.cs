/*
 * Lists the objects on a chart in a tree and lets the user edit or delete them from a right-click
 * menu. RefreshTree reads the Chart and ShapeList properties, groups each object under a category
 * root node and tags the node with an ObjectLink. The root nodes are created lazily through the
 * SeriesNode…XRNode getters, so only categories that have members appear. A right-click on a
 * tagged node opens the popup that matches its EnumObjectType. The menu handlers read the
 * selection back through SelectedObject, then change the chart (and ShapeList for shapes) and drop
 * the matching tree node. Chart and ShapeList must be assigned before the form loads, because
 * RefreshTree runs on load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList.Nodes;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    public partial class FrmChartObject : FrmOKCancelBase
    {
        /// <summary>
        /// Pairs a tree node with the chart object it stands for and that object's kind; an
        /// instance is stored in each leaf node's Tag. The menu handlers recover the object from
        /// the Tag and cast it to the type they expect.
        /// </summary>
        public class ObjectLink
        {
            public ObjectLink() { }
            public ObjectLink(EnumObjectType type, object item)
            {
                Type = type;
                Item = item;
            }
            private EnumObjectType fType;

            public EnumObjectType Type
            {
                get { return fType; }
                set { fType = value; }
            }
            private object fItem;

            public object Item
            {
                get { return fItem; }
                set { fItem = value; }
            }
        }
        /// <summary>
        /// Kinds of chart object shown in the tree; None is what SelectedType returns when the
        /// selection has no ObjectLink. Each non-None value, except Series (built on demand by
        /// InitSeriesPop), picks one popup in treeList1_MouseClick.
        /// </summary>
        public enum EnumObjectType
        {
            None,
            Series,
            Shape,
            Y,
            YLine,
            XLine,
            YRange,
            XRange
        }

        /// <summary>
        /// Cached category root nodes, null until the first child of that category is added.
        /// RefreshTree resets them after clearing the tree so the getters recreate them. fHLNode
        /// backs YLNode and fVLNode backs XLNode.
        /// </summary>
        TreeListNode fSeriesNode = null;
        TreeListNode fShapeNode = null;
        TreeListNode fYNode = null;
        TreeListNode fHLNode = null;
        TreeListNode fVLNode = null;
        TreeListNode fYRNode = null;
        TreeListNode fXRNode = null;

        public FrmChartObject()
        {
            InitializeComponent();

            // The right-click handler is attached here; the designer wires only the menu items and
            // the refresh button.
            treeList1.MouseClick += treeList1_MouseClick;
        }

        protected override void RaiseFormLoadInit()
        {
            base.RaiseFormLoadInit();

            // Builds the tree only after base initialisation, so Chart and ShapeList must already
            // be set by whoever opens the form.
            RefreshTree();
        }

        /// <summary>
        /// Rebuilds the whole tree from the live chart state. It runs on load and from the refresh
        /// button, so it picks up changes made by the edit dialogs, whose results the tree does not
        /// show otherwise.
        /// </summary>
        private void RefreshTree()
        {
            // Clearing also removes the placeholder nodes the designer appends, which leaves every
            // category node to be created by the lazy getters below.
            treeList1.Nodes.Clear();

            // The cached category nodes belonged to the cleared tree; without these resets the
            // getters would return detached nodes and children would be appended to nodes no
            // longer shown.
            fHLNode = null;
            fSeriesNode = null;
            fShapeNode = null;
            fVLNode = null;
            fXRNode = null;
            fYNode = null;
            fYRNode = null;

            // Every section below is skipped when the diagram is not an XYDiagram, which leaves
            // the tree empty. Because root nodes are created on first use, they appear in this
            // order: series, Y axes, shapes, Y lines, X lines, Y strips, X strips.
            XYDiagram diagram = Chart.Diagram as XYDiagram;
            if (diagram != null)
            {
                if (Chart.Series.Count > 0)
                {
                    foreach (Series item in Chart.Series)
                    {
                        TreeListNode lnode = treeList1.AppendNode(new object[] { item.Name }, SeriesNode);
                        // Index 7 in imageCollection1 (the tree's SelectImageList) is the shared
                        // leaf icon; indices 0–6 are the category icons.
                        lnode.ImageIndex = 7;
                        lnode.SelectImageIndex = 7;
                        lnode.Tag = new ObjectLink(EnumObjectType.Series, item);
                    }
                }
            }

            if (diagram != null)
            {
                if (diagram.SecondaryAxesY.Count > 0)
                {
                    // Secondary axes are numbered from 1 in collection order, e.g. the first
                    // becomes "次Y轴 1". This matches the i + 1 captions in InitSeriesPop as long as
                    // the collection is unchanged.
                    int i = 1;
                    foreach (SecondaryAxisY item in diagram.SecondaryAxesY)
                    {
                        string text = "次Y轴 " + i.ToString();
                        TreeListNode lnode = treeList1.AppendNode(new object[] { text }, YNode);
                        lnode.ImageIndex = 7;
                        lnode.SelectImageIndex = 7;
                        lnode.Tag = new ObjectLink(EnumObjectType.Y, item);

                        i++;
                    }
                }
            }

            if (diagram != null)
            {
                if (ShapeList.Count > 0)
                {
                    // Only the Ellipse, Rectangle and RoundedRectangle kinds get nodes; any other
                    // ShapeKind in ShapeList is left out of the tree.
                    foreach (TextAnnotation item in ShapeList)
                    {
                        if (item.ShapeKind == ShapeKind.Ellipse)
                        {
                            TreeListNode lnode = treeList1.AppendNode(new object[] { "【圆形】 " + item.Text }, ShapeNode);
                            lnode.ImageIndex = 7;
                            lnode.SelectImageIndex = 7;
                            lnode.Tag = new ObjectLink(EnumObjectType.Shape, item);
                        }
                        else if (item.ShapeKind == ShapeKind.Rectangle)
                        {
                            TreeListNode lnode = treeList1.AppendNode(new object[] { "【长方形】 " + item.Text }, ShapeNode);
                            lnode.ImageIndex = 7;
                            lnode.SelectImageIndex = 7;
                            lnode.Tag = new ObjectLink(EnumObjectType.Shape, item);
                        }
                        else if (item.ShapeKind == ShapeKind.RoundedRectangle)
                        {
                            // The RoundedRectangle kind is listed as the line shape, matching
                            // itemShapeEdit, which opens the line editor for that kind.
                            TreeListNode lnode = treeList1.AppendNode(new object[] { "【直线】 " + item.Text }, ShapeNode);
                            lnode.ImageIndex = 7;
                            lnode.SelectImageIndex = 7;
                            lnode.Tag = new ObjectLink(EnumObjectType.Shape, item);

                        }
                    }
                }
            }

            if (diagram != null)
            {
                if (diagram.AxisY.ConstantLines.Count > 0)
                {
                    foreach (var item in diagram.AxisY.ConstantLines)
                    {
                        ConstantLine line = (ConstantLine)item;
                        // A line with no Title gets just the prefix; otherwise the title text is
                        // appended.
                        string text = line.Title == null ? "【Y直线】" : "【Y直线】" + line.Title.Text;
                        TreeListNode lnode = treeList1.AppendNode(new object[] { text }, YLNode);
                        lnode.ImageIndex = 7;
                        lnode.SelectImageIndex = 7;
                        lnode.Tag = new ObjectLink(EnumObjectType.YLine, item);
                    }
                }
            }

            if (diagram != null)
            {
                if (diagram.AxisX.ConstantLines.Count > 0)
                {
                    foreach (var item in diagram.AxisX.ConstantLines)
                    {
                        ConstantLine line = (ConstantLine)item;
                        TreeListNode lnode = treeList1.AppendNode(new object[] { line.Title == null ? "【X直线】" : "【X直线】" + line.Title.Text }, XLNode);
                        lnode.ImageIndex = 7;
                        lnode.SelectImageIndex = 7;
                        lnode.Tag = new ObjectLink(EnumObjectType.XLine, item);
                    }

                }
            }

            if (diagram != null)
            {
                if (diagram.AxisY.Strips.Count > 0)
                {
                    foreach (var item in diagram.AxisY.Strips)
                    {
                        Strip line = (Strip)item;
                        // Strips are labelled by their AxisLabelText after the prefix.
                        TreeListNode lnode = treeList1.AppendNode(new object[] { "【Y区域】" + line.AxisLabelText }, YRNode);
                        lnode.ImageIndex = 7;
                        lnode.SelectImageIndex = 7;
                        lnode.Tag = new ObjectLink(EnumObjectType.YRange, item);
                    }
                }
            }

            if (diagram != null)
            {
                if (diagram.AxisX.Strips.Count > 0)
                {
                    foreach (var item in diagram.AxisX.Strips)
                    {
                        Strip line = (Strip)item;
                        TreeListNode lnode = treeList1.AppendNode(new object[] { "【X区域】" + line.AxisLabelText }, XRNode);
                        lnode.ImageIndex = 7;
                        lnode.SelectImageIndex = 7;
                        lnode.Tag = new ObjectLink(EnumObjectType.XRange, item);
                    }
                }
            }

            treeList1.ExpandAll();
        }

        void treeList1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only right clicks open menus, and they act on the first selected node rather than on
            // a hit test of the click point.
            if (e.Button != System.Windows.Forms.MouseButtons.Right) return;
            if (treeList1.Selection.Count == 0) return;

            TreeListNode node = treeList1.Selection[0];

            ObjectLink link = node.Tag as ObjectLink;

            // Category root nodes carry no ObjectLink, so right-clicking them shows nothing.
            if (link != null)
            {
                switch (link.Type)
                {
                    case EnumObjectType.Series:
                        // The series menu is rebuilt before it is shown, because its items depend
                        // on the current number of secondary Y axes.
                        InitSeriesPop();
                        popSeries.ShowPopup(System.Windows.Forms.Control.MousePosition);
                        break;
                    case EnumObjectType.Shape:
                        popShape.ShowPopup(System.Windows.Forms.Control.MousePosition);
                        break;
                    case EnumObjectType.Y:
                        popY.ShowPopup(System.Windows.Forms.Control.MousePosition);
                        break;
                    case EnumObjectType.XLine:
                        popXL.ShowPopup(System.Windows.Forms.Control.MousePosition);
                        break;
                    case EnumObjectType.YLine:
                        popYL.ShowPopup(System.Windows.Forms.Control.MousePosition);
                        break;
                    case EnumObjectType.XRange:
                        popXR.ShowPopup(System.Windows.Forms.Control.MousePosition);
                        break;
                    case EnumObjectType.YRange:
                        popYR.ShowPopup(System.Windows.Forms.Control.MousePosition);
                        break;
                }
            }
        }



        /// <summary>
        /// First selected node, or null when nothing is selected; the delete handlers use it to
        /// remove the node for the object they just removed.
        /// </summary>
        private TreeListNode SelectedNode
        {
            get
            {
                if (treeList1.Selection.Count == 0) return null;
                return treeList1.Selection[0];
            }

        }

        /// <summary>
        /// Chart object behind the first selected node. It is null when nothing is selected or when
        /// the node is a category header, which is why every handler checks the cast result before
        /// acting.
        /// </summary>
        private object SelectedObject
        {
            get
            {
                if (treeList1.Selection.Count == 0) return null;
                ObjectLink link = treeList1.Selection[0].Tag as ObjectLink;
                if (link == null)
                    return null;
                else
                    return link.Item;
            }
        }

        /// <summary>
        /// Kind of the first selected node's object, or None under the same conditions in which
        /// SelectedObject is null.
        /// </summary>
        public EnumObjectType SelectedType
        {
            get
            {
                if (treeList1.Selection.Count == 0) return EnumObjectType.None;
                ObjectLink link = treeList1.Selection[0].Tag as ObjectLink;
                if (link == null)
                    return EnumObjectType.None;
                else
                    return link.Type;
            }
        }
        /// <summary>
        /// Rebuilds popSeries as one "bind to primary Y axis" entry followed by one entry per
        /// secondary Y axis. With two secondary axes the menu reads: primary, separator, "绑定到次Y轴
        /// 1", "绑定到次Y轴 2".
        /// </summary>
        private void InitSeriesPop()
        {
            XYDiagram diagram = Chart.Diagram as XYDiagram;
            if (diagram == null) return;

            // The items are collected first so the ItemLinks collection is not enumerated while
            // its items are disposed; the links are then cleared.
            List<BarItem> items = new List<BarItem>();
            foreach (BarItemLink item in popSeries.ItemLinks)
            {
                items.Add(item.Item);
            }

            for (int i = items.Count - 1; i >= 0; i--)
            {
                items[i].Dispose();
            }
            popSeries.ClearLinks();
            BarButtonItem binx = null;
            binx = new BarButtonItem();
            // Each new item is registered with the ribbon, which manages popSeries, before it is
            // linked into the menu.
            ribbon.Items.Add(binx);
            binx.Caption = "绑定到主Y轴";
            popSeries.AddItem(binx);
            // Binds the selected series to the primary Y axis only when its view is a
            // SplineSeriesView; other view types are left unchanged.
            binx.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                XYDiagram diagram2 = Chart.Diagram as XYDiagram;
                if (diagram2 == null) return;
                Series item = SelectedObject as Series;
                if (item == null) return;
                SplineSeriesView ssv = item.View as SplineSeriesView;
                if (ssv == null) return;
                ssv.AxisY = diagram2.AxisY;
            };
            ///生成子项
            for (int i = 0; i < diagram.SecondaryAxesY.Count; i++)
            {
                binx = new BarButtonItem();
                ribbon.Items.Add(binx);
                // The second argument starts a new group on the first secondary entry, which draws
                // the separator after the primary-axis item.
                popSeries.ItemLinks.Add(binx, i == 0);
                binx.Caption = string.Format("绑定到次Y轴 {0}", i + 1);
                // The axis is kept in the item's Tag so the shared handler item_ItemClick knows
                // which axis to bind.
                binx.Tag = diagram.SecondaryAxesY[i];

                binx.ItemClick += item_ItemClick;
            }

            popSeries.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }
        /// <summary>
        /// Binds the selected series to the secondary axis stored in the clicked item's Tag.
        /// </summary>
        void item_ItemClick(object sender, ItemClickEventArgs e)
        {
            XYDiagram diagram2 = Chart.Diagram as XYDiagram;
            if (diagram2 == null) return;
            Series item = SelectedObject as Series;
            if (item == null) return;

            SplineSeriesView ssv = item.View as SplineSeriesView;
            // Unlike the primary-axis handler, a series whose view is not a SplineSeriesView gets
            // a new spline view here. This happens before the Tag is checked, so the view is
            // replaced even when the Tag holds no axis.
            if (ssv == null)
            {
                ssv = new SplineSeriesView();
                item.View = ssv;
            }
            SecondaryAxisY SAY = e.Item.Tag as SecondaryAxisY;
            if (SAY == null) return;
            ssv.AxisY = SAY;
        }

        /// <summary>
        /// Set by the caller before the form loads; the form reads and changes this chart directly
        /// rather than a copy.
        /// </summary>
        public DevExpress.XtraCharts.ChartControl Chart { get; set; }
        /// <summary>
        /// Annotations that are listed as shapes; itemShapeDel keeps it and Chart.Annotations in
        /// step when a shape is removed.
        /// </summary>
        public List<TextAnnotation> ShapeList { get; set; }

        /// <summary>
        /// Lazily creates the series category root with icon 0 the first time a series is added
        /// under it. The other category getters follow the same pattern with their own text and
        /// icon.
        /// </summary>
        private TreeListNode SeriesNode
        {
            get
            {
                if (fSeriesNode == null)
                {
                    fSeriesNode = treeList1.AppendNode(new object[] { "图形项" }, null);
                    fSeriesNode.SelectImageIndex = 0;
                    fSeriesNode.ImageIndex = 0;
                }
                return fSeriesNode;
            }

        }

        private TreeListNode ShapeNode
        {
            get
            {
                if (fShapeNode == null)
                {
                    fShapeNode = treeList1.AppendNode(new object[] { "绘图项" }, null);
                    fShapeNode.SelectImageIndex = 1;
                    fShapeNode.ImageIndex = 1;
                }
                return fShapeNode;
            }
        }

        private TreeListNode YNode
        {
            get
            {
                if (fYNode == null)
                {
                    fYNode = treeList1.AppendNode(new object[] { "Y轴" }, null);
                    fYNode.SelectImageIndex = 4;
                    fYNode.ImageIndex = 4;
                }
                return fYNode;
            }
        }

        private TreeListNode YLNode
        {
            get
            {
                if (fHLNode == null)
                {
                    fHLNode = treeList1.AppendNode(new object[] { "水平线" }, null);
                    fHLNode.SelectImageIndex = 2;
                    fHLNode.ImageIndex = 2;
                }
                return fHLNode;
            }
        }

        private TreeListNode XLNode
        {
            get
            {
                if (fVLNode == null)
                {
                    fVLNode = treeList1.AppendNode(new object[] { "垂直线" }, null);
                    fVLNode.SelectImageIndex = 3;
                    fVLNode.ImageIndex = 3;
                }
                return fVLNode;
            }
        }

        private TreeListNode YRNode
        {
            get
            {
                if (fYRNode == null)
                {
                    fYRNode = treeList1.AppendNode(new object[] { "水平区域" }, null);
                    fYRNode.SelectImageIndex = 5;
                    fYRNode.ImageIndex = 5;
                }
                return fYRNode;
            }
        }

        private TreeListNode XRNode
        {
            get
            {
                if (fXRNode == null)
                {
                    fXRNode = treeList1.AppendNode(new object[] { "垂直区域" }, null);
                    // Uses icon index 5, the same icon as YRNode.
                    fXRNode.SelectImageIndex = 5;
                    fXRNode.ImageIndex = 5;
                }
                return fXRNode;
            }
        }

        /// <summary>
        /// Removes the annotation from ShapeList (when present) and from the chart, then drops only
        /// the selected node instead of rebuilding the tree.
        /// </summary>
        private void itemShapeDel_ItemClick(object sender, ItemClickEventArgs e)
        {
            TextAnnotation anno = SelectedObject as TextAnnotation;
            if (anno != null)
            {
                if (ShapeList.Contains(anno))
                {
                    ShapeList.Remove(anno);
                }
                Chart.Annotations.Remove(anno);
                if (SelectedNode != null)
                {
                    treeList1.DeleteNode(SelectedNode);
                }
            }
        }

        private void itemShapeEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            TextAnnotation anno = SelectedObject as TextAnnotation;
            if (anno != null)
            {
                // Ellipse and rectangle shapes use the shape dialog and RoundedRectangle uses the
                // line dialog; any other kind opens nothing. The tree label is not updated until
                // RefreshTree runs.
                if (anno.ShapeKind == ShapeKind.Ellipse || anno.ShapeKind == ShapeKind.Rectangle)
                {
                    using (FrmShapeEdit fse = new FrmShapeEdit())
                    {
                        fse.Anno = anno;
                        fse.ShowDialog();
                    }
                }
                if (anno.ShapeKind == ShapeKind.RoundedRectangle)
                {
                    using (FrmShapeLineEdit fse = new FrmShapeLineEdit())
                    {
                        fse.Anno = anno;
                        fse.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Removes the strip from the X axis only if it still belongs there; the node is deleted in
        /// either case.
        /// </summary>
        private void itemXRDel_ItemClick(object sender, ItemClickEventArgs e)
        {
            Strip anno = SelectedObject as Strip;
            if (anno == null) return;
            XYDiagram diagram = Chart.Diagram as XYDiagram;
            if (diagram == null) return;
            if (diagram.AxisX.Strips.Contains(anno))
            {
                diagram.AxisX.Strips.Remove(anno);
            }
            if (SelectedNode != null)
            {
                treeList1.DeleteNode(SelectedNode);
            }
        }

        private void itemXREdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Strip anno = SelectedObject as Strip;
            if (anno == null) return;
            // The dialog gets both the chart and the strip and edits the strip in place.
            using (FrmRangeX fse = new FrmRangeX())
            {
                fse.Chart = Chart;
                fse.StripRange = anno;
                fse.ShowDialog();
            }

        }

        private void itemY0_ItemClick(object sender, ItemClickEventArgs e)
        {
            XYDiagram diagram = Chart.Diagram as XYDiagram;
            if (diagram == null) return;
            SecondaryAxisY anno = SelectedObject as SecondaryAxisY;
            if (anno == null) return;

            // Flips whether the axis range is forced to include zero, e.g. true becomes false; the
            // diagram check only guards against a non-XY chart.
            anno.WholeRange.AlwaysShowZeroLevel =! anno.WholeRange.AlwaysShowZeroLevel;
        }

        private void itemYDel_ItemClick(object sender, ItemClickEventArgs e)
        {
            XYDiagram diagram = Chart.Diagram as XYDiagram;
            if (diagram == null) return;
            SecondaryAxisY anno = SelectedObject as SecondaryAxisY;
            if (anno == null) return;


            // Spline series bound to this axis, compared by reference, are moved back to the
            // primary axis before it is removed, so none of those series is left pointing at a
            // removed axis. Series with other view types are not checked.
            foreach (Series item in Chart.Series)
            {
                SplineSeriesView ssv = item.View as SplineSeriesView;
                if (ssv == null) continue;
                if (object.ReferenceEquals(ssv.AxisY, anno))
                {
                    ssv.AxisY = diagram.AxisY;
                }
            }
            diagram.SecondaryAxesY.Remove(anno);
            if (SelectedNode != null)
            {
                treeList1.DeleteNode(SelectedNode);
            }
        }

        /// <summary>
        /// Same removal pattern as itemXRDel, applied to the Y axis constant lines.
        /// </summary>
        private void itemYLDel_ItemClick(object sender, ItemClickEventArgs e)
        {
            XYDiagram diagram = Chart.Diagram as XYDiagram;
            if (diagram == null)
            {
                return;
            }
            ConstantLine anno = SelectedObject as ConstantLine;
            if (anno == null) return;
            if (diagram.AxisY.ConstantLines.Contains(anno))
            {
                diagram.AxisY.ConstantLines.Remove(anno);
            }
            if (SelectedNode != null)
            {
                treeList1.DeleteNode(SelectedNode);
            }
        }

        private void itemYLEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            XYDiagram diagram = Chart.Diagram as XYDiagram;
            if (diagram == null)
            {
                return;
            }
            ConstantLine anno = SelectedObject as ConstantLine;
            if (anno == null) return;
            // Opens the add-line dialog in edit mode (IsAdd false) on the existing line, and only
            // if the line still belongs to the Y axis.
            if (diagram.AxisY.ConstantLines.Contains(anno))
            {
                using (FrmAddLineY fse = new FrmAddLineY())
                {
                    fse.Line = anno;
                    fse.IsAdd = false;
                    fse.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same removal pattern as itemXRDel, applied to the Y axis strips.
        /// </summary>
        private void itemYRDel_ItemClick(object sender, ItemClickEventArgs e)
        {
            Strip anno = SelectedObject as Strip;
            if (anno == null) return;
            XYDiagram diagram = Chart.Diagram as XYDiagram;
            if (diagram == null) return;
            if (diagram.AxisY.Strips.Contains(anno))
            {
                diagram.AxisY.Strips.Remove(anno);
            }
            if (SelectedNode != null)
            {
                treeList1.DeleteNode(SelectedNode);
            }
        }

        private void itemYREdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Strip anno = SelectedObject as Strip;
            if (anno == null) return;
            // Mirrors itemXREdit with the Y axis range dialog.
            using (FrmRangeY fse = new FrmRangeY())
            {
                fse.Chart = Chart;
                fse.StripRange = anno;
                fse.ShowDialog();
            }
        }

        /// <summary>
        /// Same removal pattern as itemYLDel, applied to the X axis constant lines.
        /// </summary>
        private void itemXLDel_ItemClick(object sender, ItemClickEventArgs e)
        {
            XYDiagram diagram = Chart.Diagram as XYDiagram;
            if (diagram == null)
            {
                return;
            }
            ConstantLine anno = SelectedObject as ConstantLine;
            if (anno == null) return;
            if (diagram.AxisX.ConstantLines.Contains(anno))
            {
                diagram.AxisX.ConstantLines.Remove(anno);
            }
            if (SelectedNode != null)
            {
                treeList1.DeleteNode(SelectedNode);
            }
        }

        private void itemXLEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            XYDiagram diagram = Chart.Diagram as XYDiagram;
            if (diagram == null)
            {
                return;
            }
            ConstantLine anno = SelectedObject as ConstantLine;
            if (anno == null) return;
            // Mirrors itemYLEdit for the X axis: edit mode on the existing line, only while it is
            // still attached to the X axis.
            if (diagram.AxisX.ConstantLines.Contains(anno))
            {
                using (FrmAddLineX fse = new FrmAddLineX())
                {
                    fse.Line = anno;
                    fse.IsAdd = false;
                    fse.ShowDialog();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the tree so labels changed by the edit dialogs, and objects added
            // elsewhere, become visible.
            RefreshTree();
        }




    }
}
