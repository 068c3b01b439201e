/*
 * Shows a category tree beside a document grid and keeps the grid in step with it. RaiseLoadInit
 * fills the tree from DocDataStore.QuerySort, and each change of focused node reloads the grid
 * through GetDocBySort for SelectedSortCode. The query and find buttons replace the grid rows
 * through QueryDoc instead. The radio checks regroup the grid by one column. The download button
 * and a row double click both open the focused row's document by its DocCode. FocusKey selects the
 * tree node whose key matches the host form's CommandKey.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using CydaRo.Win.Controls;
using System.Data;
using CydaRo.Win.Solvenix.DataService;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
        /// <summary>
    /// 系统文档管理
    /// </summary>
    public partial class DocUserControl : HandleControlBase
    {
 


        public DocUserControl()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {
            this.edtTypeGroup.CheckedChanged += OnGroup_CheckedChanged;
            this.edtSourceGroup.CheckedChanged += OnGroup_CheckedChanged;
            this.edtUnGroup.CheckedChanged += OnGroup_CheckedChanged;
            treeDoc.AfterFocusNode += OnTreeAfterFocusNode;
            // Runs once before the tree has a data source, so the selection is empty and
            // SelectedSortCode yields null. The handler ignores its arguments, so passing nulls is
            // harmless.
            OnTreeAfterFocusNode(null, null);
            this.viewDoc.ShowFindPanel();
            this.rep_Download.ButtonClick += OnDownloadButtonClick;
        }

        private void OnDownloadButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.DesignMode) return;
            // Group rows and the invalid handle are negative, so only a real data row goes on to
            // open a document.
            if (this.viewDoc.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow dr = this.viewDoc.GetDataRow(viewDoc.FocusedRowHandle);
            if (dr == null) return;
            String fileName = !dr.Table.Columns.Contains("OldFileName") || dr.IsNull("OldFileName") ? String.Empty : dr["OldFileName"].ToString();

            // The trimmed DocCode is the only value handed to the opener.
            String newFile = dr["DocCode"].ToString().Trim();
            SysStatic.OpenDocFile(newFile);
        }

        void OnTreeAfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            DataTable list = null;
            Exception ex = null;
            // On failure the error is shown and the grid keeps whatever rows it had before.
            if (DocDataStore.GetDocBySort(SelectedSortCode, out list, out ex))
            {
                this.gridDoc.DataSource = list;
            }
            else
            {
                DXMessage.Error(ex);
            }
        }

        public string SelectedSortCode
        {
            get
            {
                // Only the first selected node counts, and the code is read from the hidden
                // SortCode column. Null means no selection or an empty value.
                if (this.treeDoc.Selection.Count > 0)
                {
                    object o = this.treeDoc.Selection[0].GetValue(tlc_SortCode);
                    if (o != null)
                    {
                        return o.ToString().Trim();
                    }
                }
                return null;
            }
        }

        protected internal override void RaiseLoadInit()
        {
            base.RaiseLoadInit();

            DataTable table = null;
            Exception ex = null;
            if (DocDataStore.QuerySort(out table, out ex))
            {
                if (table != null)
                {
                    // Adds an ImageIndex column and sets it to 0 on every row, which is the
                    // collection's single keyed image.
                    table.Columns.Add("ImageIndex");

                    foreach (DataRow dr in table.Rows)
                    {
                        dr["ImageIndex"] = 0;
                    }

                }
                this.treeDoc.DataSource = table;
                // Builds the nodes at once, so RaiseLoad's expand and FindNodeByKeyID in
                // FocusTreeNode see them.
                this.treeDoc.ForceInitialize();
            }
        }
        protected override void RaiseLoad()
        {
            base.RaiseLoad();
            ExpandTreeFirstNodeList(this.treeDoc);
        }

        private void OnGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Both columns are ungrouped first, so at most one grouping stays and the "取消分组"
            // choice leaves none. A radio switch raises this twice, once for the unchecked edit
            // and once for the checked one. Both runs give the same result.
            col_SortName.UnGroup();
            col_DocSource.UnGroup();
            if (edtSourceGroup.Checked)
            {
                col_DocSource.Group();
            }
            else if (edtTypeGroup.Checked)
            {
                col_SortName.Group();
            }
            viewDoc.ExpandAllGroups();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The tree's category is sent only while edtNoType is checked; otherwise null goes as
            // the sort.
            string sort = this.edtNoType.Checked ? this.SelectedSortCode : null;
            String keyword = this.edtKeyword.Text;
            // Dates go as the editors' text, formatted yyyy-MM-dd.
            string startDate = this.edtStartDate.Text;
            string endDate = this.edtEndDate.Text;
            DataTable list = null;
            Exception ex = null;
            if (DocDataStore.QueryDoc(sort, keyword, startDate, endDate, out list, out ex))
            {
                this.gridDoc.DataSource = list;
            }
            else
            {
                DXMessage.Error(ex);
            }
        }

        public String CommandKey
        {
            get
            {
                // Yields null when the control is not hosted on a FrmMain.
                FrmMain mm = this.FindForm() as FrmMain;
                if (mm != null) return mm.CommandKey;
                return null;
            }
        }

        internal void FocusTreeNode()
        {
            // Collapses everything so that only the ancestors of the found node end up expanded.
            this.treeDoc.CollapseAll();
            String key = this.CommandKey;
            if (String.IsNullOrWhiteSpace(key)) return;

            // With multi-select off, setting Selected replaces the current selection instead of
            // adding to it.
            this.treeDoc.OptionsSelection.MultiSelect = false;
            // The lookup matches against the tree's key field, SortCode.
            TreeListNode node = this.treeDoc.FindNodeByKeyID(this.CommandKey);

            if (node == null) return;
            node.Selected = true;
            // Walks up to the root, expanding each ancestor so the selected node is visible.
            for (TreeListNode parent = node.ParentNode; parent != null; parent = parent.ParentNode)
            {
                parent.Expanded = true;
            }
            this.treeDoc.OptionsSelection.MultiSelect = true;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            string sort = this.edtNoType.Checked ? this.SelectedSortCode : null;
            // Uses the tree-side search box and no date bounds, unlike btnQuery_Click.
            String keyword = this.edtFindText.Text;
            DataTable list = null;
            Exception ex = null;
            if (DocDataStore.QueryDoc(sort, keyword, null,null, out list, out ex))
            {
                this.gridDoc.DataSource = list;
            }
            else
            {
                DXMessage.Error(ex);
            }
        }

        public override void FocusKey()
        {
            this.FocusTreeNode();
        }

        /// <summary>
        /// Does the same as the grid's download button.
        /// </summary>
        private void viewDoc_DoubleClick(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            if (this.viewDoc.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow dr = this.viewDoc.GetDataRow(viewDoc.FocusedRowHandle);
            if (dr == null) return;
            String fileName = !dr.Table.Columns.Contains("OldFileName") || dr.IsNull("OldFileName") ? String.Empty : dr["OldFileName"].ToString();

            String newFile = dr["DocCode"].ToString().Trim();
            SysStatic.OpenDocFile(newFile);
        }

    }
}
