/*
 * Exports the grid data and the chart, manages the exponent list held in gridExp, loads the
 * treeData category tree lazily from ExpDataStore, and starts data reloads. Every exponent
 * operation reads and changes the same List<ExpEntity> instance held in gridExp.DataSource,
 * wrapping changes in viewExp.BeginDataUpdate/EndDataUpdate. The dic dictionary maps sort codes to
 * tree nodes. BindingTreeData fills it, and both FocusTreeNode overloads search it.
 * OnTabChart_SelectedPageChanged sets btnExport.Text, and DoExportData uses that text to decide
 * between data export and chart export.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Wizard;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Model;
using CydaRo.Win.Solvenix.UIService.Forms;
using CydaRo.Win.Controls.Invoke;
using CydaRo.Win.Controls.XtraGridExcel;

using System.Diagnostics;
using CydaRo.Utils;
using CydaRo.Win.Solvenix.UIService.Util;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using CydaRo.Win.Solvenix.UIService.Properties;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    public partial class DataUserControl : HandleControlBase
    {
        /// <summary>
        /// 导出文件
        /// </summary>
        private void DoExportData()
        {
            // expList is null when gridExp holds no List<ExpEntity>. It is passed unchanged to
            // every ExcelHelper.Export call below.
            List<ExpEntity> expList = gridExp.DataSource as List<ExpEntity>;
            // These four flags are copied from the dialog further down. The if/else chain tests
            // them in this order: new file, sheet in an existing file, active ExcelExp sheet, new
            // ExcelExp sheet. The first flag that is true wins.
            var IsXlsSheet = false;
            var IsXlsNewSheet = false;
            var IsNewFile = false;
            var IsNewSheet = false;
            if (gridData.DataSource == null)
            {
                DXMessage.Info("没有数据");
                return;
            }
            // The branch depends on the button text set by OnTabChart_SelectedPageChanged: the
            // data page gives "导出数据" and any other page gives "导出图形".
            if (btnExport.Text == "导出数据")
            {
                using (FrmExportDataImage fm = new FrmExportDataImage())
                {
                    if (fm.ShowDialog() != DialogResult.OK) return;
                    var exps = fm.ExpList;
                    // When only the image is chosen, the chart is written straight to an image
                    // file and the method returns without any Excel export.
                    if (fm.HasImage && !fm.HasData)
                    {
                        using (var sfd = new SaveFileDialog())
                        {
                            sfd.Filter = "图片文件|*.png;*.jpg;*.bmp";
                            sfd.DefaultExt = "png";
                            if (sfd.ShowDialog() == DialogResult.OK)
                            {
                                // The Resources.水印 image is set as the default pane's background
                                // only for the duration of the export and is cleared afterwards,
                                // so the chart on screen does not keep it. Non-XY diagrams are
                                // exported without it.
                                var xyDiagram = chartData.Diagram as XYDiagram;
                                if (xyDiagram != null && xyDiagram.DefaultPane != null)
                                {
                                    xyDiagram.DefaultPane.BackImage.Image = Resources.水印;
                                }
                                var fi = new FileInfo(sfd.FileName);
                                // The format comes from the extension, compared in upper case. For
                                // example "a.JPG" gives Jpeg, while ".bmp", any other extension or
                                // no extension falls through to Bmp. Because DefaultExt is "png",
                                // a typed name without an extension gets ".png".
                                if (fi.Extension.ToUpper() == ".PNG") this.chartData.ExportToImage(sfd.FileName, ImageFormat.Png);
                                else if (fi.Extension.ToUpper() == ".JPG") this.chartData.ExportToImage(sfd.FileName, ImageFormat.Jpeg);
                                else this.chartData.ExportToImage(sfd.FileName, ImageFormat.Bmp);

                                if (xyDiagram != null && xyDiagram.DefaultPane != null)
                                {
                                    xyDiagram.DefaultPane.BackImage.Image = null;
                                }
                            }
                        }
                        return;
                    }

                    IsXlsSheet = fm.IsXlsSheet;
                    IsXlsNewSheet = fm.IsXlsNewSheet;
                    IsNewFile = fm.IsNewFile;
                    IsNewSheet = fm.IsNewSheet;
                    // image stays null when no chart image was requested. ExcelHelper.Export
                    // receives it either way.
                    string image = null;
                    if (fm.HasImage)
                    {
                        var xyDiagram = chartData.Diagram as XYDiagram;
                        if (xyDiagram != null && xyDiagram.DefaultPane != null)
                        {
                            xyDiagram.DefaultPane.BackImage.Image = Resources.水印;
                        }
                        // The temporary PNG path is AppTempPath with a 32-hex-digit GUID (the "N"
                        // format has no hyphens) appended directly, so AppTempPath must already
                        // end with a directory separator.
                        image = (AppStatic.AppTempPath + Guid.NewGuid().ToString("N")) + ".png";
                        this.chartData.ExportToImage(image, ImageFormat.Png);
                        if (xyDiagram != null && xyDiagram.DefaultPane != null)
                        {
                            xyDiagram.DefaultPane.BackImage.Image = null;
                        }
                    }

                    string path = null;
                    // A new file is picked with SaveFileDialog. An existing file (the new-sheet
                    // case) is picked with OpenFileDialog, so it must already exist. Cancelling
                    // either dialog returns before WaitMsg is shown.
                    if (IsNewFile)
                    {
                        using (var sfd = new SaveFileDialog())
                        {
                            sfd.Filter = "Excel|*.xlsx";
                            if (sfd.ShowDialog() != DialogResult.OK) return;
                            path = sfd.FileName;
                        }
                        // WaitMsg is shown over the containing form while the export runs and is
                        // closed after the call returns.
                        WaitMsg.Show(this.FindForm());
                        ExcelHelper.Export(expList, exps, path, gridData, gf_ExpDate, gf_ExpName, image);
                        WaitMsg.Close();
                    }
                    else if (IsNewSheet)
                    {
                        using (var ofd = new OpenFileDialog())
                        {
                            ofd.Filter = "Excel|*.xlsx";
                            if (ofd.ShowDialog() != DialogResult.OK) return;
                            path = ofd.FileName;
                        }
                        WaitMsg.Show(this.FindForm());
                        ExcelHelper.Export(expList, exps, path, gridData, gf_ExpDate, gf_ExpName, image);
                        WaitMsg.Close();
                    }
                    else if (IsXlsSheet)
                    {
                        // The two ExcelExp branches show no wait message. When no sheet is
                        // returned, nothing is exported and no message is shown.
                        var sheet = ExcelExp.GetActiveSheet();
                        if (sheet != null)
                        {
                            // This overload also takes ExcelExp.GetSelectPosition(), the current
                            // selection in the active sheet.
                            ExcelHelper.Export(expList, exps, ExcelExp.GetSelectPosition(), sheet, gridData, gf_ExpDate, gf_ExpName, image);
                        }
                    }
                    else if (IsXlsNewSheet)
                    {
                        var sheet = ExcelExp.CreateSheet();
                        if (sheet != null)
                        {
                            ExcelHelper.Export(expList, exps, sheet, gridData, gf_ExpDate, gf_ExpName, image);
                        }
                    }
                }

            }
            else if (btnExport.Text == "导出图形")
            {
                using (FrmExportImage exp = new FrmExportImage())
                {
                    if (exp.ShowDialog() != DialogResult.OK) return;
                    // IsImage chooses an image file. Otherwise the chart is exported into an Excel
                    // file.
                    if (exp.IsImage)
                    {
                        using (var sfd = new SaveFileDialog())
                        {
                            sfd.Filter = "图片文件|*.png;*.jpg;*.bmp";
                            sfd.DefaultExt = "png";
                            if (sfd.ShowDialog() != DialogResult.OK) return;
                            var xyDiagram = chartData.Diagram as XYDiagram;
                            if (xyDiagram != null && xyDiagram.DefaultPane != null)
                            {
                                xyDiagram.DefaultPane.BackImage.Image = Resources.水印;
                            }
                            var fi = new FileInfo(sfd.FileName);
                            if (fi.Extension.ToUpper() == ".PNG") this.chartData.ExportToImage(sfd.FileName, ImageFormat.Png);
                            else if (fi.Extension.ToUpper() == ".JPG") this.chartData.ExportToImage(sfd.FileName, ImageFormat.Jpeg);
                            else this.chartData.ExportToImage(sfd.FileName, ImageFormat.Bmp);
                            if (xyDiagram != null && xyDiagram.DefaultPane != null)
                            {
                                xyDiagram.DefaultPane.BackImage.Image = null;
                            }
                            // Process.Start with a file path opens the file in the application
                            // associated with its type. Any exception from it is swallowed, so a
                            // failed open is silent.
                            if (DXMessage.Show("是否打开导出的文件？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                try
                                {
                                    System.Diagnostics.Process.Start(sfd.FileName);
                                }
                                catch { }
                            }
                        }
                    }
                    else
                    {
                        using (var sfd = new SaveFileDialog())
                        {
                            // The filter offers both Excel formats. An ".XLS" extension in any
                            // case uses ExportToXls, and every other name, including one defaulted
                            // to ".xlsx", uses ExportToXlsx.
                            sfd.Filter = "Excel文件|*.xls;*.xlsx";
                            sfd.DefaultExt = "xlsx";
                            if (sfd.ShowDialog() != DialogResult.OK) return;
                            var xyDiagram = chartData.Diagram as XYDiagram;
                            if (xyDiagram != null && xyDiagram.DefaultPane != null)
                            {
                                xyDiagram.DefaultPane.BackImage.Image = Resources.水印;
                            }
                            var fi = new FileInfo(sfd.FileName);
                            if (fi.Extension.ToUpper() == ".XLS")
                            {
                                this.chartData.ExportToXls(sfd.FileName);
                            }
                            else
                            {
                                this.chartData.ExportToXlsx(sfd.FileName);
                            }
                            if (xyDiagram != null && xyDiagram.DefaultPane != null)
                            {
                                xyDiagram.DefaultPane.BackImage.Image = null;
                            }
                            if (DXMessage.Show("是否打开导出的文件？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                try
                                {
                                    System.Diagnostics.Process.Start(sfd.FileName);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
        }

        //页签数据编辑树点击
        private void treeData_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click opens popTree. Control.MousePosition is in screen coordinates,
            // which is where ShowPopup places the menu.
            if (e.Button == MouseButtons.Right)
            {
                popTree.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        //添加指数
        private void btnExponentManage_Click(object sender, EventArgs e)
        {
            using (FrmFindExponent ff = new FrmFindExponent())
            {
                // The dialog receives this control through DataUC. SelectList holds the chosen
                // sort codes.
                ff.DataUC = this;
                if (ff.ShowDialog() != DialogResult.OK) return;
                var list = ff.SelectList;
                if (list == null || list.Count == 0) return;
                var infoList = new List<ExpEntity>();
                ExpEntity entity;
                Exception err;
                // Each sort code is resolved through ExpDataStore.GetExpInfo. The first failure
                // shows an error and returns, discarding infoList, so either all chosen exponents
                // are added or none are.
                foreach (string sortCode in list)
                {
                    if (!ExpDataStore.GetExpInfo(sortCode, out entity, out err))
                    {
                        DXMessage.Error("获取指数信息失败失败");
                        return;
                    }
                    infoList.Add(entity);
                }

                // An existing list is extended in place, so the grid keeps the same instance.
                // Otherwise infoList becomes the data source. Codes already in the grid are not
                // filtered, so adding one twice gives two rows.
                List<ExpEntity> exList = gridExp.DataSource as List<ExpEntity>;
                viewExp.BeginDataUpdate();
                if (exList != null)
                {
                    exList.AddRange(infoList);
                }
                else
                {
                    gridExp.DataSource = infoList;
                }
                viewExp.EndDataUpdate();
            }
        }

        //指数自定义
        private void btnCustomOption_Click(object sender, EventArgs e)
        {
            // The radial menu is collapsed before the modal dialog opens.
            radialMenu1.Collapse(false);
            using (FrmTempletList fm = new FrmTempletList())
            {
                if (fm.ShowDialog() != DialogResult.OK) return;
                var expList = gridExp.DataSource as List<ExpEntity>;
                if (expList == null) expList = new List<ExpEntity>();
                viewExp.BeginDataUpdate();
                // With IsAdd the template exponents are appended. Otherwise the grid's list is
                // replaced by fm.ExpList. The data source is reassigned in both cases.
                if (fm.IsAdd) expList.AddRange(fm.ExpList);
                else
                {
                    expList = fm.ExpList;
                }
                gridExp.DataSource = expList;
                viewExp.EndDataUpdate();
            }
        }

        /// <summary>
        /// 图表设置
        /// </summary>
        private void btnChartSetting_Click(object sender, EventArgs e)
        {
            // The wizard works on chartData directly. The dialog result is not checked.
            var wizard = new ChartWizard(chartData);
            wizard.ShowDialog();
        }

        /// <summary>
        /// 频度选项
        /// </summary>
        private void OnDateOptionClick(object sender, EventArgs e)
        {
            radialMenu1.Collapse(false);
            using (FrmCalendarSetting fm = new FrmCalendarSetting())
            {
                // After the calendar settings are accepted, data is reloaded only when at least
                // one exponent is listed.
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    var expList = gridExp.DataSource as List<ExpEntity>;
                    if (expList == null || expList.Count == 0) return;
                    GetData(true);
                }
            }
        }

        private void barManager1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // One handler serves every bar item. It picks one of four compute actions by comparing
            // the clicked item's reference, and any other item does nothing.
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

        /// <summary>
        /// 数据页签处切换
        /// </summary>
        private void OnTabChart_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The data page switches export to data and hides chart settings. Every other page
            // switches export to the chart and shows the settings button.
            if (object.ReferenceEquals(e.Page, pageData))
            {
                btnExport.Text = "导出数据";
                btnChartSetting.Visible = false;
            }
            else
            {
                btnExport.Text = "导出图形";
                btnChartSetting.Visible = true;
            }
        }

        protected internal override void RaiseLoadInit()
        {
            // The tree is rebuilt from the root level for CommandKey.
            base.RaiseLoadInit();
            treeData.Nodes.Clear();
            BindingTreeData(null);
            // With AlwaysShowZeroLevel off, the Y range can follow the data instead of being
            // stretched to include zero.
            if (chartData.Diagram is XYDiagram)
            {
                (chartData.Diagram as XYDiagram).AxisY.WholeRange.AlwaysShowZeroLevel = false;
            }
        }

        //数据加载
        private void BindingTreeData(TreeListNode node)
        {
            // With a null node, dic and the tree are cleared and the top level is loaded for
            // CommandKey. Otherwise only the children of node are loaded, using its Tag as the
            // code. On failure an error is shown, and in the root case the tree is left empty.
            DataTable dt = null;
            Exception err;
            if (node == null)
            {
                dic.Clear();
                treeData.Nodes.Clear();
                if (!ExpDataStore.GetExpDataTree(CommandKey, out dt, out err))
                {
                    DXMessage.Error(err);
                    return;
                }
            }
            else
            {
                // A node without a Tag has no code to query, so nothing is loaded.
                if (node.Tag == null) return;
                if (!ExpDataStore.GetExpDataTree(node.Tag.ToString(), out dt, out err))
                {
                    DXMessage.Error(err);
                    return;
                }
            }
            string sortCode = null;
            string sortName = null;
            var isEnd = false;
            TreeListNode currNode = null;
            // Each row becomes a node whose values are name, code and end flag, in that column
            // order. EndFlag is cast directly to bool.
            foreach (DataRow dr in dt.Rows)
            {
                sortCode = dr.ToPure("ExpSortCode");
                sortName = dr.ToPure("ExpSortName");
                isEnd = (bool)dr["EndFlag"];
                object[] obj = new object[] { sortName, sortCode, isEnd };
                currNode = treeData.AppendNode(obj, node);
                // Only the first node for a code is stored in dic. A later duplicate is still
                // added to the tree but cannot be found through dic.
                if (!dic.ContainsKey(sortCode))
                {
                    dic.Add(sortCode, currNode);
                }
                currNode.Tag = sortCode;
                // Nodes that are not leaves are marked as having children before any are loaded,
                // so the tree shows an expand button for them. Image index 1 marks a leaf and 0
                // marks an inner node.
                currNode.HasChildren = !isEnd;
                if (isEnd)
                {
                    currNode.ImageIndex = currNode.StateImageIndex = currNode.SelectImageIndex = 1;
                }
                else
                {
                    currNode.ImageIndex = currNode.StateImageIndex = currNode.SelectImageIndex = 0;
                }
            }

        }

        public override void FocusKey()
        {
            // Reloading from the root discards every child level loaded so far, together with its
            // dic entries.
            BindingTreeData(null);
        }

        //定位节点
        public void FocusTreeNode()
        {
            // The key is read as codes of three characters per level. For "001002003" the loop
            // looks up "001", then "001002", then "001002003", expanding and selecting each node
            // found.
            treeData.CollapseAll();
            string key = CommandKey;
            if (string.IsNullOrWhiteSpace(key)) return;
            treeData.OptionsSelection.MultiSelect = false;
            string sortKey = null;
            int length = 1;
            if (key.Length >= (length) * 3)
            {
                sortKey = key.Substring(0, (length) * 3);
                TreeListNode node = null;
                node = dic.ContainsKey(sortKey) ? dic[sortKey] : null;
                // The walk stops at the first prefix missing from dic, which includes levels not
                // loaded yet, or when the key has no further full three-character step. For
                // example, an eight-character key stops after "001002".
                while (node != null)
                {
                    node.Expanded = true;
                    node.Selected = true;
                    length++;
                    if (key.Length >= (length) * 3)
                    {
                        sortKey = key.Substring(0, (length) * 3);
                        node = dic.ContainsKey(sortKey) ? dic[sortKey] : null;
                    }
                    else
                    {
                        node = null;
                    }
                }
            }
            // Multi-select is always set back to true on this path, whatever it was before the
            // call.
            treeData.OptionsSelection.MultiSelect = true;
        }

        //根据树属性取值然后判定节点定位：txt 是指数编码，逐级展开编码是其前缀的节点
        internal void FocusTreeNode(string txt)
        {
            // Unlike the overload without a parameter, this one does not assume three-character
            // codes. It matches any stored code that is a prefix of txt.
            treeData.CollapseAll();
            string text = txt;
            if (string.IsNullOrWhiteSpace(text)) return;
            treeData.OptionsSelection.MultiSelect = false;
            //查询第一节点
            TreeListNode node = dic.Values.Where(m => text.StartsWith((string)m.Tag)).FirstOrDefault();

            while (node != null)
            {
                node.Expanded = true;
                node.Selected = true;
                // The walk descends into the first child whose code is a prefix of txt and ends
                // when no child matches.
                node = node.Nodes.Where(m => text.StartsWith((string)m.Tag)).FirstOrDefault();
            }
            treeData.OptionsSelection.MultiSelect = true;
        }

        protected override void RaiseLoad()
        {
            base.RaiseLoad();
            // ExpandTreeFirstNodeList runs on treeData after the base load.
            ExpandTreeFirstNodeList(treeData);
        }

        //简易计算
        private void DoRateCompute()
        {
            radialMenu1.Collapse(false);
            // DoRateCompute, DoChangeCompute, DoRateBack and DoRateSetting share this pattern.
            // Each needs a focused row that is an ExpEntity and gives its dialog a copy from
            // ExpEntity.Copy, not the row itself. Only an OK result adds that copy through
            // AddExtendExp.
            if (viewExp.FocusedRowHandle < 0)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            var selExp = viewExp.GetFocusedRow() as ExpEntity;
            if (selExp == null)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            List<ExpEntity> exps = gridExp.DataSource as List<ExpEntity>;
            if (exps == null) return;
            ExpEntity exp = selExp.Copy();
            using (FrmRateCompute fm = new FrmRateCompute())
            {
                fm.Exp = exp;
                // This dialog, unlike the other three, also receives the full exponent list as
                // ExpSource.
                fm.ExpSource = exps;
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    AddExtendExp(exp);
                }
            }
        }

        //变动计算
        private void DoChangeCompute()
        {
            radialMenu1.Collapse(false);
            if (viewExp.FocusedRowHandle < 0)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            var selExp = viewExp.GetFocusedRow() as ExpEntity;
            if (selExp == null)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            List<ExpEntity> exps = gridExp.DataSource as List<ExpEntity>;
            if (exps == null) return;
            ExpEntity exp = selExp.Copy();
            using (FrmChangeCompute fm = new FrmChangeCompute())
            {
                fm.Exp = exp;
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    AddExtendExp(exp);
                }
            }
        }

        //指数背折算
        private void DoRateBack()
        {
            radialMenu1.Collapse(false);
            if (viewExp.FocusedRowHandle < 0)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            var selExp = viewExp.GetFocusedRow() as ExpEntity;
            if (selExp == null)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            List<ExpEntity> exps = gridExp.DataSource as List<ExpEntity>;
            if (exps == null) return;
            ExpEntity exp = selExp.Copy();
            using (FrmRateBack fm = new FrmRateBack())
            {
                fm.Exp = exp;
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    AddExtendExp(exp);
                }
            }
        }

        private void DoRateSetting()
        {
            radialMenu1.Collapse(false);
            if (viewExp.FocusedRowHandle < 0)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            var selExp = viewExp.GetFocusedRow() as ExpEntity;
            if (selExp == null)
            {
                DXMessage.Info("请选择进行设置的指数");
                return;
            }
            List<ExpEntity> exps = gridExp.DataSource as List<ExpEntity>;
            if (exps == null) return;
            ExpEntity exp = selExp.Copy();
            using (FrmRateSetting fm = new FrmRateSetting())
            {
                fm.Exp = exp;
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    AddExtendExp(exp);
                }
            }
        }

        //设置延生后字段
        private void AddExtendExp(ExpEntity exp)
        {
            radialMenu1.HidePopup();
            List<ExpEntity> exps = gridExp.DataSource as List<ExpEntity>;
            int i = 1;
            // The suffix is appended to the already extended name. If "A" exists the name becomes
            // "A-1". If "A-1" exists too it becomes "A-1-2", and so on, until ContainExpName finds
            // no match.
            while (ContainExpName(exp.ExpName))
            {
                exp.ExpName = exp.ExpName + "-" + i.ToString();
                i++;
            }
            viewExp.BeginDataUpdate();
            // The new entry goes into the same list instance, so the grid shows it after
            // EndDataUpdate.
            exps.Add(exp);
            viewExp.EndDataUpdate();
        }

        private bool ContainExpName(string name)
        {
            List<ExpEntity> exps = gridExp.DataSource as List<ExpEntity>;
            // The scan is linear and compares names exactly and case-sensitively.
            foreach (ExpEntity info in exps)
            {
                if (info.ExpName == name) return true;
            }
            return false;
        }

        //删除指数
        private void btnDelExponent_Click(object sender, EventArgs e)
        {
            var expList = gridExp.DataSource as List<ExpEntity>;

            if (expList == null || expList.Count == 0) return;
            viewExp.BeginDataUpdate();

            // Rows are removed from the end so that RemoveAt does not shift indices not yet
            // visited. For example, with rows 1 and 2 of 4 selected, i=3 is kept, then i=2 and i=1
            // are removed.
            for (int i = expList.Count - 1; i >= 0; i--)
            {
                if (expList[i].Selected)
                    expList.RemoveAt(i);
            }
            viewExp.EndDataUpdate();
        }

        private void btnGetData_Click(object sender, EventArgs e)
        {
            GetData(false);
        }

        private void GetData(bool forceRefresh)
        {
            // The exponent data is fetched first and the chart data second, both while WaitMsg is
            // shown over the containing form.
            WaitMsg.Show(this.FindForm());
            GetExpData();
            GetChartData();
            WaitMsg.Close();
        }
    }
}
