/*
 * Manages a working list of indicator entries and turns it into a data grid and a chart. The list
 * is the List<ExpEntity> held in gridExp.DataSource. Entries come from a category tree that loads
 * each level only when it is expanded. They can also come from search and template dialogs, or
 * from dialogs that edit a copy of an existing entry. btnGetData_Click reloads the checked entries
 * and feeds gridData and chartData, and the export and clipboard paths read those two controls.
 * BindingTreeData fills dic, so the tree must be loaded before FocusTreeNode can select anything
 * by CommandKey.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Wizard;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Model;
using CydaRo.Win.Solvenix.UIService.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using CydaRo.Utils;
using CydaRo.Win.Solvenix.UIService.Properties;
using DevExpress.XtraTab;
using DevExpress.XtraBars;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    public partial class ExponentUserControl : HandleControlBase
    {
        /// <summary>
        /// Fixed prefix of the chart footer title. ResetTitle adds ",SubTitle" after it when
        /// SubTitle is not blank.
        /// </summary>
        const string TITLE_BASE = "数据来源：华信数据";

        public ExponentUserControl()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the designer controls exist and Init
        /// has wired their events before Command is stored.
        /// </summary>
        internal ExponentUserControl(EnumCommand cmd)
            : this()
        {
            this.Command = cmd;
        }

        #region 成员变量
        EnumCommand command;
        string subTitle;
        DevExpress.XtraCharts.ChartTitle rootTitle;
        /// <summary>
        /// Maps an ExpSortCode to the tree node that BindingTreeData created for it. A code is
        /// added only when it is not already present, so the first node for a code is the one kept,
        /// and nothing in this class removes entries. FocusTreeNode walks the tree through this
        /// map.
        /// </summary>
        Dictionary<string, TreeListNode> dic = new Dictionary<string, TreeListNode>();

        internal EnumCommand Command
        {
            get { return command; }
            private set { command = value; }
        }

        internal string CommandKey
        {
            get
            {
                // The key comes from the hosting FrmMain. When the control is not yet on a form,
                // or sits on another form type, the key is null and FocusTreeNode does nothing.
                var frm = this.FindForm() as FrmMain;
                if (frm != null)
                {
                    return frm.CommandKey;
                }
                return null;
            }
        }

        #endregion

        #region 初始化
        void Init()
        {
            // Runs once, from the constructor, right after InitializeComponent. Every control
            // subscribed to here must already have been created by the designer code.
            this.barManager1.ItemClick += barManager1_ItemClick;
            this.btnDateOption.Click += OnDateOptionClick;
            this.btnChartSetting.Click += btnChartSetting_Click;
            this.tabChart.SelectedPageChanged += OnTabChart_SelectedPageChanged;
            this.btnCustomOption.Click += btnCustomOption_Click;
            this.btnExponentManage.Click += btnExponentManage_Click;
            this.treeData.MouseClick += treeData_MouseClick;
            this.itemAddExp.ItemClick += itemAddExp_ItemClick;
            this.btnExport.Click += btnExport_Click;
            this.btnCopyClipboard.Click += btnCopyClipboard_Click;
            this.treeData.BeforeExpand += OnDataTree_BeforeExpand;
            this.treeData.DoubleClick += OnDataTree_DoubleClick;

            this.gridExp.DragEnter += gridExponent_DragEnter;
            this.gridExp.DragDrop += gridExponent_DragDrop;
            this.gridExp.MouseClick += gridExp_MouseClick;
            this.rep_DelHandle.ButtonClick += rep_DelHandle_ButtonClick;
            this.viewExp.CustomDrawCell += viewExp_CustomDrawCell;
            this.viewExp.DoubleClick += (param0, param1) =>
            {
                // Negative handles mean no data row is focused, so no radial menu is shown.
                // Otherwise the menu opens at the screen cursor position, and its Do* actions read
                // the focused row.
                if (viewExp.FocusedRowHandle < 0)
                    return;
                this.radialMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
            };

            this.itemExportDataPopChart.ItemClick += (param0, param1) =>
            {
                DoExportData();
            };
            this.itemCopyClipPopChart.ItemClick += (param0, param1) =>
            {
                DoCopyClipboard();
            };
        }

        void gridExp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The entry popup opens only for a right click while a data row is focused. Its items
            // all act on the focused row or on the whole list.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (viewExp.FocusedRowHandle < 0)
                    return;

                this.popExpGrid.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        void btnCopyClipboard_Click(object sender, EventArgs e)
        {
            DoCopyClipboard();
        }

        void DoCopyClipboard()
        {
            // With no fetched data there is nothing to copy. gridData.DataSource is set only by
            // btnGetData_Click and itemPopGetData_ItemClick.
            if (this.gridData.DataSource == null)
                return;

            if (this.tabChart.SelectedTabPage == this.pageData)
            { 
            }
            else
            {
                // The chart is rendered to PNG in memory and then loaded back as an Image. The
                // clipboard therefore receives a bitmap rather than the chart control's own
                // format.
                using (var mms = new System.IO.MemoryStream())
                {
                    this.chartData.ExportToImage(mms, System.Drawing.Imaging.ImageFormat.Png);
                    // ExportToImage leaves the stream position after the written bytes. Without
                    // rewinding, Image.FromStream would start reading at the end and find no
                    // image.
                    mms.Seek(0, System.IO.SeekOrigin.Begin);
                    var img = System.Drawing.Image.FromStream(mms);
                    System.Windows.Forms.Clipboard.SetImage(img);
                }
            }
        }

        void viewExp_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles belong to special rows such as group rows, which have no
            // ExpEntity behind them.
            if (e.RowHandle < 0) return;

            var row = this.viewExp.GetRow(e.RowHandle) as ExpEntity;
            if (row == null) return;

            // Entries whose IsBaseExp flag is false are drawn in red. Entries with the flag set
            // keep the default colour.
            if (!row.IsBaseExp)
                e.Appearance.ForeColor = System.Drawing.Color.Red;
        }

        void itemAddExp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Starts from an empty list, so only the current tree selection is added.
            List<string> list = new List<string>();
            AddNodeExp(list);
        }

        void OnDataTree_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the tree adds the selected leaf codes to the list, the same way as
            // the add menu item.
            List<string> list = new List<string>();
            AddNodeExp(list);
        }
        /// <summary>
        /// Appends to list the Tag code of every selected node whose EndFlag column is true, then
        /// hands the codes to AddExp, which skips codes already in the grid. Nodes without EndFlag
        /// set (categories that still have children) are ignored. With an empty selection AddExp is
        /// not called at all. Example: selecting one category and two leaves passes only the two
        /// leaf codes.
        /// </summary>
        void AddNodeExp(List<string> list)
        {
            if (this.treeData.Selection.Count > 0)
            {
                foreach (TreeListNode node in this.treeData.Selection)
                {
                    // The null test on the cell value must come before the cast, because unboxing
                    // null to bool throws.
                    if (node.Tag != null && node.GetValue(this.col_EndFlag) != null && (bool)node.GetValue(col_EndFlag))
                    {
                        list.Add(node.Tag.ToString());
                    }
                }
                AddExp(list.ToArray());
            }
        }

        void OnDataTree_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            // Children are fetched only on the first expansion. Once a node has child nodes, later
            // expansions reuse them instead of querying ExpDataStore again.
            if (e.Node.Nodes.Count > 0)
                return;
            BindingTreeData(e.Node);
        }

        void rep_DelHandle_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Handles the delete button inside a grid row. It acts on the focused row, which is
            // the row whose button was pressed.
            if (this.viewExp.FocusedRowHandle < 0)
                return;

            var exp = this.viewExp.GetFocusedRow() as ExpEntity;
            if (exp != null)
            {

                var list = this.gridExp.DataSource as List<ExpEntity>;
                if (list != null)
                {
                    // A plain List<T> raises no change notifications. The Begin/EndDataUpdate pair
                    // makes the view reload from the list once the removal is done.
                    this.viewExp.BeginDataUpdate();
                    list.Remove(exp);
                    this.viewExp.EndDataUpdate();
                }
            }
        }

        void gridExponent_DragDrop(object sender, DragEventArgs e)
        {
            // The drop does not read the dragged object itself. It only checks that a tree node is
            // being dragged, then adds whatever is currently selected in treeData through
            // AddNodeExp.
            if (e.Data != null)
            {
                try
                {
                    // The format name is the full type name of TreeListNode, which is what the
                    // tree puts on the drag data.
                    object data = e.Data.GetData("DevExpress.XtraTreeList.Nodes.TreeListNode");
                    if (data != null)
                    {
                        List<string> expCodeList = new List<string>();
                        AddNodeExp(expCodeList);
                    }
                }
                finally
                {
                }
            }
        }

        void gridExponent_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts the drag only when the payload is a tree node and the current tree selection
            // has at least one leaf, using the same leaf test as AddNodeExp. Otherwise Effect is
            // never set here, so this handler does not allow the drop.
            if (e.Data != null)
            {
                try
                {
                    object data = e.Data.GetData("DevExpress.XtraTreeList.Nodes.TreeListNode");
                    if (data != null)
                    {
                        List<string> expCodeList = new List<string>();
                        if (this.treeData.Selection.Count > 0)
                        {
                            foreach (TreeListNode node in this.treeData.Selection)
                            {
                                if (node.Tag != null && node.GetValue(this.col_EndFlag) != null && (bool)node.GetValue(col_EndFlag))
                                {
                                    expCodeList.Add(node.Tag.ToString());
                                }
                            }
                        }

                        if (expCodeList.Count > 0)
                        {
                            // Copy signals that the tree keeps its nodes; the drop only adds
                            // entries to the list.
                            e.Effect = DragDropEffects.Copy;
                        }
                    }
                }
                finally
                {
                }
            }
        }
        #endregion

        /// <summary>
        /// Turns category codes into list entries. Each code already in the grid (ContainExpCode)
        /// is skipped. Each remaining code is looked up with ExpDataStore.GetExpInfo, and failed
        /// lookups are dropped without a message. Example: codes A and B, with A already listed and
        /// B's lookup failing, leave the list unchanged.
        /// </summary>
        void AddExp(string[] expCodes)
        {
            if (expCodes == null || expCodes.Length == 0) return;

            List<ExpEntity> addList = new List<ExpEntity>();
            ExpEntity exp = null;
            Exception err;
            foreach (string item in expCodes)
            {
                if (ContainExpCode(item))
                    continue;

                if (ExpDataStore.GetExpInfo(item, out exp, out err))
                {
                    addList.Add(exp);
                }
            }

            // ContainExpCode installs an empty list when DataSource was null, and it runs at least
            // once because expCodes is non-empty. So this branch is the usual one, and the else
            // branch covers a DataSource that is not a List<ExpEntity>.
            List<ExpEntity> expList = this.gridExp.DataSource as List<ExpEntity>;
            if (expList != null)
            {
                this.viewExp.BeginDataUpdate();
                expList.AddRange(addList);
                this.viewExp.EndDataUpdate();
            }
            else
            {
                this.gridExp.DataSource = addList;
            }
        }

        /// <summary>
        /// Besides answering the question, this method replaces a null DataSource with an empty
        /// List&lt;ExpEntity&gt;. Callers can rely on a list being present afterwards.
        /// </summary>
        bool ContainExpCode(string key)
        {
            var expList = this.gridExp.DataSource as List<ExpEntity>;
            if (expList == null)
            {
                this.gridExp.DataSource = new List<ExpEntity>();
                return false;
            }
            foreach (ExpEntity item in expList)
            {
                // Both sides are trimmed before comparing, so " 001 " matches "001". The
                // comparison is still case-sensitive.
                if (item.Key.Trim() == key.Trim())
                    return true;
            }
            return false;
        }

        void btnExport_Click(object sender, EventArgs e)
        {
            DoExportData();
        }

        /// <summary>
        /// btnExport.Text acts as the mode switch here. OnTabChart_SelectedPageChanged sets it to
        /// "导出数据" on the data page and "导出图形" otherwise. Changing either caption without changing
        /// these comparisons makes the button do nothing.
        /// </summary>
        void DoExportData()
        {
            if (this.gridData.DataSource == null)
            {
                DXMessage.Info("没有数据");
                return;
            }
            if (btnExport.Text == "导出数据")
            {
                using (var frm = new FrmExportDataImage())
                {
                    if (frm.ShowDialog() != DialogResult.OK) return;

                    // Image only, without data: the chart alone is written to a picture file and
                    // the method returns before any report is built.
                    if (frm.HasImage && !frm.HasData)
                    {
                        using (var dlg = new SaveFileDialog())
                        {
                            dlg.Filter = "图片文件|*.png;*.jpg;*.bmp";
                            dlg.DefaultExt = "png";

                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                XYDiagram diag = this.chartData.Diagram as XYDiagram;
                                if (diag != null && diag.DefaultPane != null)
                                {
                                    // The Resources.水印 image is placed behind the default pane
                                    // only for the export and cleared right afterwards. The chart
                                    // on screen is therefore left without it.
                                    diag.DefaultPane.BackImage.Image = Resources.水印;
                                }

                                System.IO.FileInfo fi = new System.IO.FileInfo(dlg.FileName);
                                // The format follows the extension, compared in upper case. Only
                                // .png and .jpg get their own formats, and every other extension
                                // is written as BMP. Example: "chart.JPEG" becomes "JPEG", which
                                // is neither "PNG" nor "JPG", so BMP data is saved under that
                                // name.
                                if (fi.Extension.ToUpper() == ".PNG")
                                    this.chartData.ExportToImage(dlg.FileName, System.Drawing.Imaging.ImageFormat.Png);
                                else if (fi.Extension.ToUpper() == ".JPG")
                                    this.chartData.ExportToImage(dlg.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                                else
                                {
                                    this.chartData.ExportToImage(dlg.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                                }
                                if (diag != null && diag.DefaultPane != null)
                                {
                                    diag.DefaultPane.BackImage.Image = null;
                                }

                            }
                        }
                        return;
                    }

                    // Each data row's ExpName holds its fields on separate lines split by CRLF, in
                    // a fixed order. The order is name, source, frequency, unit and date range,
                    // with two optional further lines at indexes 5 and 6. Only the fields whose
                    // labels the user ticked in frm.ExpList are kept. Indexes 5 and 6 are read
                    // only when present.
                    List<ExpData> dataList = this.gridData.DataSource as List<ExpData>;
                    List<ExpData> expList = new List<ExpData>();
                    string[] columns = null;
                    StringBuilder sb = null;
                    foreach (ExpData item in dataList)
                    {
                        columns = Regex.Split(item.ExpName, "\r\n");
                        sb = new StringBuilder();
                        // Example: name "A\r\nB\r\nC\r\nD\r\nE" with only 指标名称 and 单位 ticked gives
                        // "A\r\nD\r\n", followed by the padding and key added below.
                        if (frm.ExpList.Contains("指标名称"))
                            sb.Append(columns[0] + "\r\n");
                        if (frm.ExpList.Contains("来源"))
                            sb.Append(columns[1] + "\r\n");
                        if (frm.ExpList.Contains("频率"))
                            sb.Append(columns[2] + "\r\n");
                        if (frm.ExpList.Contains("单位"))
                            sb.Append(columns[3] + "\r\n");
                        if (frm.ExpList.Contains("时间区间"))
                            sb.Append(columns[4]);
                        if (frm.ExpList.Contains("国家") && columns.Length > 5)
                            sb.Append(columns[5]);
                        if (frm.ExpList.Contains("价格属性") && columns.Length > 6)
                            sb.Append(columns[6]);
                        // The padding lines and the KEY marker with item.Key go at the end. Two
                        // rows whose ticked fields match still get different names when their keys
                        // differ.
                        sb.Append("\r\n\r\n\r\n\r\n\r\n");
                        sb.Append("KEY");
                        sb.Append(item.Key);

                        // The report rows are new objects that carry only the date, the value and
                        // the rebuilt name. The grid's own rows keep their original ExpName.
                        expList.Add(new ExpData
                        {
                            ExpDate = item.ExpDate,
                            ExpValue = item.ExpValue,
                            ExpName = sb.ToString()
                        });
                    }
                    // After the image-only return above, the two remaining cases are image with
                    // data, giving ExportMPReport with chart picture and grid, and no image,
                    // giving ExportReport with grid only. Report is therefore never null when the
                    // save dialog is reached.
                    XtraReport report = null;
                    if (frm.HasImage)
                    {
                        if (frm.HasData)
                        {
                            report = new ExportMPReport();
                            using (var mms = new System.IO.MemoryStream())
                            {
                                XYDiagram diag = this.chartData.Diagram as XYDiagram;
                                if (diag != null && diag.DefaultPane != null)
                                {
                                    diag.DefaultPane.BackImage.Image = Resources.水印;
                                }
                                // As with the picture export, Resources.水印 is present only while
                                // the chart is rendered into the stream.
                                this.chartData.ExportToImage(mms, System.Drawing.Imaging.ImageFormat.Png);
                                if (diag != null && diag.DefaultPane != null)
                                {
                                    diag.DefaultPane.BackImage.Image = null;
                                }
                                mms.Seek(0, System.IO.SeekOrigin.Begin);
                                // GDI+ requires the source stream to stay open for the lifetime of
                                // an Image made with FromStream. Copying into a new Bitmap lets
                                // the report keep the picture after the stream and the source
                                // image are disposed.
                                using (var srcImg = System.Drawing.Image.FromStream(mms))
                                    (report as ExportMPReport).pic.Image = new System.Drawing.Bitmap(srcImg);
                                (report as ExportMPReport).grid.DataSource = expList;
                            }
                        }
                    }
                    else
                    {
                        report = new ExportReport();
                        (report as ExportReport).grid.DataSource = expList;
                    }

                    using (var sfd = new SaveFileDialog())
                    {
                        sfd.Filter = "Excel文件|*.xlsx";
                        if (sfd.ShowDialog() != DialogResult.OK)
                            return;

                        // Always written as XLSX, whatever extension the user types.
                        report.ExportToXlsx(sfd.FileName);

                        // OK opens the saved file with the application the shell associates with
                        // its extension.
                        if (DXMessage.Show("是否打开导出的文件？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            try
                            {
                                System.Diagnostics.Process.Start(sfd.FileName);
                            }
                            finally { }
                        }
                    }
                }
            }
            else if (btnExport.Text == "导出图形")
            {
                // Chart page: FrmExportImage.IsImage chooses between a picture file and an Excel
                // file of the chart.
                using (FrmExportImage frm = new FrmExportImage())
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                        return;

                    if (frm.IsImage)
                    {
                        using (var dlg = new SaveFileDialog())
                        {
                            dlg.Filter = "图片文件|*.png;*.jpg;*.bmp";
                            dlg.DefaultExt = "png";

                            if (dlg.ShowDialog() != DialogResult.OK)
                                return;
                            XYDiagram diag = this.chartData.Diagram as XYDiagram;
                            if (diag != null && diag.DefaultPane != null)
                            {
                                diag.DefaultPane.BackImage.Image = Resources.水印;
                            }

                            System.IO.FileInfo fi = new System.IO.FileInfo(dlg.FileName);
                            if (fi.Extension.ToUpper() == ".PNG")
                                this.chartData.ExportToImage(dlg.FileName, System.Drawing.Imaging.ImageFormat.Png);
                            else if (fi.Extension.ToUpper() == ".JPG")
                                this.chartData.ExportToImage(dlg.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                            else
                            {
                                this.chartData.ExportToImage(dlg.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                            }
                            if (diag != null && diag.DefaultPane != null)
                            {
                                diag.DefaultPane.BackImage.Image = null;
                            }

                            if (DXMessage.Show("是否打开导出的文件？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                try
                                {
                                    System.Diagnostics.Process.Start(dlg.FileName);
                                }
                                finally { }
                            }
                        }
                    }
                    else
                    {
                        using (var dlg = new SaveFileDialog())
                        {
                            dlg.Filter = "Excel文件|*.xls;*.xlsx";
                            dlg.DefaultExt = "xlsx";

                            if (dlg.ShowDialog() != DialogResult.OK)
                                return;
                            XYDiagram diag = this.chartData.Diagram as XYDiagram;
                            if (diag != null && diag.DefaultPane != null)
                            {
                                diag.DefaultPane.BackImage.Image = Resources.水印;
                            }

                            System.IO.FileInfo fi = new System.IO.FileInfo(dlg.FileName);
                            // The extension alone decides the Excel format. Example: "a.xls" uses
                            // ExportToXls, and "a.xlsx" or any other name uses ExportToXlsx.
                            if (fi.Extension.ToUpper() == ".XLS")
                            {
                                this.chartData.ExportToXls(dlg.FileName);
                            }
                            else
                            {
                                this.chartData.ExportToXlsx(dlg.FileName);
                            }
                            if (diag != null && diag.DefaultPane != null)
                            {
                                diag.DefaultPane.BackImage.Image = null;
                            }

                            if (DXMessage.Show("是否打开导出的文件？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                try
                                {
                                    System.Diagnostics.Process.Start(dlg.FileName);
                                }
                                finally { }
                            }
                        }
                    }
                }
            }

        }

        void treeData_MouseClick(object sender, MouseEventArgs e)
        {
            // Right-clicking anywhere on the tree opens popTree. Its add item works on the current
            // selection through AddNodeExp.
            if (e.Button == MouseButtons.Right)
            {
                this.popTree.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        /// <summary>
        /// Adds the entries the user picks in FrmFindExponent. All lookups happen before anything
        /// is added, so a single failed lookup shows an error and leaves the list untouched. This
        /// path does not go through ContainExpCode.
        /// </summary>
        void btnExponentManage_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmFindExponent())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                var codeList = frm.SelectList;
                if (codeList == null || codeList.Count == 0)
                    return;

                var expList = new List<ExpEntity>();
                ExpEntity exp=null;
                Exception err;
                foreach (var item in codeList)
                {
                    if (!ExpDataStore.GetExpInfo(item, out exp, out err))
                    {
                        DXMessage.Error("获取指数信息失败失败");
                        return;
                    }
                    expList.Add(exp);
                }
                List<ExpEntity> list = this.gridExp.DataSource as List<ExpEntity>;
                this.viewExp.BeginDataUpdate();
                // When no list exists yet, the freshly built list becomes the data source, so
                // later additions append to that same instance.
                if (list != null)
                {
                    list.AddRange(expList);
                }
                else
                {
                    this.gridExp.DataSource = expList;
                }
                this.viewExp.EndDataUpdate();
            }
        }

        void btnCustomOption_Click(object sender, EventArgs e)
        {
            // The radial menu is closed first so it does not stay open behind the modal dialog.
            this.radialMenu1.Collapse(false);
            using (var frm = new FrmTempletList())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                var expList = this.gridExp.DataSource as List<ExpEntity>;
                if (expList == null)
                    expList = new List<ExpEntity>();

                this.viewExp.BeginDataUpdate();

                // With IsAdd the template's entries are appended to the current list. Otherwise
                // the template's list replaces it outright. DataSource is reassigned in both
                // cases, which also covers a list that was created above because DataSource was
                // null.
                if (frm.IsAdd)
                    expList.AddRange(frm.ExpList);
                else
                    expList = frm.ExpList;
                this.gridExp.DataSource = expList;
                this.viewExp.EndDataUpdate();
            }
        }

        void btnChartSetting_Click(object sender, EventArgs e)
        {
            // The wizard edits chartData in place. Its changes apply directly to the live chart.
            ChartWizard wizard = new ChartWizard(this.chartData);
            wizard.ShowDialog();
        }

        void OnDateOptionClick(object sender, EventArgs e)
        {
            this.radialMenu1.Collapse(false);
            
            using (var frm = new FrmCalendarSetting())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Confirming the date settings refetches data for the checked entries at once.
                    // btnGetData_Click ignores its sender and args, so null is passed for both.
                    btnGetData_Click(null, null);
                }
            }
        }

        #region 图形操作
        /// <summary>
        /// Sends four bar items to the computations on the focused entry. Items are matched by
        /// reference, and any other item clicked in the bar manager is ignored here.
        /// </summary>
        void barManager1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (object.ReferenceEquals(e.Item, itemRmRateSetting))
            {
                DoRateSetting();
            }
            else if (object.ReferenceEquals(e.Item, itemRmRateBack))
            {
                DoRateBack();
            }
            else if (object.ReferenceEquals(e.Item, itemRmChangeCompute))
            {
                DoChangeCompute();
            }
            else if (object.ReferenceEquals(e.Item, itemRmRateCompute))
            {
                DoRateCompute();
            }
        }

        void OnTabChart_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Keeps the export button caption (which DoExportData reads as its mode) and the
            // chart-settings button in step with the visible tab. The chart wizard is offered only
            // on the chart page.
            if (object.ReferenceEquals(e.Page, this.pageData))
            {
                this.btnExport.Text = "导出数据";
                this.btnChartSetting.Visible = false;
            }
            else
            {
                this.btnExport.Text = "导出图形";
                this.btnChartSetting.Visible = true;
            }
        }
        #endregion

        protected internal override void RaiseLoadInit()
        {
            // The order matters. The tree is cleared and its root level loaded, which registers
            // codes in dic, before FocusTreeNode looks nodes up by CommandKey. The footer title is
            // created last.
            base.RaiseLoadInit();

            treeData.Nodes.Clear();
            BindingTreeData(null);
            FocusTreeNode();

            ResetTitle();
        }

        /// <summary>
        /// Loads one tree level: the root level under the fixed code "001011" when node is null,
        /// otherwise the children of node using its Tag code. On a failed query the error is shown
        /// and the tree is left as it was.
        /// </summary>
        void BindingTreeData(TreeListNode node)
        {
            DataTable dt = null;
            Exception err;
            if (node == null)
            {
                if (!ExpDataStore.GetExpDataTree("001011", out dt, out err))
                {
                    DXMessage.Error(err);
                    return;
                }
            }
            else
            {
                if (node.Tag == null) return;

                if (!ExpDataStore.GetExpDataTree(node.Tag.ToString(), out dt, out err))
                {
                    DXMessage.Error(err);
                    return;
                }
            }
            string code = null;
            string name = null;
            bool endFlag = false;
            TreeListNode tn = null;
            foreach (DataRow dr in dt.Rows)
            {
                // Values are appended in the order name, code and end flag. This must match the
                // tree's column order, because AddNodeExp reads the flag back through col_EndFlag.
                code = dr.ToPure("ExpSortCode");
                name = dr.ToPure("ExpSortName");
                // EndFlag must be a non-null boolean. A DBNull value would make this cast throw.
                endFlag = (bool)dr["EndFlag"];
                tn = treeData.AppendNode(new object[] { name, code, endFlag }, node);
                if (!this.dic.ContainsKey(code))
                {
                    this.dic.Add(code, tn);
                }
                // Tag holds the code used by AddNodeExp, drag-and-drop and lazy loading.
                // HasChildren shows an expand button on non-leaf nodes before their children
                // exist, which is what lets BeforeExpand load them later.
                tn.Tag = code;
                tn.HasChildren = !endFlag;

                // Image 1 marks leaf indicators and image 0 marks categories, for all three image
                // slots.
                if (endFlag)
                {
                    tn.ImageIndex = tn.StateImageIndex = tn.SelectImageIndex = 1;
                }
                else
                {
                    tn.ImageIndex = tn.StateImageIndex = tn.SelectImageIndex = 0;
                }
            }
        }

        // 判断树的焦点对象，并显示对应的指标
        public override void FocusKey()
        {
            FocusTreeNode();
        }

        internal void FocusTreeNode()
        {
            // Walks the tree down CommandKey three characters at a time. Example: "001011002"
            // looks up "001", then "001011", then "001011002". Setting Expanded fires
            // BeforeExpand, which loads that node's children and adds their codes to dic, so the
            // next prefix can be found. The walk stops at the first prefix missing from dic.
            // Trailing characters beyond a multiple of three are ignored, so "00101" only looks up
            // "001".
            this.treeData.CollapseAll();
            string key = this.CommandKey;
            if (string.IsNullOrWhiteSpace(key)) return;

            // With multi-select off, each Selected = true replaces the previous selection, leaving
            // only the deepest node found selected. Multi-select is turned back on when the walk
            // ends.
            this.treeData.OptionsSelection.MultiSelect = false;
            string findKey = null;
            int findPos = 1;
            if (key.Length >= findPos * 3)
            {
                findKey = key.Substring(0, findPos * 3);


                TreeListNode node = null;
                node = this.dic.ContainsKey(findKey) ? this.dic[findKey] : null;
                while (node != null)
                {
                    node.Expanded = true;
                    node.Selected = true;
                    findPos++;
                    if (key.Length >= findPos * 3)
                    {
                        findKey = key.Substring(0, findPos * 3);
                        node = this.dic.ContainsKey(findKey) ? this.dic[findKey] : null;
                    }
                    else
                    {
                        node = null;
                    }
                }
            }
            this.treeData.OptionsSelection.MultiSelect = true;
        }

        protected override void RaiseLoad()
        {
            // The base load runs first, then the first node list of treeData is passed to
            // ExpandTreeFirstNodeList.
            base.RaiseLoad();
            ExpandTreeFirstNodeList(this.treeData);
        }

        #region 图形操作
        // 运算
        void DoRateCompute()
        {
            // The four Do* computations share one pattern. Close the radial menu, require a
            // focused ExpEntity and an existing list, and let the dialog edit a Copy of the entry.
            // Cancelling therefore leaves the original untouched. On OK the copy is appended
            // through AddExtendExp, which relies on the list check made here.
            radialMenu1.Collapse(false);
            if (this.viewExp.FocusedRowHandle < 0)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            var exp = this.viewExp.GetFocusedRow() as ExpEntity;
            if (exp == null)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            var expList = this.gridExp.DataSource as List<ExpEntity>;
            if (expList == null) return;

            var newExp = exp.Copy();
            using (var frm = new FrmRateCompute())
            {
                frm.Exp = newExp;
                // Only this computation also receives the whole working list, as ExpSource.
                frm.ExpSource = expList;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AddExtendExp(newExp);
                }
            }
        }

        // 变化计算
        void DoChangeCompute()
        {
            radialMenu1.Collapse(false);
            if (this.viewExp.FocusedRowHandle < 0)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            var exp = this.viewExp.GetFocusedRow() as ExpEntity;

            if (exp == null)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            var expList = this.gridExp.DataSource as List<ExpEntity>;
            if (expList == null) return;

            // The dialog works on a copy, and the edited copy is appended as a new entry while the
            // original row stays as it was.
            var newExp = exp.Copy();
            using (var frm = new FrmChangeCompute())
            {
                frm.Exp = newExp;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AddExtendExp(newExp);
                }
            }
        }

        // 前置后置
        void DoRateBack()
        {
            radialMenu1.Collapse(false);
            if (this.viewExp.FocusedRowHandle < 0)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            var exp = this.viewExp.GetFocusedRow() as ExpEntity;

            if (exp == null)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            var expList = this.gridExp.DataSource as List<ExpEntity>;
            if (expList == null) return;

            // Same copy-then-append flow as DoChangeCompute, with FrmRateBack editing the copy.
            var newExp = exp.Copy();
            using (var frm = new FrmRateBack())
            {
                frm.Exp = newExp;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AddExtendExp(newExp);
                }
            }
        }

        // 改变频率
        void DoRateSetting()
        {
            radialMenu1.Collapse(false);
            if (this.viewExp.FocusedRowHandle < 0)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            var exp = this.viewExp.GetFocusedRow() as ExpEntity;

            if (exp == null)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            var expList = this.gridExp.DataSource as List<ExpEntity>;
            if (expList == null) return;

            // Same copy-then-append flow, with FrmRateSetting editing the copy.
            var newExp = exp.Copy();
            using (var frm = new FrmRateSetting())
            {
                frm.Exp = newExp;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AddExtendExp(newExp);
                }
            }
        }

        /// <summary>
        /// Appends an entry derived from another one, renaming it until no name in the list
        /// matches. Callers have already checked that the list exists. Suffixes build up instead of
        /// being replaced. Example: with "GDP" and "GDP-1" listed, "GDP" becomes "GDP-1", which
        /// clashes, then "GDP-1-2", which is added.
        /// </summary>
        void AddExtendExp(ExpEntity exp)
        {
            this.radialMenu1.HidePopup();
            var expList = this.gridExp.DataSource as List<ExpEntity>;

            int i = 1;
            while (ContainExpName(exp.ExpName))
            {
                exp.ExpName = exp.ExpName + "-" + i.ToString();
                ++i;
            }
            this.viewExp.BeginDataUpdate();
            expList.Add(exp);
            this.viewExp.EndDataUpdate();
        }

        /// <summary>
        /// Exact, case-sensitive comparison of ExpName against every entry in the list.
        /// </summary>
        bool ContainExpName(string name)
        {
            var expList = this.gridExp.DataSource as List<ExpEntity>;
            foreach (var item in expList)
            {
                if (item.ExpName == name)
                    return true;
            }
            return false;
        }
        #endregion

        #region 数据操作
        /// <summary>
        /// Removes every entry whose Selected flag is checked. Walking from the end means RemoveAt
        /// never shifts an index that has not been visited yet. Example: with items 1 and 2 checked
        /// out of 0 to 3, removing 2 and then 1 leaves 0 and 3.
        /// </summary>
        void btnDelExponent_Click(object sender, EventArgs e)
        {
            var expList = this.gridExp.DataSource as List<ExpEntity>;
            if (expList == null || expList.Count == 0) return;
            this.viewExp.BeginDataUpdate();
            for (int i = expList.Count - 1; i >= 0; --i)
            {
                if (expList[i].Selected)
                    expList.RemoveAt(i);
            }
            this.viewExp.EndDataUpdate();

        }

        /// <summary>
        /// Refetches each checked entry with RefreshData(true). gridData gets all of their data
        /// points in one list. chartData gets copies holding only date, entry name and value.
        /// Before the next entry is processed, each entry's name is replaced with a multi-line
        /// header built from its fields. Unchecked entries contribute nothing. The max/min lines
        /// are redrawn at the end. With no list the wait message is closed and nothing changes.
        /// </summary>
        void btnGetData_Click(object sender, EventArgs e)
        {
            WaitMsg.Show(this.FindForm());
            List<ExpData> dataList = new List<ExpData>();
            List<ExpData> deleteDataList = new List<ExpData>();
            List<ExpData> addList = new List<ExpData>();
            List<ExpData> addFFList = new List<ExpData>();

            var expList = this.gridExp.DataSource as List<ExpEntity>;
            if (expList == null || expList.Count == 0)
            {
                WaitMsg.Close();
                return;
            }

            StringBuilder sb = new StringBuilder();
            List<ExpData> expGridList = new List<ExpData>();
            foreach (var item in expList)
            {
                if (!item.Selected)
                    continue;

                item.RefreshData(true);
                foreach (var child in item.DataList)
                {
                    // The chart copies take item.ExpName as it is before RefreshName below
                    // replaces it with the header.
                    expGridList.Add(new ExpData { ExpDate = child.ExpDate, ExpName = item.ExpName, Value = child.Value });
                }
                // The builder is reused for every entry, so it is emptied first.
                sb.Length = 0;
                sb.Append("指标名称：");
                sb.Append(item.ExpName);
                sb.Append("\r\n");
                sb.Append("数据来源：");
                sb.Append(item.ExpSource);
                sb.Append("\r\n");
                sb.Append("频率：");
                // A frequency chosen through ChangeRateOption takes precedence over the entry's
                // own ExpRate.
                if (item.ChangeRateOption == null)
                {
                    sb.Append(item.ExpRate);
                }
                else
                {
                    sb.Append(item.ChangeRateOption.RateName);
                }
                sb.Append("\r\n");
                sb.Append("单位：");
                sb.Append(item.ExpUnit);
                sb.Append("\r\n");
                sb.Append("数据区间：");
                // The range is the earliest to the latest ExpDate. With no data both ends stay
                // empty and only the " 至 " separator remains.
                if (item.DataList.Count > 0)
                {
                    sb.Append(item.DataList.Min(x => x.ExpDate).ToString("yyyy-MM-dd"));
                }
                sb.Append(" 至 ");
                if (item.DataList.Count > 0)
                {
                    sb.Append(item.DataList.Max(x => x.ExpDate).ToString("yyyy-MM-dd"));
                }
                // Only entries with IsBaseExp set and a non-blank code get the trailing KEY line.
                if (item.IsBaseExp && !string.IsNullOrWhiteSpace(item.ExpCode))
                {
                    sb.Append("\r\n\r\n\r\nKEY:");
                    sb.Append(item.ExpCode);
                }
                item.RefreshName(sb.ToString());

                dataList.AddRange(item.DataList);
            }
            this.gridData.DataSource = dataList;
            this.chartData.DataSource = expGridList;
            ResetMaxMin();
            WaitMsg.Close();
        }

        List<ExpData> CopyDataList(List<ExpData> list, string name)
        {
            return null;
        }
        #endregion

        #region 图形操作
        void OnChartViewChangedChanged(object sender, EventArgs e)
        {
            // Only the button that became checked triggers a rebuild, and the transition to
            // unchecked is ignored. Switching between buttons in a group therefore creates the new
            // view once.
            var ctl = sender as CheckButtonControl;
            if (ctl == null) return;
            if (!ctl.Checked) return;

            if (ReferenceEquals(ctl, btnLine))
            {
                CreateChartView(ViewType.Line);
            }
            else if (ReferenceEquals(ctl, btnBar))
            {
                CreateChartView(ViewType.Bar);
            }
            else if (ReferenceEquals(ctl, btnPoint))
            {
                CreateChartView(ViewType.Point);
            }
            else if (ReferenceEquals(ctl, btnPie))
            {
                CreateChartView(ViewType.Pie);
            }
        }

        void btnLabel_CheckedChanged(object sender, EventArgs e)
        {
            var ctl = sender as CheckButtonControl;
            if (ctl == null) return;
            // Rebuilds the chart with the view type of the checked type button. The checks run in
            // the order line, bar, point, pie, so only the first checked one counts. With no type
            // checked, or no label on the series template, nothing changes.
            if (chartData.SeriesTemplate.Label == null) return;

            if (btnLine.Checked)
            {
                CreateChartView(ViewType.Line);
            }
            else if (btnBar.Checked)
            {
                CreateChartView(ViewType.Bar);
            }
            else if (btnPoint.Checked)
            {
                CreateChartView(ViewType.Point);
            }
            else if (btnPie.Checked)
            {
                CreateChartView(ViewType.Pie);
            }

        }

        void btnLen_CheckedChanged(object sender, EventArgs e)
        {
            var ctl = sender as CheckButtonControl;
            if (ctl == null) return;

            // The legend's visibility simply follows the button's checked state.
            if (ctl.Checked)
            {
                chartData.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                chartData.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            }
        }
        #endregion

        /// <summary>
        /// Works like btnExponentManage_Click, but seeds the search dialog with the text in
        /// edtFindText.
        /// </summary>
        void btnFind_Click(object sender, EventArgs e)
        {

            using (var frm = new FrmFindExponent())
            {
                frm.FindText = this.edtFindText.Text;

                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                var codeList = frm.SelectList;
                if (codeList == null || codeList.Count == 0)
                    return;

                var expList = new List<ExpEntity>();
                ExpEntity exp = null;
                Exception err;
                foreach (var item in codeList)
                {
                    if (!ExpDataStore.GetExpInfo(item, out exp, out err))
                    {
                        DXMessage.Error("获取指数信息失败失败");
                        return;
                    }
                    expList.Add(exp);
                }
                List<ExpEntity> list = this.gridExp.DataSource as List<ExpEntity>;
                this.viewExp.BeginDataUpdate();
                if (list != null)
                {
                    list.AddRange(expList);
                }
                else
                {
                    this.gridExp.DataSource = expList;
                }
                this.viewExp.EndDataUpdate();
            }

        }

        #region 指标列表菜单
        /// <summary>
        /// Removes the focused entry from the list. It does nothing without a focused ExpEntity row
        /// or with an empty or missing list.
        /// </summary>
        void popDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = this.viewExp.FocusedRowHandle;
            if (handle < 0)
                return;

            var row = this.viewExp.GetRow(handle) as ExpEntity;
            if (row == null)
                return;

            var list = this.gridExp.DataSource as List<ExpEntity>;
            if (list == null || list.Count == 0)
                return;
            this.viewExp.BeginDataUpdate();
            try
            {
                list.Remove(row);
            }
            finally { }
            this.viewExp.EndDataUpdate();
        }

        void popEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = this.viewExp.FocusedRowHandle;
            if (handle < 0) return;
            var row = this.viewExp.GetRow(handle) as ExpEntity;
            if (row == null) return;

            // The rename is written straight onto the existing entry. The update pair makes the
            // grid show the new name.
            using (var frm = new FrmEditExpName())
            {
                frm.ExpName = row.ExpName;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.viewExp.BeginDataUpdate();
                    row.ExpName = frm.ExpName;
                    this.viewExp.EndDataUpdate();
                }
            }
        }

        /// <summary>
        /// Sets the Selected flag on every entry, which is the flag btnGetData_Click and
        /// btnDelExponent_Click read. It is not the grid's row selection.
        /// </summary>
        void popSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            var list = this.gridExp.DataSource as List<ExpEntity>;
            if (list == null || list.Count == 0)
                return;
            this.viewExp.BeginDataUpdate();
            foreach (var item in list)
            {
                item.Selected = true;
            }
            this.viewExp.EndDataUpdate();
        }

        /// <summary>
        /// Fetches data for the focused entry only, using the same steps as btnGetData_Click. The
        /// differences are that no KEY line is added to the header and the max/min lines are not
        /// redrawn. If the focused entry's Selected flag is not checked, the loop skips it and both
        /// data sources become empty lists.
        /// </summary>
        void itemPopGetData_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = this.viewExp.FocusedRowHandle;
            if (handle < 0) return;
            WaitMsg.Show(this.FindForm());
            var row = this.viewExp.GetRow(handle) as ExpEntity;
            if (row == null) return;

            List<ExpData> dataList = new List<ExpData>();
            List<ExpData> deleteDataList = new List<ExpData>();
            List<ExpData> addList = new List<ExpData>();
            List<ExpData> addFFList = new List<ExpData>();


            var expList = new List<ExpEntity>();
            expList.Add(row);
            if (expList == null || expList.Count == 0)
                return;

            StringBuilder sb = new StringBuilder();
            List<ExpData> expGridList = new List<ExpData>();
            foreach (var item in expList)
            {
                if (!item.Selected)
                    continue;

                item.RefreshData(true);
                foreach (var child in item.DataList)
                {
                    expGridList.Add(new ExpData { ExpDate = child.ExpDate, ExpName = item.ExpName, Value = child.Value });
                }
                sb.Length = 0;
                sb.Append("指标名称：");
                sb.Append(item.ExpName);
                sb.Append("\r\n");
                sb.Append("数据来源：");
                sb.Append(item.ExpSource);
                sb.Append("\r\n");
                sb.Append("频率：");
                if (item.ChangeRateOption == null)
                {
                    sb.Append(item.ExpRate);
                }
                else
                {
                    sb.Append(item.ChangeRateOption.RateName);
                }
                sb.Append("\r\n");
                sb.Append("单位：");
                sb.Append(item.ExpUnit);
                sb.Append("\r\n");
                sb.Append("数据区间：");
                if (item.DataList.Count > 0)
                {
                    sb.Append(item.DataList.Min(x => x.ExpDate).ToString("yyyy-MM-dd"));
                }
                sb.Append(" 至 ");
                if (item.DataList.Count > 0)
                {
                    sb.Append(item.DataList.Max(x => x.ExpDate).ToString("yyyy-MM-dd"));
                }
                item.RefreshName(sb.ToString());

                dataList.AddRange(item.DataList);
            }
            this.gridData.DataSource = dataList;
            this.chartData.DataSource = expGridList;
            WaitMsg.Close();

        }

        void itemRmDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Radial-menu version of popDelete_ItemClick. It closes the menu first.
            this.radialMenu1.Collapse(false);
            int handle = this.viewExp.FocusedRowHandle;
            if (handle < 0)
                return;

            var row = this.viewExp.GetRow(handle) as ExpEntity;
            if (row == null)
                return;

            var list = this.gridExp.DataSource as List<ExpEntity>;
            if (list == null || list.Count == 0)
                return;
            this.viewExp.BeginDataUpdate();
            try
            {
                list.Remove(row);
            }
            finally { }
            this.viewExp.EndDataUpdate();
        }

        void itemRmSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Radial-menu version of popSelectAll_ItemClick.
            this.radialMenu1.Collapse(false);
            var list = this.gridExp.DataSource as List<ExpEntity>;
            if (list == null || list.Count == 0)
                return;
            this.viewExp.BeginDataUpdate();
            foreach (var item in list)
            {
                item.Selected = true;
            }
            this.viewExp.EndDataUpdate();
        }

        /// <summary>
        /// Same all-or-nothing lookup and append as btnExponentManage_Click, started from the
        /// radial menu.
        /// </summary>
        void itemRmAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.radialMenu1.Collapse(false);

            using (var frm = new FrmFindExponent())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                var codeList = frm.SelectList;
                if (codeList == null || codeList.Count == 0)
                    return;

                var expList = new List<ExpEntity>();
                ExpEntity exp = null;
                Exception err;
                foreach (var item in codeList)
                {
                    if (!ExpDataStore.GetExpInfo(item, out exp, out err))
                    {
                        DXMessage.Error("获取指数信息失败失败");
                        return;
                    }
                    expList.Add(exp);
                }
                List<ExpEntity> list = this.gridExp.DataSource as List<ExpEntity>;
                this.viewExp.BeginDataUpdate();
                if (list != null)
                {
                    list.AddRange(expList);
                }
                else
                {
                    this.gridExp.DataSource = expList;
                }
                this.viewExp.EndDataUpdate();
            }
        }

        /// <summary>
        /// Same flow as itemRmAdd_ItemClick, started from the entry popup.
        /// </summary>
        void itemPopAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.radialMenu1.Collapse(false);

            using (var frm = new FrmFindExponent())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                var codeList = frm.SelectList;
                if (codeList == null || codeList.Count == 0)
                    return;

                var expList = new List<ExpEntity>();
                ExpEntity exp = null;
                Exception err;
                foreach (var item in codeList)
                {
                    if (!ExpDataStore.GetExpInfo(item, out exp, out err))
                    {
                        DXMessage.Error("获取指数信息失败失败");
                        return;
                    }
                    expList.Add(exp);
                }
                List<ExpEntity> list = this.gridExp.DataSource as List<ExpEntity>;
                this.viewExp.BeginDataUpdate();
                if (list != null)
                {
                    list.AddRange(expList);
                }
                else
                {
                    this.gridExp.DataSource = expList;
                }
                this.viewExp.EndDataUpdate();
            }
        }

        /// <summary>
        /// Unlike the computations, this dialog receives the focused entry itself rather than a
        /// copy, and its result is not added to the list.
        /// </summary>
        void itemRmSum_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.radialMenu1.Collapse(false);
            if (this.viewExp.FocusedRowHandle < 0)
                return;
            var exp = this.viewExp.GetRow(this.viewExp.FocusedRowHandle) as ExpEntity;
            if (exp == null) return;

            using (var frm = new FrmExpSum())
            {
                frm.Exp = exp;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same as itemRmSum_ItemClick, with FrmRmReplace given the focused entry itself rather
        /// than a copy.
        /// </summary>
        void itemRmReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.radialMenu1.Collapse(false);
            if (this.viewExp.FocusedRowHandle < 0)
                return;
            var exp = this.viewExp.GetRow(this.viewExp.FocusedRowHandle) as ExpEntity;
            if (exp == null) return;

            using (var frm = new FrmRmReplace())
            {
                frm.Exp = exp;
                frm.ShowDialog();
            }
        }
        #endregion

        #region 报表列表菜单
        void itemDGSum_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sums the selected cells of the gridData pivot whose values are decimal. Other values
            // are skipped, and an empty pivot shows a message. GetCellInfo takes the column index
            // first. Example: selected cells 1.5 and 2 plus one selected non-decimal cell give
            // 3.5.
            var rows = this.gridData.Cells.RowCount;
            var cols = this.gridData.Cells.ColumnCount;
            if (rows == 0 || cols == 0)
            {
                DXMessage.Info("没有选中数据");
                return;
            }
            decimal sum = 0;
            PivotCellEventArgs info = null;
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    info = this.gridData.Cells.GetCellInfo(j, i);
                    if (info != null && info.Selected && info.Value is decimal)
                    {
                        sum += (decimal)info.Value;
                    }
                }
            }
            using (var frm = new FrmDGSum())
            {
                frm.Value = sum;
                frm.ShowDialog();
            }
        }

        void itemDGReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Copies the selected pivot cells to the clipboard in the pivot grid's own format.
                this.gridData.Cells.CopySelectionToClipboard();
            }
            finally { }
        }

        /// <summary>
        /// Same copy-then-append flow as the Do* computations, with FrmConstantCompute editing the
        /// copy. Here, though, a missing focused row returns silently instead of showing a message.
        /// </summary>
        void itemRmCSCompute_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.radialMenu1.Collapse(false);
            var expList = this.gridExp.DataSource as List<ExpEntity>;
            if (expList == null) return;
            if (this.viewExp.FocusedRowHandle < 0)
                return;

            var row = this.viewExp.GetRow(this.viewExp.FocusedRowHandle) as ExpEntity;
            if (row == null) return;

            var newExp = row.Copy();
            using (var frm = new FrmConstantCompute())
            {
                frm.Exp = newExp;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AddExtendExp(newExp);
                }
            }
        }

        void gridData_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-clicking the pivot opens popDataGrid, whose sum and copy items act on the
                // current cell selection.
                this.popDataGrid.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }
        #endregion

        /// <summary>
        /// Adds two constant lines on the Y axis at the given values, named so the legend shows
        /// them. The method never clears existing lines, so callers clear first to avoid stacking
        /// duplicates.
        /// </summary>
        void CreateMaxMinLine(decimal max, decimal min)
        {
            var diag = this.chartData.Diagram as XYDiagram;
            if (diag == null) return;

            ConstantLine maxLine = new ConstantLine();
            maxLine.AxisValue = max;
            maxLine.LegendText = "最大值";
            maxLine.Name = "最大值";
            diag.AxisY.ConstantLines.Add(maxLine);

            ConstantLine minLine = new ConstantLine();
            minLine.AxisValue = min;
            minLine.LegendText = "最小值";
            minLine.Name = "最小值";
            diag.AxisY.ConstantLines.Add(minLine);

        }

        void btnMax_CheckedChanged(object sender, EventArgs e)
        {
            ResetMaxMin();
        }

        /// <summary>
        /// Redraws the max/min lines from the fetched values when btnMax is checked, and removes
        /// them when it is not. Both branches clear all Y-axis constant lines, not only these two.
        /// Nothing happens without data or without an XY diagram, such as a pie view. Example:
        /// values 3, 7 and 5 give lines at 7 and 3.
        /// </summary>
        void ResetMaxMin()
        {
            var dataList = this.gridData.DataSource as List<ExpData>;
            if (dataList == null || dataList.Count == 0) return;
            if (!(this.chartData.Diagram is XYDiagram)) return;
            var diag = this.chartData.Diagram as XYDiagram;

            if (!btnMax.Checked)
            {
                diag.AxisY.ConstantLines.Clear();
            }
            else
            {
                decimal max = dataList.Max(x => x.Value);
                decimal min = dataList.Min(x => x.Value);
                diag.AxisY.ConstantLines.Clear();
                CreateMaxMinLine(max, min);
            }
        }

        string SubTitle
        {
            get { return this.subTitle; }
            set { this.subTitle = value; }
        }

        DevExpress.XtraCharts.ChartTitle RootTitle
        {
            get { return this.rootTitle; }
            set { this.rootTitle = value; }
        }

        void btnTitle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Creates the footer title on the first call and adds it to the chart; later calls only
        /// rewrite its text, so the title never appears twice. Example: SubTitle "X" gives
        /// TITLE_BASE followed by ",X", and a blank SubTitle gives TITLE_BASE alone.
        /// </summary>
        void ResetTitle()
        {
            string title = string.IsNullOrWhiteSpace(this.SubTitle) ? "" : "," + this.SubTitle;
            if (this.RootTitle == null)
            {
                this.RootTitle = new DevExpress.XtraCharts.ChartTitle();
                // Far alignment docked at the bottom places the text in the chart's lower right
                // corner for left-to-right layouts.
                this.RootTitle.Alignment = System.Drawing.StringAlignment.Far;
                this.RootTitle.Dock = ChartTitleDockStyle.Bottom;
                this.RootTitle.Font = new System.Drawing.Font("Tahoma", 10F);
                this.RootTitle.TextColor = System.Drawing.Color.Red;
                this.RootTitle.Text = TITLE_BASE + title;
                this.chartData.Titles.Add(RootTitle);
            }
            else
            {
                this.RootTitle.Text = TITLE_BASE + title;
            }
        }
    }
}
