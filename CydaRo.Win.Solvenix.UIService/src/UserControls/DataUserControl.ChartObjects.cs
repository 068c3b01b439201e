/*
 * Context-menu and button handlers for the data chart and its pivot grid. They add, edit and
 * delete annotation shapes, secondary Y axes and constant lines, set the value field's number
 * format, and open a chart-object window. Handlers that act on an existing item read the hit
 * stored in HotTrackInfo, and most of them clear it afterwards so a later click cannot act on the
 * same hit again. Shapes are tracked both in the chart's annotations and in ShapeList. The
 * chart-object window receives that same list instance, so adding and deleting must update both.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using CydaRo.Win.Controls;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    partial class DataUserControl
    {
        #region 组件设计器生成的代码

       

        #region ========= 右键菜单 ===========
        /// <summary>
        /// 绘制图形
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemSubDrawCr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Shapes are anchored to chart coordinates, so drawing needs an XY diagram; any other
            // diagram type ignores the click.
            var xyDiag = chartData.Diagram as DevExpress.XtraCharts.XYDiagram;
            if (xyDiag == null)
                return;

            var anno = chartData.Annotations.AddTextAnnotation("", "");

            // Adding the annotation to ShapeList lets the chart-object window list it, and lets
            // deletion find it.
            ShapeList.Add(anno);

            // The anchor sits at pixel (50, 50) of the chart. RelativePosition(0, 0) gives angle 0
            // and connector length 0, so the shape's centre lies on the anchor, and no connector
            // is drawn.
            anno.AnchorPoint = new DevExpress.XtraCharts.ChartAnchorPoint(50, 50);

            var offset = new DevExpress.XtraCharts.RelativePosition(0, 0);

            anno.Text = "";
            // New shapes start as a fixed-size 100 × 100 ellipse. AutoSize is off so the empty
            // text does not shrink it. The runtime flags let the user move, resize, rotate and
            // re-anchor it with the mouse.
            anno.Height = 100;
            anno.Width = 100;

            anno.ShapePosition = offset;
            anno.ShapeKind = DevExpress.XtraCharts.ShapeKind.Ellipse;
            anno.AutoSize = false;
            anno.ConnectorStyle = DevExpress.XtraCharts.AnnotationConnectorStyle.None;
            anno.RuntimeAnchoring = true;
            anno.RuntimeMoving = true;
            anno.RuntimeResizing = true;
            anno.RuntimeRotation = true;
        }

        /// <summary>
        /// 编辑图形
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemShapeEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HotTrackInfo != null)
                if (HotTrackInfo.HitInfo.InAnnotation)
                {
                    if (HotTrackInfo.HitInfo.Annotation == null)
                    {
                        return;
                    }
                    TextAnnotation anno = HotTrackInfo.HitInfo.Annotation as TextAnnotation;
                    if (anno == null)
                        return;

                   // The dialog is chosen by ShapeKind. Rectangles and ellipses open the shape
                   // dialog, rounded rectangles open the line dialog, and other kinds open
                   // nothing. Both dialogs edit the hit annotation in place, so the dialog result
                   // is not checked here.
                   if (anno.ShapeKind == ShapeKind.Rectangle || anno.ShapeKind == ShapeKind.Ellipse)
                    {
                        using (CydaRo.Win.Solvenix.UIService.Forms.FrmShapeEdit f = new CydaRo.Win.Solvenix.UIService.Forms.FrmShapeEdit())
                        {
                            f.Anno = anno;
                            f.ShowDialog();
                        }
                    }

                   if (anno.ShapeKind == ShapeKind.RoundedRectangle)
                   {
                        using (CydaRo.Win.Solvenix.UIService.Forms.FrmShapeLineEdit f = new CydaRo.Win.Solvenix.UIService.Forms.FrmShapeLineEdit())
                        {
                            f.Anno = anno;
                            f.ShowDialog();
                        }
                   }
                }
        }

        private void itemShapeDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
            if (HotTrackInfo != null)
                if (HotTrackInfo.HitInfo.InAnnotation)
                {
                    if (HotTrackInfo.HitInfo.Annotation == null)
                    {
                        return;
                    }

                    // An annotation that is not tracked in ShapeList is still removed from the
                    // chart below.
                    if (ShapeList.Contains(HotTrackInfo.HitInfo.Annotation))
                        ShapeList.Remove(HotTrackInfo.HitInfo.Annotation as TextAnnotation);

                    chartData.Annotations.Remove(HotTrackInfo.HitInfo.Annotation);
                    HotTrackInfo = null;
                }
        }

        /// <summary>
        /// 添加纵坐标轴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddY_Click(object sender, EventArgs e)
        {
            var xyDiag = chartData.Diagram as DevExpress.XtraCharts.XYDiagram;
            if (xyDiag == null)
            {
                DXMessage.Info("图形不支持");
                return;
            }

            // The new secondary axis takes its zero-level setting from the btnZero toggle. No
            // series is bound to it here.
            DevExpress.XtraCharts.SecondaryAxisY secAxisY = new DevExpress.XtraCharts.SecondaryAxisY();
            secAxisY.WholeRange.AlwaysShowZeroLevel = btnZero.Checked;
            xyDiag.SecondaryAxesY.Add(secAxisY);
            
        }

        private void itemSubSecAxisYDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var xyDiag = chartData.Diagram as DevExpress.XtraCharts.XYDiagram;
            if (xyDiag == null)        
                return;

            if (HotTrackInfo == null)
                return;

            var axis = HotTrackInfo.HitInfo.Axis as DevExpress.XtraCharts.SecondaryAxisY;
            if (axis == null)
                return;

            //修改不再绑定过坐标轴的数据
            foreach (var S in chartData.Series)
            {
                var view = S.View as DevExpress.XtraCharts.SplineSeriesView;
                if (view != null && object.ReferenceEquals(view.AxisY, axis))
                {
                    view.AxisY = xyDiag.AxisY;
                }
            }

            xyDiag.SecondaryAxesY.Remove(axis);
            HotTrackInfo = null;
        }

        private void itemSubSecYZero_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var xyDiag = chartData.Diagram as DevExpress.XtraCharts.XYDiagram;
            if (xyDiag == null)
                return;
            if (HotTrackInfo == null)
                return;
            var axis = HotTrackInfo.HitInfo.Axis as DevExpress.XtraCharts.SecondaryAxisY;
            if (axis == null)
                return;

            // Toggles the zero level: a secondary axis showing zero stops forcing it, and one that
            // did not show zero starts to.
            axis.WholeRange.AlwaysShowZeroLevel = !axis.WholeRange.AlwaysShowZeroLevel;
            HotTrackInfo = null;
        }


        /// <summary>
        /// 添加 水平直线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemSubAddHLine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var xyDiag = chartData.Diagram as DevExpress.XtraCharts.XYDiagram;

            if (xyDiag == null)
            {
                return;
            }

            DevExpress.XtraCharts.ConstantLine CLine = new DevExpress .XtraCharts .ConstantLine();

            // The line is added to the Y axis at value 0 before the dialog opens, so FrmAddLineY
            // edits the live line. IsAdd tells the dialog this line is new.
            CLine.AxisValue = 0m;
            CLine.LegendText = "水平线";
            CLine.ShowInLegend=true;

            xyDiag.AxisY.ConstantLines.Add(CLine);

            //编辑
            using (CydaRo.Win.Solvenix.UIService.Forms.FrmAddLineY f = new CydaRo.Win.Solvenix.UIService.Forms.FrmAddLineY())
            {
                f.Chart = chartData;
                f.Line = CLine;
                f.IsAdd = true;
                f.ShowDialog();
            }

            HotTrackInfo = null;
        }

        /// <summary>
        /// 添加垂直线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemSubAddVLine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var xyDiag = chartData.Diagram as DevExpress.XtraCharts.XYDiagram;

            if (xyDiag == null)
            {
                return;
            }

            DevExpress.XtraCharts.ConstantLine CLine = new DevExpress.XtraCharts.ConstantLine();

            // The X value is a date: midnight of the day ten days before today.
            CLine.AxisValue = DateTime.Now.Date.AddDays(-10);
            CLine.LegendText = "垂直线";
            CLine.ShowInLegend = true;

            xyDiag.AxisX.ConstantLines.Add(CLine);

            //编辑
            using (CydaRo.Win.Solvenix.UIService.Forms.FrmAddLineX f = new CydaRo.Win.Solvenix.UIService.Forms.FrmAddLineX())
            {
                f.Chart = chartData;
                f.Line = CLine;
                f.IsAdd = true;
                f.ShowDialog();
            }

            HotTrackInfo = null;
        }

        private void itemSubConstLineEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var xyDiag = chartData.Diagram as DevExpress.XtraCharts.XYDiagram;

            if (xyDiag == null)
            {
                return;
            }

            if (HotTrackInfo==null)
                return;
               if (HotTrackInfo.HitInfo.ConstantLine == null)
                    return;

                // The dialog is chosen by whichever axis collection holds the hit line. A line
                // found on neither axis opens no dialog.
                if (xyDiag.AxisY.ConstantLines.Contains(HotTrackInfo.HitInfo.ConstantLine))
                {
                    //编辑
                    using (CydaRo.Win.Solvenix.UIService.Forms.FrmAddLineY f = new CydaRo.Win.Solvenix.UIService.Forms.FrmAddLineY())
                    {
                        f.Line = HotTrackInfo.HitInfo.ConstantLine;
                        f.IsAdd = false;
                        f.ShowDialog();
                    }
                }

                if (xyDiag.AxisX.ConstantLines.Contains(HotTrackInfo.HitInfo.ConstantLine))
                {
                    //编辑
                    using (CydaRo.Win.Solvenix.UIService.Forms.FrmAddLineX f = new CydaRo.Win.Solvenix.UIService.Forms.FrmAddLineX())
                    {
                        f.Line = HotTrackInfo.HitInfo.ConstantLine;
                        f.IsAdd = false;
                        f.ShowDialog();
                    }
                }


                HotTrackInfo = null;
            
        }

        private void itemSubConstLineDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          var xyDiag = chartData.Diagram as DevExpress.XtraCharts.XYDiagram;

          if (xyDiag == null)
          {
              return;
          }

              // The handler acts only when the last hit was a constant line; otherwise it leaves
              // HotTrackInfo as it is.
              if (HotTrackInfo == null)
                  return;

              if (HotTrackInfo.HitInfo.ConstantLine == null)
                  return; 
              HotTrackInfo.HitInfo.ConstantLine.Dispose();

             

              HotTrackInfo = null;
        }


        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
            DevExpress.XtraPivotGrid.PivotGridControl grid = gridData;
            var value2 = grid.Cells.GetCellInfo(0, 0).GetFieldValue(gf_ExpName);
        }





        #endregion
        /// <summary>
        /// Creates the chart-object window on first use and reuses it while it stays open. The
        /// window receives the chart and the shared ShapeList. Closing a modeless form disposes it,
        /// so FormClosed resets the field and the next access builds a new window.
        /// </summary>
        Forms.FrmChartObject _FrmChartObject
        {
            get
            {

                if (_sFrmChartObject == null)
                {
                    _sFrmChartObject = new CydaRo.Win.Solvenix.UIService.Forms.FrmChartObject();
                    _sFrmChartObject.Chart = chartData;
                    _sFrmChartObject.ShapeList = this.ShapeList;
                    _sFrmChartObject.FormClosed += (sender, e) =>
                    {
                        _sFrmChartObject = null;
                    };

                }

                return _sFrmChartObject;
            }

        }

        private void btnChartObj_Click(object sender, EventArgs e)
        {
            _FrmChartObject.Show();
            // Aligns the window's top-right corner with a point 3 px inside the chart's top-right
            // corner. For example, a chart 800 wide gives client point (797, 3); if that maps to
            // screen (1297, 203) and the window is 300 wide, its location becomes (997, 203).
            System.Drawing.Point pos = chartData.PointToScreen(new System.Drawing.Point(chartData.Width - 3, 3));
            _FrmChartObject.Location = new System.Drawing.Point(pos.X - _FrmChartObject.Width, pos.Y);
        }

        private void itemSubChartObject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _FrmChartObject.Show();
            System.Drawing.Point pos = chartData.PointToScreen(new System.Drawing.Point(chartData.Width - 3, 3));
            _FrmChartObject.Location = new System.Drawing.Point(pos.X - _FrmChartObject.Width, pos.Y);
        }

        private void itemDigits0_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The "nN" standard format shows N decimals with group separators. With "n2", 1234.5
            // appears as "1,234.50" under an English culture; the output follows the current
            // culture.
            gf_Value.CellFormat.FormatString = "n0";
        }

        private void itemDigits1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gf_Value.CellFormat.FormatString = "n1";
        }

        private void itemDigits2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gf_Value.CellFormat.FormatString = "n2";
        }

        private void itemDigits3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gf_Value.CellFormat.FormatString = "n3";
        }

        private void barButtonItem1_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sets the four-decimal format for the value field.
            gf_Value.CellFormat.FormatString = "n4";
        }



        private void gridData_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C is marked handled, so the grid does not process the key any further.
            if (e.Control && e.KeyCode == Keys.C)
            {
                e.Handled = true;
            }
        }

       

      
        #endregion
    }
}
