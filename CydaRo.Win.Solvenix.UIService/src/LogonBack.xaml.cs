/*
 * Drives a decorative pie chart that redraws itself with random data on a timer. When the control
 * loads, and then on every timer tick, ResetChart picks a random hole size and a random point
 * animation, and CreateData builds a fresh random list that becomes the chart's data source. The
 * four animation objects are created once on first use and shared across all redraws.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System;
using DevExpress.Xpf.Charts;

namespace CydaRo.Win.Solvenix.UIService
{
    /// <summary>
    /// LogonBack.xaml 的交互逻辑
    /// </summary>
    public partial class LogonBack : UserControl
    {
        //定时器
        System.Windows.Forms.Timer _Timer = null;
        System.Random Ran = new System.Random();
        List<Pie2DSeriesPointAnimationBase> fAnList = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public LogonBack()
        {
            InitializeComponent();

            //创建定时器
            _Timer = new System.Windows.Forms.Timer();
            // Fires every 9000 ms, so the chart redraws about every nine seconds.
            _Timer.Interval = 9000;
            _Timer.Tick += new System.EventHandler(_Timer_Tick);

            this.Loaded += LogonBack_Loaded;
        }

        private void _Timer_Tick(object sender, System.EventArgs e)
        {
            ResetChart();
            chart.DataSource = CreateData();
        }
        void ResetChart()
        {
            //随机设置图形样式
            if (Ran.NextDouble() > 0.5)
            {
                // A zero hole draws a full pie, while the other branch draws a doughnut.
                Series.HoleRadiusPercent = 0;
            }
            else
            {
                Series.HoleRadiusPercent = 0.5;
            }


            //设置动画样式
            chart.DataSource = null;
            double num = Ran.NextDouble();
            // The random value picks one of four animations by quarter; for example, 0.6 selects
            // AnList[2].
            if (num < 0.25)
            {
                Series.PointAnimation = AnList[0];
            }
            else if (num > 0.25 && num < 0.5)
            {
                Series.PointAnimation = AnList[1];
            }
            else if (num > 0.5 && num < 0.75)
            {
                Series.PointAnimation = AnList[2];
            }
            else
            {
                Series.PointAnimation = AnList[3];
            }
        }
        /// <summary>
        /// 获取随机数值
        /// </summary>
        /// <returns></returns>
        List<DataItem> CreateData()
        {
            // Gives 5 to 12 points: NextDouble is below 1, so the cast yields 0 to 7. For example,
            // 0.99 gives 5 + 7 = 12.
            int Cnt = 5 + (int)(Ran.NextDouble() * 8);
            List<DataItem> dList = new List<DataItem>();
            for (int i = 0; i < Cnt; i++)
            {
                // Each name is the index as text, and each value falls in [0, 100).
                dList.Add(new DataItem() { Name = i.ToString(), Value = (Ran.NextDouble() * 100) });
            }
            return dList;
        }
        List<Pie2DSeriesPointAnimationBase> AnList
        {
            get
            {
                // Built once on first access; later calls reuse the same four animation instances.
                if (fAnList == null)
                {
                    fAnList = new List<Pie2DSeriesPointAnimationBase>();
                    fAnList.Add(new Pie2DBurstAnimation());
                    fAnList.Add(new Pie2DFlyInAnimation());
                    fAnList.Add(new Pie2DGrowUpAnimation());
                    fAnList.Add(new Pie2DWidenAnimation());
                }
                return fAnList;
            }
        }
        private void LogonBack_Loaded(object sender, RoutedEventArgs e)
        {
            // The first chart is drawn right away, because the timer waits a full interval before
            // its first tick.
            ResetChart();
            chart.DataSource = CreateData();

            _Timer.Start();
        }

        internal class DataItem
        {
            private string dn;
            private double dp;
            public string Name { get => dn; set => dn = value; }
            public double Value { get => dp; set => dp = value; }
        }
    }
}
