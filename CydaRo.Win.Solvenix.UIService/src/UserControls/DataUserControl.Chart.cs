/*
 * Handles the chart side of the data view. Right-clicks on the grid and the chart open context
 * menus, and the chart menu is chosen by what the pointer is over. Menu items bind series to Y
 * axes, set the X-axis date grid step, add or clear value and time range strips, and draw movable
 * shapes. Max/min value marks and drawn shapes are text annotations on chartData that are also
 * recorded in MaxMinList and ShapeList, so each kind can be removed without touching other
 * annotations. The series menu is rebuilt on every right-click from the diagram's current
 * secondary Y axes, and several submenu items only flip toolbar buttons so that menu and toolbar
 * share one checked state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Model;
using CydaRo.Win.Solvenix.UIService.Forms;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    public partial class DataUserControl : HandleControlBase
    {
        #region 事件
        /// <summary>
        /// 数据网格右击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridData_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right button opens the grid menu; Control.MousePosition is in screen
            // coordinates, which is where the popup is placed.
            if (e.Button == MouseButtons.Right)
            {
                popDataGrid.ShowPopup(Control.MousePosition);
            }
        }
        #endregion
        #region Fields

        /// <summary>
        /// Removes both the max/min marks and the drawn shapes from the chart; annotations not held
        /// in either tracked list stay in place.
        /// </summary>
        public void ResetChartEnv()
        {
            ClearMaxMinMark();
            ClearShapeMark();
        }
        #endregion
        #region 图表右击
        private void chartData_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ShowChartPopMenu();            
            }

        }
        /// <summary>
        /// Picks one menu by what the last hot-track hit lies on, checked in this order: an
        /// annotation, then a series, then a secondary Y axis. A hit on the primary axis, on an
        /// empty area, or no hit info at all falls through to the general chart menu.
        /// </summary>
        private void ShowChartPopMenu()
        {
            //图形Shape右击
            if (HotTrackInfo != null && HotTrackInfo.HitInfo.InAnnotation && HotTrackInfo.HitInfo.Annotation != null)
            {
                popShape.ShowPopup(Control.MousePosition);
            }//图形Series右击
            else if (HotTrackInfo != null && HotTrackInfo.HitInfo.InSeries && HotTrackInfo.HitInfo.Series != null)
            {
                ShowSeriesPopMenu();
            }
            else if (HotTrackInfo != null && HotTrackInfo.HitInfo.InAxis && HotTrackInfo.HitInfo.Axis != null && HotTrackInfo.HitInfo.Axis is SecondaryAxisY)
            {
                ShowAxisYPopMenu();
            }
            else popChart.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// 线条右击事件
        /// </summary>
        private void ShowSeriesPopMenu()
        {
            // Rebuilds the series menu on every right-click, so its entries match the diagram's
            // secondary Y axes at that moment.
            var diagram = chartData.Diagram as XYDiagram;
            if (diagram == null) return;
            if (HotTrackInfo == null) return;
            var arr = new List<DevExpress.XtraBars.BarItem>();
            // The items are copied out first and disposed afterwards, so the link collection is
            // not walked while items are being torn down, and old items do not pile up in
            // barManager1 across right-clicks.
            foreach (DevExpress.XtraBars.BarItemLink item in popSeries.ItemLinks)
            {
                arr.Add(item.Item);
            }
            for (var i = arr.Count - 1; i >= 0; i--)
            {
                arr[i].Dispose();
            }
            popSeries.ClearLinks();
            DevExpress.XtraBars.BarButtonItem bt = null;

            bt = new DevExpress.XtraBars.BarButtonItem();
            barManager1.Items.Add(bt);
            bt.Caption = "绑定到主Y轴";
            popSeries.AddItem(bt);
            // The handler reads the hit info when the item is clicked, not when the menu was
            // built, and it only rebinds spline views; a series with any other view keeps its
            // axis.
            bt.ItemClick += (sender, e) =>
             {
                 var dia = chartData.Diagram as XYDiagram;
                 if (dia == null) return;
                 if (!HotTrackInfo.HitInfo.InSeries || HotTrackInfo.HitInfo.Series == null) return;
                 var sv = HotTrackInfo.HitInfo.Series.View as SplineSeriesView;
                 if (sv == null) return;
                 sv.AxisY = dia.AxisY;
             };
            //绑定到次Y轴
            for (var i = 0; i < diagram.SecondaryAxesY.Count; i++)
            {
                // Each existing secondary axis gets its own entry that holds the axis in Tag. The
                // first entry begins a new group, so a separator splits these entries from the
                // primary-axis entry. With two axes the menu reads: primary, separator, 次Y轴 1, 次Y轴
                // 2.
                bt = new DevExpress.XtraBars.BarButtonItem();
                barManager1.Items.Add(bt);
                popSeries.ItemLinks.Add(bt, i == 0);
                bt.Caption = string.Format("绑定到次Y轴 {0}", i + 1);
                bt.Tag = diagram.SecondaryAxesY[i];
                bt.ItemClick += BindingSubY_ItemClick;
            }
            //无次Y轴
            if (diagram.SecondaryAxesY.Count == 0)
            {
                // With no secondary axis, one entry with a null Tag is added;
                // BindingSubY_ItemClick treats a null Tag as a request to create a new axis.
                bt = new DevExpress.XtraBars.BarButtonItem();
                barManager1.Items.Add(bt);
                popSeries.ItemLinks.Add(bt, true);
                bt.Caption = "绑定到次Y轴";
                bt.Tag = null;
                bt.ItemClick += BindingSubY_ItemClick;
            }

            popSeries.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// 设置线绑定到右Y轴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BindingSubY_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var diagram = chartData.Diagram as XYDiagram;
            if (diagram == null) return;
            if (!HotTrackInfo.HitInfo.InSeries || HotTrackInfo.HitInfo.Series == null) return;
            var sv = HotTrackInfo.HitInfo.Series.View as SplineSeriesView;
            // A series whose view is not a spline is switched to a new SplineSeriesView, because
            // only that view type is given an axis here.
            if (sv == null) sv = new SplineSeriesView();
            HotTrackInfo.HitInfo.Series.View = sv;
            var axis = e.Item.Tag as SecondaryAxisY;
            // A null Tag means no existing axis was picked. A new secondary axis is made and given
            // the current zero-level setting so it matches the other Y axes. It is added to the
            // diagram before the series is bound to it.
            if (axis == null)
            {
                axis = new SecondaryAxisY();
                axis.WholeRange.AlwaysShowZeroLevel = btnZero.Checked;
                diagram.SecondaryAxesY.Add(axis);
            }
            sv.AxisY = axis;


        }
        /// <summary>
        /// 显示次Y轴右击菜单
        /// </summary>
        private void ShowAxisYPopMenu()
        {
            // Opens the axis menu only for a secondary Y axis; ShowChartPopMenu never sends the
            // primary axis here.
            if (HotTrackInfo == null) return;
            var axis = HotTrackInfo.HitInfo.Axis as SecondaryAxisY;
            if (axis == null) return;

            popAxisY.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Adds two constant lines on the primary Y axis at the given values, both hidden from the
        /// legend. Each line's name carries its value, so a max of 12.5 gives the name 最大值：12.5.
        /// </summary>
        private void CreateMaxMinLine(decimal max, decimal min)
        {
            var diagram = chartData.Diagram as XYDiagram;
            if (diagram == null) return;

            var constantMax = new ConstantLine();
            constantMax.AxisValue = max;
            constantMax.LegendText = "最大值";
            constantMax.Name = "最大值：" + max.ToString();
            constantMax.ShowInLegend = false;

            diagram.AxisY.ConstantLines.Add(constantMax);

            var constantMin = new ConstantLine();
            constantMin.AxisValue = min;
            constantMin.LegendText = "最小值";
            constantMin.ShowInLegend = false;
            constantMin.Name = "最小值：" + min.ToString();
            diagram.AxisY.ConstantLines.Add(constantMin);
        }
        #endregion
        #region 显示/隐藏 标签
        private void btnMax_CheckedChanged(object sender, EventArgs e)
        {
            ResetMaxMin();
        }
        /// <summary>
        /// Old marks are always cleared first, so an unchecked button or an empty grid leaves the
        /// chart with no max/min marks.
        /// </summary>
        void ResetMaxMin()
        {
            ClearMaxMinMark();
            if (!btnMax.Checked) return;
            var list = gridData.DataSource as List<ExpData>;
            if (list == null || list.Count == 0) return;
            var diagram = chartData.Diagram as XYDiagram;
            if (diagram == null) return;
            // Finds the largest and smallest Value for each ExpName. For a series with values 3,
            // 7, 7, 1 the max is 7 and the min is 1. The lookups below take the first record
            // holding each value, so only the first 7 is marked. When every value in a series is
            // equal, max and min are the same record and it receives two marks.
            var group = from item in list
                        group item by new { item.ExpName } into i
                        select new
                        {
                            i.Key.ExpName,
                            Max = i.Max(x => x.Value),
                            Min = i.Min(x => x.Value)
                        };
            foreach (var item in group)
            {
                var d1 = list.Where(x => x.ExpName == item.ExpName && x.Value == item.Max).FirstOrDefault();
                if (d1 != null)
                {
                    CreateMaxMinMark(d1);
                }
                var d2 = list.Where(x => x.ExpName == item.ExpName && x.Value == item.Min).FirstOrDefault();
                if (d2 != null)
                {
                    CreateMaxMinMark(d2);
                }
            }
        }
        /// <summary>
        /// 清除所有最大/最小 标记
        /// </summary>
        private void ClearMaxMinMark()
        {
            // Removes only the annotations recorded as max/min marks, then empties the list so the
            // next ResetMaxMin starts from nothing.
            for (var i = MaxMinList.Count - 1; i >= 0; i--)
            {
                chartData.Annotations.Remove(MaxMinList[i]);
            }
            MaxMinList.Clear();
        }
        /// <summary>
        /// Places a label showing the record's Value at (ExpDate, Value). The series named by
        /// ExpName supplies the axes when its view is a spline with those axes set, so a mark on a
        /// series bound to a secondary Y axis lands at the right height. Otherwise the diagram's
        /// primary axes are used.
        /// </summary>
        private void CreateMaxMinMark(ExpData data)
        {
            var diagram = chartData.Diagram as XYDiagram;

            // The id is built from the current annotation count, for example ePointMark4 when four
            // annotations exist.
            var id = "ePointMark" + chartData.Annotations.Count.ToString();
            var tx = chartData.Annotations.AddTextAnnotation(id, data.Value.ToString());
            MaxMinList.Add(tx);
            PaneAnchorPoint p = new PaneAnchorPoint();
            if (chartData.Series[data.ExpName] != null
                && chartData.Series[data.ExpName].View != null
                && chartData.Series[data.ExpName].View is SplineSeriesView
                && (chartData.Series[data.ExpName].View as SplineSeriesView).AxisX != null)
            {
                p.AxisXCoordinate.Axis = (chartData.Series[data.ExpName].View as SplineSeriesView).AxisX;
                p.AxisXCoordinate.AxisValue = data.ExpDate;
            }
            else
            {
                p.AxisXCoordinate.Axis = diagram.AxisX;
                p.AxisXCoordinate.AxisValue = data.ExpDate;
            }

            if (chartData.Series[data.ExpName] != null
                && chartData.Series[data.ExpName].View != null
                && chartData.Series[data.ExpName].View is SplineSeriesView
                && (chartData.Series[data.ExpName].View as SplineSeriesView).AxisY != null)
            {
                p.AxisYCoordinate.Axis = (chartData.Series[data.ExpName].View as SplineSeriesView).AxisY;
                p.AxisYCoordinate.AxisValue = data.Value;
            }
            else
            {
                p.AxisYCoordinate.Axis = diagram.AxisY;
                p.AxisYCoordinate.AxisValue = data.Value;
            }

            tx.AnchorPoint = p;
            // Angle 0 and connector length 0 put the label on the point itself with no connector;
            // the transparent back keeps the plotted line visible under it.
            var pos = new RelativePosition(0, 0);
            tx.ShapePosition = pos;
            tx.BackColor = System.Drawing.Color.Transparent;
        }
        #endregion

        /// <summary>
        /// 标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTitle_Click(object sender, EventArgs e)
        {
            // The dialog works on chartData directly and is disposed when it closes.
            using (var frm = new FrmTitleEdit())
            {
                frm.Chart = chartData;
                frm.ShowDialog();
            }
        }


        private void btnZero_CheckedChanged(object sender, EventArgs e)
        {
            // The zero-level setting is applied to the primary Y axis and to every secondary Y
            // axis, so all Y axes keep the same range rule.
            if (chartData.Diagram is XYDiagram)
            {
                (chartData.Diagram as XYDiagram).AxisY.WholeRange.AlwaysShowZeroLevel = btnZero.Checked;
                var d = (chartData.Diagram as XYDiagram);
                if (d.SecondaryAxesY.Count > 0)
                {
                    foreach(SecondaryAxisY axis in d.SecondaryAxesY)
                    {
                        axis.WholeRange.AlwaysShowZeroLevel = btnZero.Checked;
                    }
                }
            }
        }

        private void btnDateType_Click(object sender, EventArgs e)
        {
            // Both checks run before the popup opens, so the date grid items are reached from here
            // only with data and an XY diagram; each item still checks the diagram type itself.
            if(chartData.DataSource == null)
            {
                DXMessage.Info("没有数据");
                return;
            }
            if (!(chartData.Diagram is XYDiagram))
            {
                DXMessage.Info("当前图形不支持本操作");
                return;
            }
            popDateType.ShowPopup(Control.MousePosition);
        }
      
            /// <summary>
            /// 年
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
        private void itemDTYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dia = chartData.Diagram as XYDiagram;
            if (dia == null) return;
            // AutoGrid has to be off for the fixed GridAlignment to take effect; the quarter,
            // month, week and day items follow the same two steps.
            dia.AxisX.DateTimeScaleOptions.AutoGrid = false;
            dia.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Year;
        }

        /// <summary>
        /// 自动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemDTAuto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dia = chartData.Diagram as XYDiagram;
            if (dia == null) return;
            // Turning AutoGrid on hands the step choice back to the chart; the last GridAlignment
            // is not reset here.
            dia.AxisX.DateTimeScaleOptions.AutoGrid = true;
        }
        /// <summary>
        /// 季度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemDTQu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dia = chartData.Diagram as XYDiagram;
            if (dia == null) return;
            dia.AxisX.DateTimeScaleOptions.AutoGrid = false;
            dia.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Quarter;
        }
        /// <summary>
        /// 月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemDTMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dia = chartData.Diagram as XYDiagram;
            if (dia == null) return;
            dia.AxisX.DateTimeScaleOptions.AutoGrid = false;
            dia.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Month;
        }

        /// <summary>
        /// 周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemDTWeek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dia = chartData.Diagram as XYDiagram;
            if (dia == null) return;
            dia.AxisX.DateTimeScaleOptions.AutoGrid = false;
            dia.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Week;
        }
        /// <summary>
        /// 日
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemDTDay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dia = chartData.Diagram as XYDiagram;
            if (dia == null) return;
            dia.AxisX.DateTimeScaleOptions.AutoGrid = false;
            dia.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Day;
        }

        private void btnRangeOption_Click(object sender, EventArgs e)
        {
            if (chartData.DataSource == null)
            {
                DXMessage.Info("没有数据");
                return;
            }
            if (!(chartData.Diagram is XYDiagram))
            {
                DXMessage.Info("当前图形不支持本操作");
                return;
            }
            popRangeOption.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// 添加值轴范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemRangeValue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same checks as btnRangeOption_Click apply before the dialog receives the chart
            // to add value-axis ranges.
            if (chartData.DataSource == null)
            {
                DXMessage.Info("没有数据");
                return;
            }
            if (!(chartData.Diagram is XYDiagram))
            {
                DXMessage.Info("当前图形不支持本操作");
                return;
            }
            using (var frm = new FrmRangeY())
            {
                frm.Chart = chartData;
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 清除值轴范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemRangeClearValue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dia = chartData.Diagram as XYDiagram;
            // Removes every strip on the primary Y axis; with a non-XY diagram nothing happens.
            if (dia != null) dia.AxisY.Strips.Clear();
        }
        /// <summary>
        /// 添加时间范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemRangeTime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same checks as btnRangeOption_Click apply before the dialog receives the chart
            // to add time-axis ranges.
            if (chartData.DataSource == null)
            {
                DXMessage.Info("没有数据");
                return;
            }
            if (!(chartData.Diagram is XYDiagram))
            {
                DXMessage.Info("当前图形不支持本操作");
                return;
            }
            using (var frm = new FrmRangeX())
            {
                frm.Chart = chartData;
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 清除时间范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemRangeClearTime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dia = chartData.Diagram as XYDiagram;
            // Removes every strip on the primary X axis; with a non-XY diagram nothing happens.
            if (dia != null) dia.AxisX.Strips.Clear();
        }



        /// <summary>
        /// 折线菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemSubLine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Checks the toolbar button rather than changing the chart here, so menu and toolbar
            // keep one checked state; the bar, point and pie items do the same.
            btnLine.Checked = true;
        }
        /// <summary>
        /// 柱状图菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemSubBarType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnBar.Checked = true;
        }
        /// <summary>
        /// 点图菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemSubPointType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnPoint.Checked = true;
        }
        /// <summary>
        /// 饼图菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemSubPieType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnPie.Checked = true;
        }
        /// <summary>
        /// 显示/隐藏标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemShowHideLabel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Flips the current button state, so the same menu item both shows and hides.
            btnLabel.Checked = !btnLabel.Checked;
        }
        /// <summary>
        /// 显示/隐藏线长
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemSubShowLen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnLen.Checked = !btnLen.Checked;
        }
        /// <summary>
        /// 显示/隐藏最大值最小值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemSubMaxMin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ResetMaxMin reads btnMax.Checked, so the button holds the state the marks follow.
            btnMax.Checked = !btnMax.Checked;
        }
        /// <summary>
        /// 显示/隐藏0值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemSubX0_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // btnZero_CheckedChanged and BindingSubY_ItemClick both read btnZero.Checked, so
            // existing and newly created Y axes follow this toggle.
            btnZero.Checked = !btnZero.Checked;
        }
        /// <summary>
        /// 编辑标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemSubTitleEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Null arguments are enough because btnTitle_Click does not read them.
            btnTitle_Click(null, null);
        }
        #region 图形

        /// <summary>
        /// 清除当前画布形状
        /// </summary>
        private void ClearShapeMark()
        {
            // Removes only the annotations recorded as drawn shapes, leaving the max/min marks in
            // place.
            for (var i = ShapeList.Count - 1; i >= 0; i--)
            {
                chartData.Annotations.Remove(ShapeList[i]);
            }
            ShapeList.Clear();
        }

        /// <summary>
        /// 添加线段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemSubAddLine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var diagram = chartData.Diagram as XYDiagram;
            if (diagram == null) return;

            // The line is a 1x1 box with a tail connector. Angle 0 and connector length 200 draw a
            // tail 200 long from the anchor at chart point (50, 50), and that tail is the visible
            // line.
            var tx = chartData.Annotations.AddTextAnnotation("", "");
            ShapeList.Add(tx);
            tx.AnchorPoint = new ChartAnchorPoint(50, 50);
            var pos = new RelativePosition(0, 200);
            tx.Height = 1;
            tx.Width = 1;
            tx.ShapePosition = pos;
            tx.ShapeKind = ShapeKind.RoundedRectangle;

            tx.AutoSize = false;
            tx.ConnectorStyle = AnnotationConnectorStyle.Tail;

            tx.Text = "";
            // The user can drag both the anchor end and the box end, which moves the two ends of
            // the line; resizing and rotation are off because the box only serves as a handle.
            tx.RuntimeAnchoring = true;
            tx.RuntimeMoving = true;
            tx.RuntimeResizing = false;
            tx.RuntimeRotation = false;
        }
        /// <summary>
        /// 添加矩形
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemSubDrawRect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var diagram = chartData.Diagram as XYDiagram;
            if (diagram == null) return;

            // A 100x100 rectangle at chart point (50, 50) with no connector, which the user can
            // move, re-anchor, resize and rotate.
            var tx = chartData.Annotations.AddTextAnnotation("", "");
            ShapeList.Add(tx);
            tx.AnchorPoint = new ChartAnchorPoint(50, 50);
            var pos = new RelativePosition(0, 0);
            tx.Height = 100;
            tx.Width = 100;
            tx.ShapePosition = pos;
            tx.ShapeKind = ShapeKind.Rectangle;
            tx.AutoSize = false;
            tx.ConnectorStyle = AnnotationConnectorStyle.None;

            tx.Text = "";
            tx.RuntimeAnchoring = true;
            tx.RuntimeMoving = true;
            tx.RuntimeResizing = true;
            tx.RuntimeRotation = true;
        }
        #endregion


    }
}
