/*
 * Feeds the grids, the chart and the context and radial menus of the indicator data view, all
 * around the list of ExpEntity objects bound to gridExp. Adding, deleting, renaming and selecting
 * entries change that bound list in place, inside BeginDataUpdate/EndDataUpdate so the grid
 * redraws once. GetExpData loads each selected entry, keeps a windowed slice in its TmpData and
 * fills the data grid. GetChartData then reads those TmpData slices to build the chart rows, so it
 * must run after GetExpData to see current data. Other menu items hand the focused entity to
 * dialogs, total selected pivot cells or copy them to the clipboard.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using CydaRo.Utils;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Model;
using CydaRo.Win.Solvenix.UIService.Forms;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    public partial class DataUserControl : HandleControlBase
    {
        #region Private

        #region 获取指数基本信息，用于图表和表格控件显示

        /// <summary>
        /// Rebuilds the data grid from every entry whose Selected flag is set, and charges each
        /// capped query against the per-code quota kept by DataInfoStore.
        /// </summary>
        private void GetExpData()
        {
            List<ExpEntity> expList = gridExp.DataSource as List<ExpEntity>;
            int queryCount = 0;
            StringBuilder strTmp = new StringBuilder();
            List<ExpData> dataTmp = null;
            List<ExpData> gridDataList = new List<ExpData>();
            foreach (ExpEntity item in expList)
            {
                if (!item.Selected) continue;
                // Refreshes the entry before its DataList is read for the label and the slice
                // below.
                item.RefreshData(true);
                // Start of the date window: today's date minus the number of months the store
                // holds for this code. For example, a value of 6 keeps only points dated on or
                // after the same day six months ago.
                DateTime dtLimit = DateTime.Now.Date.AddMonths(-Convert.ToInt32(DataInfoStore.GetQueryMonth(item.ExpCode)) * 1);
                // Remaining number of points this code may still return; zero or less skips the
                // entry entirely, with no label or grid rows.
                queryCount = Convert.ToInt32(DataInfoStore.GetQueryCount(item.ExpCode));
                if (queryCount <= 0) continue;
                strTmp = new StringBuilder();
                strTmp.Length = 0;
                // Builds the multi-line description shown for the entry: name, source, frequency,
                // unit and date range, one per line.
                strTmp.Append("指标名称：");
                strTmp.Append(item.ExpName);
                strTmp.Append("\r\n");
                strTmp.Append("数据来源：");
                strTmp.Append(item.ExpSource);
                strTmp.Append("\r\n");
                strTmp.Append("频率：");
                // When a rate transform is attached, its RateName is shown as the frequency
                // instead of the raw ExpRate.
                if (item.ChangeRateOption == null)
                {
                    strTmp.Append(item.ExpRate);
                }
                else
                {
                    strTmp.Append(item.ChangeRateOption.RateName);
                }
                strTmp.Append("\r\n");
                strTmp.Append("单位：");
                strTmp.Append(item.ExpUnit);
                strTmp.Append("\r\n");
                strTmp.Append("数据区间：");
                // With an empty DataList both ends of the range are left blank, giving just the
                // separator.
                if (item.DataList.Count >0)
                {
                    if (item.DataList!=null)
                    {
                        strTmp.Append(item.DataList.Min(x => x.ExpDate).ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        strTmp.Append(DateTime.Now.Date.ToString("yyyy-MM-dd"));
                    }
                }
                strTmp.Append(" 至 ");
                if (item.DataList.Count > 0)
                {
                    if (item.DataList.Count > 0)
                    {
                        strTmp.Append(item.DataList.Max(x => x.ExpDate).ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        strTmp.Append(DateTime.Now.Date.ToString("yyyy-MM-dd"));
                    }  
                }
                // Only base indicators with a non-blank Key get the KEY line, set off by blank
                // lines.
                if (item.IsBaseExp && !string.IsNullOrWhiteSpace(item.Key))
                {
                    strTmp.Append("\r\n\r\n\r\nKEY:");
                    strTmp.Append(item.Key);
                }
                item.RefreshName(strTmp.ToString());
                // Newest points first within the window, cut to the remaining count. For example,
                // with 10 points in the window and a count of 3, only the 3 latest dates are kept.
                dataTmp = (from x in item.DataList where x.ExpDate >= dtLimit orderby x.ExpDate descending select x).Take(queryCount).ToList();
                // GetChartData reads this slice later, so the chart shows exactly what the grid
                // shows.
                item.TmpData = dataTmp;
                gridDataList.AddRange(dataTmp);
                // int.MaxValue stands for no cap and is not counted. Otherwise the points shown are
                // added to the period's used count (DataInfoStore.SetQueryCount), so later queries
                // take at most what remains until the period restarts after limitday days.
                if (queryCount != int.MaxValue) DataInfoStore.SetQueryCount(item.ExpCode, dataTmp.Count);
            }
            // The grid receives the same ExpData objects as the TmpData slices, not copies.
            gridData.DataSource = gridDataList;
            ResetMaxMin();
        }

        /// <summary>
        /// Builds the chart rows from the TmpData slices that GetExpData left on each entry; an
        /// entry with no slice adds no series.
        /// </summary>
        private void GetChartData()
        {
            List<ExpEntity> expList = gridExp.DataSource as List<ExpEntity>;
            int queryCount = 0;
            List<ExpData> dataTmp = null;
            List<ExpData> list = new List<ExpData>();
            foreach (ExpEntity item in expList)
            {
                var exp = item;
                if (exp.TmpData == null || exp.TmpData.Count == 0)
                {
                    continue;
                }
                dataTmp = exp.TmpData;
                foreach (var x in dataTmp)
                {
                    // Copies each point under the entry's ExpName, which keys the row to that
                    // entry's series; only date, name and Value are carried.
                    list.Add(new ExpData { ExpDate = x.ExpDate, ExpName = exp.ExpName, Value = x.Value });
                }
            }

            // Second pass: adds an anchor point to derived series whose transform keeps the
            // source's rows.
            foreach (ExpEntity item in expList)
            {
                var exp = item;
                if (exp.TmpData == null)
                {
                    continue;
                }

                //绘制差值指数
                if (exp.ChangeRateOption == null) continue;
                // Applies only to difference, year-on-year, moving-average and multiplier
                // transforms whose DownRate is 变换可变 and whose source is an untransformed entry
                // with loaded data.
                if (exp.ChangeRateOption.Rate == EnumRate.一次差值 || exp.ChangeRateOption.Rate == EnumRate.同比 || exp.ChangeRateOption.Rate == EnumRate.移动平均 || exp.ChangeRateOption.Rate == EnumRate.乘数)
                {
                    if (exp.ChangeRateOption.DownRate != EnumDownRate.变换可变) continue;
                    if (exp.SourceEntity == null) continue;
                    if (exp.SourceEntity.TmpData == null) continue;
                    if (exp.SourceEntity.Rate != EnumRate.原始) continue;
                    // The source's earliest point is appended under the derived entry's name, with
                    // its Key and ExpValue. For example, if the source slice spans several months,
                    // its first-dated point joins the derived series.
                    var itemBase = exp.SourceEntity.TmpData.OrderBy(x => x.ExpDate).FirstOrDefault();
                    if (itemBase == null) continue;
                    list.Add(new ExpData {ExpDate=itemBase.ExpDate,ExpName=exp.ExpName,Key=exp.Key,ExpValue=itemBase.ExpValue,Value=itemBase.Value });
                }
            }
            // Bound only after both passes, so the chart sees the complete list at once.
            chartData.DataSource = list;
        }

        private List<ExpData> CopyDataList(List<ExpData> list,string name)
        {
            return null;
        }
        #endregion

        #region 控件事件处理

        /// <summary>
        /// 图表类型更改事件：具体类型从UserControl。Tag处获取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChartViewChangedChanged(object sender, EventArgs e)
        {
            // Senders that are not CheckButtonControl are ignored.
            CheckButtonControl f = sender as CheckButtonControl;
            if (f == null) return;
            // The handler also fires when a button is unchecked; returning then means only the
            // newly checked button rebuilds the chart.
            if (!f.Checked) return;
            // Buttons are matched by reference to choose the view type; any other checked button
            // does nothing.
            if (ReferenceEquals(f, btnLine))
            {
                CreateChartView(ViewType.Line);
            }
            else if (ReferenceEquals(f, btnBar))
            {
                CreateChartView(ViewType.Bar);
            }
            else if (ReferenceEquals(f, btnPoint))
            {
                CreateChartView(ViewType.Point);
            }
            else if (ReferenceEquals(f, btnPie))
            {
                CreateChartView(ViewType.Pie);
            }
        }
        /// <summary>
        /// 绘制指数名称图类型更改事件：更具图表类型更改图表类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLabel_CheckedChanged(object sender, EventArgs e)
        {
            CheckButtonControl f = sender as CheckButtonControl;
            if (f == null) return;
            // Nothing is rebuilt while the series template has no label object.
            if (chartData.SeriesTemplate.Label == null) return;
            // Rebuilds with whichever view button is checked, tested in the order line, bar,
            // point, pie; with none checked the chart is left as is.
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
        /// <summary>
        /// 绘制指数图例显示或隐藏切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLen_CheckedChanged(object sender, EventArgs e)
        {
            CheckButtonControl f = sender as CheckButtonControl;
            if (f == null) return;
            // The button state maps directly onto the legend's DefaultBoolean visibility.
            if (f.Checked) chartData.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            else chartData.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
        }
        #endregion

        #region 指数选择
        /// <summary>
        /// 查找指数，添加到指数列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // The dialog gets this control and the current search text; the using block disposes
            // it after SelectList has been read.
            using (FrmFindExponent frm = new FrmFindExponent())
            {
                frm.DataUC = this;
                frm.FindText = edtFindText.Text;
                if (frm.ShowDialog() != DialogResult.OK) return;
                AddExpList(frm.SelectList);
            }
        }

        /// <summary>
        /// Adds the indicators for the given codes, skipping codes already listed. Every code is
        /// fetched before the grid is touched, so one failed lookup shows an error and adds
        /// nothing.
        /// </summary>
        public void AddExpList(ICollection<string> codes)
        {
            if (codes == null || codes.Count == 0) return;
            List<ExpEntity> list = new List<ExpEntity>();
            ExpEntity item = new ExpEntity();
            Exception ex = null;
            foreach (var code in codes)
            {
                if (!ExpDataStore.GetExpInfo(code, out item, out ex))
                {
                    DXMessage.Error("获取指数信息失败失败");
                    return;
                }
                list.Add(item);
            }
            // When the grid has no list yet, a new one is created and bound below.
            var expList = gridExp.DataSource as List<ExpEntity>;
            if (expList == null)
            {
                expList = new List<ExpEntity>();
            }
            viewExp.BeginDataUpdate();
            foreach (var expTmp in list)
            {
                // The check also sees entries added earlier in this loop, so repeated codes
                // collapse. For example, with A and B listed and codes B, C, C, the result is A,
                // B, C.
                if (expList.Where(x => x.ExpCode == expTmp.ExpCode).Count() > 0) continue;
                expList.Add(expTmp);
            }
            gridExp.DataSource = expList;
            viewExp.EndDataUpdate();
        }

        #endregion

        #region 右键菜单
        /// <summary>
        /// 删除指数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void popDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A negative handle means no data row is focused.
            if (viewExp.FocusedRowHandle < 0) return;
            PopDeleteExpEntity();
        }
        /// <summary>
        /// 编辑指数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void popEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewExp.FocusedRowHandle < 0) return;
            // The focused row's entity is renamed in place; a cancelled dialog leaves the name
            // unchanged.
            ExpEntity exp = viewExp.GetRow(viewExp.FocusedRowHandle) as ExpEntity;
            if (exp == null) return;
            using (FrmEditExpName frm = new FrmEditExpName())
            {
                frm.ExpName = exp.ExpName;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    viewExp.BeginDataUpdate();
                    exp.ExpName = frm.ExpName;
                    viewExp.EndDataUpdate();
                }
            }
            
        }
        /// <summary>
        /// 选中全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void popSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Setting Selected on every entry makes all of them eligible for GetExpData, which
            // skips unselected entries.
            List<ExpEntity> expList = gridExp.DataSource as List<ExpEntity>;
            if (expList == null||expList.Count == 0) return;
            viewExp.BeginDataUpdate();
            foreach (ExpEntity item in expList)
            {
                item.Selected = true;
            }
            viewExp.EndDataUpdate();
        }
        /// <summary>
        /// 获取选中数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemPopGetData_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Loads only the focused entry, and only if its Selected flag is set. All of its
            // points go to the grid and chart, with no month window or count limit. TmpData and
            // the query count are left untouched.
            if (viewExp.FocusedRowHandle < 0) return;
            // The wait message is shown before loading and closed after both controls are bound.
            WaitMsg.Show(FindForm());
            ExpEntity item = viewExp.GetRow(viewExp.FocusedRowHandle) as ExpEntity;
            if (item == null) return;
            List<ExpData> gridDataList = new List<ExpData>();
            List<ExpData> list = new List<ExpData>(); ;
            List<ExpData> baseList = new List<ExpData>();
            List<ExpData> baseList1 = new List<ExpData>();
            var expList = new List<ExpEntity>();
            expList.Add(item);
            
            if (expList == null || expList.Count == 0) return;
            StringBuilder strTmp = new StringBuilder();
            List<ExpData> dataTmp = new List<ExpData>();
            foreach (ExpEntity exp in expList)
            {
                if (!exp.Selected) continue;
                exp.RefreshData(true);
                foreach (var expData in exp.DataList)
                {
                    // Chart rows are new objects tagged with the entry's ExpName; the grid below
                    // gets the DataList objects themselves.
                    dataTmp.Add(new ExpData { ExpDate=expData.ExpDate,ExpName=exp.ExpName,Value=expData.Value});
                }
                // Same label layout as GetExpData, without the KEY line.
                strTmp.Length = 0;
                strTmp.Append("指标名称：");
                strTmp.Append(exp.ExpName);
                strTmp.Append("\r\n");
                strTmp.Append("数据来源：");
                strTmp.Append(exp.ExpSource);
                strTmp.Append("\r\n");
                strTmp.Append("频率：");
                if (exp.ChangeRateOption == null)
                {
                    strTmp.Append(exp.ExpRate);
                }
                else
                {
                    strTmp.Append(exp.ChangeRateOption.RateName);
                }
                strTmp.Append("\r\n");
                strTmp.Append("单位：");
                strTmp.Append(exp.ExpUnit);
                strTmp.Append("\r\n");
                strTmp.Append("数据区间：");
                if (exp.DataList.Count > 0)
                {
                    strTmp.Append(exp.DataList.Min(x => x.ExpDate).ToString("yyyy-MM-dd"));
                }
                strTmp.Append(" 至 ");
                if (exp.DataList.Count > 0)
                {
                    strTmp.Append(exp.DataList.Max(x => x.ExpDate).ToString("yyyy-MM-dd"));
                }
                exp.RefreshName(strTmp.ToString());
                list.AddRange(exp.DataList);
            }
            gridData.DataSource = list;
            chartData.DataSource = dataTmp;
            WaitMsg.Close();
        }
        #endregion

        #region 指数菜单

        private void itemRmDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The radial menu is collapsed before the deletion runs.
            radialMenu1.Collapse(false);
            PopDeleteExpEntity();
        }

        /// <summary>
        /// 删除指数
        /// </summary>
        private void PopDeleteExpEntity()
        {
            // Removes every selected row, not just the focused one, but only when some row has
            // focus.
            if (viewExp.FocusedRowHandle < 0) return;
            int[] rows = viewExp.GetSelectedRows();
            if (rows == null || rows.Length == 0) return;
            List<ExpEntity> expRow = new List<ExpEntity>();
            ExpEntity item = null;
            // Handles are turned into entities before anything is removed, because removing items
            // from the bound list changes which entity a handle points to.
            foreach (int r in rows)
            {
                item = viewExp.GetRow(r) as ExpEntity;
                if (item != null)
                {
                    expRow.Add(item);
                }
            }
            if (expRow.Count == 0) return;
            var expList = gridExp.DataSource as List<ExpEntity>;
            viewExp.BeginDataUpdate();
            for (int i = expRow.Count - 1; i >= 0; i--)
            {
                item = expRow[i];
                // Removal is by reference from the bound list itself, so the grid's data source
                // keeps the same list object.
                expList.Remove(item);
            }
            viewExp.EndDataUpdate();
        }

        /// <summary>
        /// Same effect as the context-menu select-all, reached from the radial menu.
        /// </summary>
        private void itemRmSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            List<ExpEntity> expList = gridExp.DataSource as List<ExpEntity>;
            if (expList == null || expList.Count == 0) return;
            viewExp.BeginDataUpdate();
            foreach (ExpEntity item in expList)
            {
                item.Selected = true;
            }
            viewExp.EndDataUpdate();
        }

        private void itemRmAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            // Unlike btnFind, no search text is passed to the dialog.
            using (FrmFindExponent frm = new FrmFindExponent())
            {
                frm.DataUC = this;
                if (frm.ShowDialog() != DialogResult.OK) return;
                var codes=frm.SelectList;
                if (codes == null || codes.Count == 0) return;
                List<ExpEntity> list = new List<ExpEntity>();
                ExpEntity item = new ExpEntity();
                Exception ex = null;
                foreach (var code in codes)
                {
                    // Any failed lookup aborts the whole addition with an error, so no entity from
                    // this pick is added.
                    if (!ExpDataStore.GetExpInfo(code, out item, out ex))
                    {
                        DXMessage.Error("获取指数信息失败失败");
                        return;
                    }
                    list.Add(item);
                }
                var expList = gridExp.DataSource as List<ExpEntity>;
                viewExp.BeginDataUpdate();
                // Appends all fetched entities as they are; unlike AddExpList, codes already in
                // the list are added again. With no bound list, the fetched list itself becomes
                // the data source.
                if (expList != null)
                {
                    expList.AddRange(list);
                }
                else
                {
                    gridExp.DataSource = list;
                }
                viewExp.EndDataUpdate();
            }
        }

        private void itemPopAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            // Same flow as itemRmAdd except that the dialog is not given this control through
            // DataUC.
            using (FrmFindExponent frm = new FrmFindExponent())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                var codes = frm.SelectList;
                if (codes == null || codes.Count == 0) return;
                List<ExpEntity> list = new List<ExpEntity>();
                ExpEntity item = new ExpEntity();
                Exception ex = null;
                foreach (var code in codes)
                {
                    if (!ExpDataStore.GetExpInfo(code, out item, out ex))
                    {
                        DXMessage.Error("获取指数信息失败失败");
                        return;
                    }
                    list.Add(item);
                }
                var expList = gridExp.DataSource as List<ExpEntity>;
                viewExp.BeginDataUpdate();
                if (expList != null)
                {
                    expList.AddRange(list);
                }
                else
                {
                    gridExp.DataSource = list;
                }
                viewExp.EndDataUpdate();
            }
        }

        private void itemRmSum_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            if (viewExp.FocusedRowHandle < 0) return;
            // The dialog receives the focused entity object itself, so any change it makes applies
            // to the listed entry; its result is ignored.
            ExpEntity exp = viewExp.GetRow(viewExp.FocusedRowHandle) as ExpEntity;
            if (exp == null) return;
            using (FrmExpSum frm = new FrmExpSum())
            {
                frm.Exp = exp;
                frm.ShowDialog();
            }
        }
        private void itemRmReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            if (viewExp.FocusedRowHandle < 0) return;
            // As with the sum dialog, the focused entity object is passed directly and the dialog
            // result is not checked.
            ExpEntity exp = viewExp.GetRow(viewExp.FocusedRowHandle) as ExpEntity;
            if (exp == null) return;
            using (FrmRmReplace frm = new FrmRmReplace())
            {
                frm.Exp = exp;
                frm.ShowDialog();
            }
        }
        #endregion

        #region 数据菜单
        /// <summary>
        /// 数据统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemDGSum_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The message appears only when the pivot grid has no cells at all; cells that exist
            // but are unselected give a total of 0.
            int rCount = gridData.Cells.RowCount;
            int cCount = gridData.Cells.ColumnCount;
            if (rCount == 0 || cCount == 0)
            {
                DXMessage.Info("没有选中数据");
                return;
            }
            decimal sum = 0;
            PivotCellEventArgs cellArgs = null;
            for (int i = 0; i < rCount; i++)
            {
                for (int j = 0; j < cCount; j++)
                {
                    // GetCellInfo takes the column index first, then the row index.
                    cellArgs = gridData.Cells.GetCellInfo(j, i);
                    if (cellArgs == null||!cellArgs.Selected) continue;
                    // Only selected cells holding decimal values are added; empty or non-decimal
                    // cells are skipped. For example, selected cells of 1.5, 2.5 and an empty cell
                    // give 4.0.
                    if (cellArgs.Value is decimal)
                    {
                        sum += (decimal)cellArgs.Value;
                    }
                }
            }
            using (FrmDGSum frm = new FrmDGSum())
            {
                frm.Value = sum;
                frm.ShowDialog();
            }
        }
        
        /// <summary>
        /// 复制选中单元
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemDGReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Copies the selected pivot cells to the clipboard and changes no data.
            gridData.Cells.CopySelectionToClipboard();
        }
        #endregion

        /// <summary>
        /// The constant computation runs on a copy of the focused entry, so the original stays
        /// unchanged; the copy is added through AddExtendExp only when the dialog returns OK.
        /// </summary>
        private void itemRmCSCompute_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            List<ExpEntity> expList = gridExp.DataSource as List<ExpEntity>;
            // Returns when the grid has no bound entry list.
            if (expList == null) return;
            if (viewExp.FocusedRowHandle < 0) return;
            ExpEntity item = viewExp.GetRow(viewExp.FocusedRowHandle) as ExpEntity;
            if (item == null) return;
            var exp = item.Copy();
            using (FrmConstantCompute frm = new FrmConstantCompute())
            {
                frm.Exp = exp;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AddExtendExp(exp);
                }
            }
        }
        #endregion
    }
}
