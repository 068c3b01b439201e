// Stands in for DevExpress.XtraTreeList (TreeList, its nodes and columns): a TreeView whose nodes carry a
// value per column, built by AppendNode or from a DataTable by KeyFieldName/ParentFieldName; it keeps a
// (multi-)selection and a focused node, loads children on BeforeExpand and drags the selected node.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum TreeListAnimationType { Default, NeverAnimate, AnimateFocusedNode, AnimateAllContent }
    public enum FilterMode { Default, Standard, Extended, Smart, ParentBranch, EntireBranch, Matches }
    public enum FindMode { Default, Always, FindClick }

    public class TreeListOptionsFind
    {
        public int FindDelay { get; set; } = 1000;
        public string FindNullPrompt { get; set; }
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public string FindFilterColumns { get; set; } = "*";
        public FindMode FindMode { get; set; }
        public bool HighlightFindResults { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public TreeListAnimationType AnimationType { get; set; }
        public bool ShowIndicator { get; set; } = true;
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AutoChangeParent { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool CanCloneNodesOnDrop { get; set; }
        public bool DragNodes { get; set; }
        public bool ShowEditorOnMouseUp { get; set; }
        public bool SmartMouseHover { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool InvertSelection { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }

    public class TreeListOptionsFilter { public FilterMode FilterMode { get; set; } }

    public class TreeListAppearanceCollection { public AppearanceObject FocusedCell { get; } = new AppearanceObject(); }

    public class TreeListMultiSelection : List<TreeListNode> { }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { CanExpand = true; }
        public bool CanExpand { get; set; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    /// <summary>
    /// Built on TreeView, so each node shows only the text of one column (see TextColumn), with no
    /// column headers, cells or in-place editors; OptionsView, OptionsMenu, OptionsFilter,
    /// Appearance and the editing flags of OptionsBehavior are stored but never read, unlike the
    /// grid-like DevExpress TreeList.
    /// </summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        private object dataSource;
        private ImageCollection images;
        private int nextId;
        private TreeListNode focused;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            HideSelection = false;
            FullRowSelect = true;
            ShowLines = false;
            BorderStyle = BorderStyle.None;
        }

        public new TreeListNodes Nodes { get; private set; }
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListMultiSelection Selection { get; } = new TreeListMultiSelection();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public int RowHeight { get { return ItemHeight; } set { if (value > 0) ItemHeight = value; } }

        public event BeforeExpandEventHandler BeforeExpand;
        public event NodeEventHandler AfterFocusNode;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public ImageCollection SelectImageList
        {
            get { return images; }
            set { images = value; ApplyImages(); }
        }

        private void ApplyImages()
        {
            if (images == null || images.Images.Count == 0) { ImageList = null; return; }
            ImageList il = new ImageList { ImageSize = images.ImageSize, ColorDepth = ColorDepth.Depth32Bit };
            foreach (Image i in images.Images) il.Images.Add(i);
            ImageList = il;
        }

        private TextBox findBox;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (images != null && ImageList == null) ApplyImages();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && OptionsFind.FindMode == FindMode.Always && findBox == null && Parent != null) ShowFindPanel();
        }

        /// <summary>A text box over the tree; the loaded nodes whose text holds it are marked and shown.</summary>
        private void ShowFindPanel()
        {
            findBox = new TextBox();
            findBox.TextChanged += (s, e) => Find(findBox.Text.Trim());
            if (Dock == DockStyle.Fill)
            {
                findBox.Dock = DockStyle.Top;
                Parent.Controls.Add(findBox);
                Parent.Controls.SetChildIndex(findBox, Parent.Controls.GetChildIndex(this) + 1);
            }
            else
            {
                findBox.SetBounds(Left, Top, Width, 22);
                findBox.Anchor = Anchor & ~AnchorStyles.Bottom;
                Parent.Controls.Add(findBox);
                SetBounds(Left, Top + 24, Width, Height - 24);
            }
        }

        private void Find(string text)
        {
            // Matching nodes are only tinted and scrolled into view, and the search reruns on
            // every keystroke; FindDelay and FilterMode are ignored and nothing is hidden, whereas
            // the DevExpress find panel waits FindDelay and filters the nodes.
            List<string> fields = (OptionsFind.FindFilterColumns ?? "*").Split(';').Select(f => f.Trim()).ToList();
            BeginUpdate();
            foreach (TreeListNode n in AllNodes())
            {
                bool hit = text.Length > 0 && Columns.Where(c => fields.Contains("*") || fields.Contains(c.FieldName)).Any(c => Convert.ToString(n.GetValue(c)).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0);
                n.View.BackColor = hit ? Color.Yellow : Color.Empty;
                if (hit) n.View.EnsureVisible();
            }
            EndUpdate();
        }

        /// <summary>The rows of a DataTable as nodes: each row under the row whose KeyFieldName equals its ParentFieldName.</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Build(); }
        }

        public void ForceInitialize() { if (dataSource != null && Nodes.Count == 0) Build(); }

        private void Build()
        {
            BeginUpdate();
            Nodes.Clear();
            // Only a DataTable or DataView is read; any other data source leaves the tree empty,
            // unlike DevExpress, which also binds lists and other IList sources.
            DataTable t = dataSource as DataTable ?? (dataSource as DataView)?.Table;
            if (t != null && t.Columns.Contains(KeyFieldName))
            {
                bool hasParent = t.Columns.Contains(ParentFieldName);
                Func<object, string> key = v => v == null || v == DBNull.Value ? "" : Convert.ToString(v).Trim();
                HashSet<string> keys = new HashSet<string>(t.Rows.Cast<DataRow>().Select(r => key(r[KeyFieldName])));
                ILookup<string, DataRow> children = t.Rows.Cast<DataRow>().ToLookup(r => hasParent && keys.Contains(key(r[ParentFieldName])) ? key(r[ParentFieldName]) : "");
                HashSet<DataRow> done = new HashSet<DataRow>();
                Action<string, TreeListNode> add = null;
                add = (parentKey, parent) =>
                {
                    foreach (DataRow r in children[parentKey])
                    {
                        if (!done.Add(r)) continue;
                        TreeListNode n = AppendNode(Columns.Select(c => t.Columns.Contains(c.FieldName ?? "") ? r[c.FieldName] : null).ToArray(), parent);
                        n.Row = r;
                        string k = key(r[KeyFieldName]);
                        if (k.Length > 0) add(k, n);
                    }
                };
                add("", null);
            }
            EndUpdate();
        }

        internal int TextColumn
        {
            get
            {
                TreeListColumn c = Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex).FirstOrDefault();
                return c == null ? 0 : Columns.IndexOf(c);
            }
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode n = new TreeListNode(this, nextId++, nodeData as object[] ?? new[] { nodeData });
            (parentNode == null ? Nodes : parentNode.Nodes).Add(n);
            return n;
        }

        /// <summary>Removes the node from wherever it stands in this tree.</summary>
        public void DeleteNode(TreeListNode node)
        {
            if (node != null && node.TreeList == this) (node.ParentNode != null ? node.ParentNode.Nodes : Nodes).Remove(node);
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, FindNodeByID(parentNodeId)); }

        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            TreeListNode n = AppendNode(nodeData, parentNodeId);
            n.ImageIndex = imageIndex;
            n.SelectImageIndex = selectImageIndex;
            // StateImageIndex is only stored; this view never draws a state image, unlike
            // DevExpress.
            n.StateImageIndex = stateImageIndex;
            return n;
        }

        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }

        internal IEnumerable<TreeListNode> AllNodes()
        {
            Stack<TreeListNode> st = new Stack<TreeListNode>(Nodes.Reverse());
            while (st.Count > 0)
            {
                TreeListNode n = st.Pop();
                yield return n;
                foreach (TreeListNode c in n.Nodes.Reverse()) st.Push(c);
            }
        }

        public TreeListNode FindNodeByID(int id) { return id < 0 ? null : AllNodes().FirstOrDefault(n => n.Id == id); }

        /// <summary>The first node whose KeyFieldName value equals keyID (compared as text).</summary>
        public TreeListNode FindNodeByKeyID(object keyID)
        {
            string k = Convert.ToString(keyID);
            if (keyID == null) return null;
            return AllNodes().FirstOrDefault(n => Convert.ToString(n.GetValue(KeyFieldName)).Trim() == k.Trim());
        }

        public TreeListNode FocusedNode
        {
            get { return focused; }
            set { if (value != null) SelectedNode = value.View; }
        }

        // ---- selection ----

        internal void SetSelected(TreeListNode n, bool selected)
        {
            if (selected)
            {
                if (!OptionsSelection.MultiSelect) ClearSelection();
                if (!Selection.Contains(n)) Selection.Add(n);
                if (SelectedNode != n.View) SelectedNode = n.View;
            }
            else Selection.Remove(n);
            Paint(n);
        }

        private void ClearSelection()
        {
            TreeListNode[] old = Selection.ToArray();
            Selection.Clear();
            foreach (TreeListNode o in old) Paint(o);
        }

        private void Paint(TreeListNode n)
        {
            bool sel = Selection.Contains(n) && Selection.Count > 1;
            n.View.BackColor = sel ? SystemColors.Highlight : Color.Empty;
            n.View.ForeColor = sel ? SystemColors.HighlightText : Color.Empty;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            TreeListNode n = e.Node == null ? null : e.Node.Tag as TreeListNode;
            if (n == null) return;
            // Shift here only adds the clicked node, just as Ctrl does, instead of selecting the
            // range of nodes that DevExpress selects.
            if (!(OptionsSelection.MultiSelect && (ModifierKeys & (Keys.Control | Keys.Shift)) != 0)) ClearSelection();
            if (!Selection.Contains(n)) Selection.Add(n);
            Paint(n);
            focused = n;
            AfterFocusNode?.Invoke(this, new NodeEventArgs(n));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // a click on the focused node with Ctrl takes it out of a multi-selection
            TreeNode v = GetNodeAt(e.Location);
            TreeListNode n = v == null ? null : v.Tag as TreeListNode;
            if (n != null && v == SelectedNode && OptionsSelection.MultiSelect && (ModifierKeys & Keys.Control) != 0 && Selection.Count > 1)
                SetSelected(n, false);
            else if (n != null && v == SelectedNode && (ModifierKeys & (Keys.Control | Keys.Shift)) == 0 && Selection.Count > 1)
            {
                ClearSelection();
                Selection.Add(n);
            }
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            TreeListNode n = e.Node.Tag as TreeListNode;
            if (n == null) return;
            BeforeExpandEventArgs a = new BeforeExpandEventArgs(n);
            BeforeExpand?.Invoke(this, a);
            if (!a.CanExpand) e.Cancel = true;
            n.DropPlaceholder();
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            TreeListNode n = (e.Item as TreeNode)?.Tag as TreeListNode;
            if (n != null && OptionsBehavior.DragNodes)
                DoDragDrop(new DataObject(typeof(TreeListNode).FullName, n), DragDropEffects.Copy | DragDropEffects.Move);
        }

        internal void Forget(TreeListNode n)
        {
            Selection.Remove(n);
            if (focused == n) focused = null;
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        public string FieldName { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 50;
        public override string ToString() { return Caption ?? FieldName ?? Name ?? ""; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>The child nodes of a tree or a node; adding or removing one changes what the tree shows.</summary>
    public class TreeListNodes : Collection<TreeListNode>
    {
        private readonly TreeList tree;
        private readonly TreeListNode owner;

        internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }

        private TreeNodeCollection ViewNodes { get { return owner == null ? ((TreeView)tree).Nodes : owner.View.Nodes; } }

        protected override void InsertItem(int index, TreeListNode item)
        {
            base.InsertItem(index, item);
            item.ParentNode = owner;
            if (owner != null) owner.DropPlaceholder();
            ViewNodes.Insert(index, item.View);
        }

        protected override void RemoveItem(int index)
        {
            TreeListNode n = this[index];
            base.RemoveItem(index);
            n.View.Remove();
            tree.Forget(n);
            n.ParentNode = null;
        }

        protected override void ClearItems()
        {
            foreach (TreeListNode n in this) { tree.Forget(n); n.ParentNode = null; }
            base.ClearItems();
            ViewNodes.Clear();
        }

    }

    public class TreeListNode
    {
        private readonly object[] values;
        private bool hasChildren;
        private TreeNode placeholder;

        internal TreeListNode(TreeList tree, int id, object[] values)
        {
            TreeList = tree;
            Id = id;
            this.values = values;
            View = new TreeNode(Convert.ToString(tree.TextColumn < values.Length ? values[tree.TextColumn] : null)) { Tag = this };
            Nodes = new TreeListNodes(tree, this);
        }

        internal TreeNode View { get; private set; }
        internal DataRow Row { get; set; }
        public TreeList TreeList { get; private set; }
        public int Id { get; private set; }
        public object Tag { get; set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public int ImageIndex { get { return View.ImageIndex; } set { View.ImageIndex = value; } }
        public int SelectImageIndex { get { return View.SelectedImageIndex; } set { View.SelectedImageIndex = value; } }
        public int StateImageIndex { get; set; } = -1;
        public bool Expanded { get { return View.IsExpanded; } set { if (value) View.Expand(); else View.Collapse(); } }
        public bool Selected { get { return TreeList.Selection.Contains(this); } set { TreeList.SetSelected(this, value); } }

        /// <summary>True when the node has children or is marked as having some still to load.</summary>
        public bool HasChildren
        {
            get { return Nodes.Count > 0 || hasChildren; }
            set
            {
                hasChildren = value;
                if (value && Nodes.Count == 0 && placeholder == null) View.Nodes.Add(placeholder = new TreeNode());
                else if (!value) DropPlaceholder();
            }
        }

        internal void DropPlaceholder()
        {
            if (placeholder == null) return;
            placeholder.Remove();
            placeholder = null;
        }

        /// <summary>The value of a column (a TreeListColumn, its field name or its index).</summary>
        public object GetValue(object column)
        {
            TreeListColumn c = column as TreeListColumn;
            string field = c != null ? c.FieldName : column as string;
            if (Row != null && field != null && Row.Table.Columns.Contains(field)) return Row[field] == DBNull.Value ? null : Row[field];
            int i = c != null ? TreeList.Columns.IndexOf(c) : field != null ? TreeList.Columns.FindIndex(x => x.FieldName == field) : column is int ? (int)column : -1;
            return i >= 0 && i < values.Length ? values[i] : null;
        }

        public override string ToString() { return View.Text; }
    }
}
