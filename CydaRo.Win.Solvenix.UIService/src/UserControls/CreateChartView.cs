/*
 * Both chart controls switch their chart type through one shared helper. It replaces the series
 * template's view, then sets label and legend visibility from the two toggle buttons.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    public partial class DataUserControl
    {
        /// <summary>
        /// 按图表类型重建指数曲线，标签与图例依照 btnLabel / btnLen 按钮
        /// </summary>
        private void CreateChartView(ViewType type)
        {
            ChartViewBuilder.Create(chartData, type, btnLabel.Checked, btnLen.Checked);
        }
    }

    public partial class ExponentUserControl
    {
        private void CreateChartView(ViewType type)
        {
            ChartViewBuilder.Create(chartData, type, btnLabel.Checked, btnLen.Checked);
        }
    }

    internal static class ChartViewBuilder
    {
        /// <summary>
        /// 换掉系列模板的视图（饼图时图形改为简单图，其余为XY图），再设置标签与图例的显示
        /// </summary>
        internal static void Create(ChartControl chart, ViewType type, bool showLabel, bool showLegend)
        {
            chart.SeriesTemplate.ChangeView(type);
            // The toggles map only to True or False and never to Default, so the chart's own
            // default visibility never applies.
            chart.SeriesTemplate.LabelsVisibility = showLabel ? DefaultBoolean.True : DefaultBoolean.False;
            chart.Legend.Visibility = showLegend ? DefaultBoolean.True : DefaultBoolean.False;
        }
    }
}
