// Stands in for DevExpress.XtraCharts.Wizard.ChartWizard: a plain dialog that sets the chart's view
// type, legend, point labels, zero level and top title.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts.Wizard
{
    public class ChartWizard
    {
        private readonly ChartControl chart;

        public ChartWizard(ChartControl chart) { this.chart = chart; }

        public DialogResult ShowDialog()
        {
            using (Form f = new Form { Text = "图表设置", FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(320, 220) })
            {
                ComboBox type = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 12), Width = 200 };
                type.Items.AddRange(Enum.GetNames(typeof(ViewType)));
                SeriesViewBase v = chart.SeriesTemplate.View;
                type.SelectedItem = (v is PieSeriesView ? ViewType.Pie : v is BarSeriesView ? ViewType.Bar : v is PointSeriesView ? ViewType.Point : v is SplineSeriesView ? ViewType.Spline : ViewType.Line).ToString();
                CheckBox legend = new CheckBox { Text = "显示图例", Location = new Point(100, 44), AutoSize = true, Checked = chart.Legend.Visibility != DefaultBoolean.False };
                CheckBox labels = new CheckBox { Text = "显示标签", Location = new Point(100, 72), AutoSize = true, Checked = chart.SeriesTemplate.LabelsVisibility == DefaultBoolean.True };
                XYDiagram xy = chart.Diagram as XYDiagram;
                CheckBox zero = new CheckBox { Text = "显示零值", Location = new Point(100, 100), AutoSize = true, Checked = xy != null && xy.AxisY.WholeRange.AlwaysShowZeroLevel, Enabled = xy != null };
                ChartTitle top = chart.Titles.FirstOrDefault(t => t.Dock == ChartTitleDockStyle.Top);
                TextBox title = new TextBox { Location = new Point(100, 128), Width = 200, Text = top == null ? "" : top.Text };
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(140, 180) };
                Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(225, 180) };
                f.Controls.AddRange(new Control[] { new Label { Text = "图表类型", Location = new Point(12, 15), AutoSize = true }, type, legend, labels, zero,
                    new Label { Text = "标题", Location = new Point(12, 131), AutoSize = true }, title, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                DialogResult res = f.ShowDialog();
                if (res != DialogResult.OK) return res;
                ViewType t = (ViewType)Enum.Parse(typeof(ViewType), (string)type.SelectedItem);
                chart.SeriesTemplate.ChangeView(t);
                chart.SeriesTemplate.LabelsVisibility = labels.Checked ? DefaultBoolean.True : DefaultBoolean.False;
                chart.Legend.Visibility = legend.Checked ? DefaultBoolean.True : DefaultBoolean.False;
                if (chart.Diagram is XYDiagram) ((XYDiagram)chart.Diagram).AxisY.WholeRange.AlwaysShowZeroLevel = zero.Checked;
                if (top == null && title.Text.Length > 0) chart.Titles.Add(top = new ChartTitle { Dock = ChartTitleDockStyle.Top });
                if (top != null) top.Text = title.Text;
                chart.RefreshData();
                return res;
            }
        }
    }
}
