/*
 * Shows three line charts on hover-selected tabs, each filled from HomeDataStore.GetChartDetail
 * with arguments 1, 2 and 3 in turn. Each chart splits its bound list into one series per ExpName
 * and plots ExpDate against Value. RaiseLoadInit starts a 200 ms one-shot timer whose Tick starts
 * a Task running TaskBindingExp. That method marshals BindingExp back to the UI thread when
 * needed, so the fetches and the DataSource assignments both happen on the UI thread. Hovering a
 * tab header makes that page the selected one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Model;
using CydaRo.Win.Solvenix.UIService.Function;
using DevExpress.Utils;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraTab;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;

using CydaRo.Win.Controls;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    public class WelcomeExpSubControl : HandleControlBase
    {
        #region 变量
        private XtraTabControl tabExponent;
        private XtraTabPage pageIronOre;
        private ChartControl chartExponent;
        private XtraTabPage pateCost;
        private XtraTabPage pagePrice;
        private ChartControl chartCost;
        private ChartControl chartPrice;
        #endregion

        private System.ComponentModel.IContainer components = null;
        #region 构造
        public WelcomeExpSubControl()
        {
            InitializeComponent();

            Init();
        }

        private void Init()
        {
            tabExponent.HotTrackedPageChanged += new TabPageChangedEventHandler(OnTabExponent_HotTrackedPageChanged);
        }

        void OnTabExponent_HotTrackedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Page is null when the pointer is over no header; skipping that case keeps the
            // current page selected.
            if (e.Page != null) tabExponent.SelectedTabPage = e.Page;
        }


        /// <summary>
        /// 加载初始化
        /// </summary>
        protected internal override void RaiseLoadInit()
        {
            base.RaiseLoadInit();

            Timer _Timer = new Timer();
            _Timer.Interval = 200;
            _Timer.Tick += new EventHandler(delegate
            {
                // The Task only hops through a pool thread; the data work itself is posted back to
                // the UI thread by TaskBindingExp.
                Task ioTask = new Task(TaskBindingExp);
                ioTask.Start();

                try
                {
                    // Disabling and disposing here makes the timer fire once, so only one Task is
                    // started per RaiseLoadInit call.
                    _Timer.Enabled = false;
                }
                finally { _Timer.Dispose(); _Timer = null; }
            }
            );

            _Timer.Enabled = true;
        }

        private void TaskBindingExp()
        {
            // On the pool thread InvokeRequired is true, so BeginInvoke queues BindingExp on the
            // control's thread without waiting; the else branch covers a direct call from the UI
            // thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(BindingExp));
            }
            else BindingExp();
        }

        private void BindingExp()
        {
            
            List<HomeChartExpEntity> exp;
            List<ExpData> values;
            Exception ex;
            // The three calls share the same out variables, and only values is bound; a false
            // result leaves that chart unchanged while the remaining charts are still tried.
            if (HomeDataStore.GetChartDetail(1, out exp, out values, out ex))
            {
                // With SeriesDataMember set to ExpName, assigning the list builds one series from
                // SeriesTemplate for each distinct ExpName.
                chartExponent.DataSource = values;
            }
            if (HomeDataStore.GetChartDetail(2, out exp, out values, out ex))
            {
                chartCost.DataSource = values;
            }
            if (HomeDataStore.GetChartDetail(3, out exp, out values, out ex))
            {
                chartPrice.DataSource = values;
            }

        }

        
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The tab control, pages and charts are children in Controls, so base.Dispose releases
            // them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            this.tabExponent = new DevExpress.XtraTab.XtraTabControl();
            this.pageIronOre = new DevExpress.XtraTab.XtraTabPage();
            this.chartExponent = new DevExpress.XtraCharts.ChartControl();
            this.pateCost = new DevExpress.XtraTab.XtraTabPage();
            this.chartCost = new DevExpress.XtraCharts.ChartControl();
            this.pagePrice = new DevExpress.XtraTab.XtraTabPage();
            this.chartPrice = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabExponent)).BeginInit();
            this.tabExponent.SuspendLayout();
            this.pageIronOre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartExponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            this.pateCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            this.pagePrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            this.SuspendLayout();
            // 
            // tabExponent
            // 
            this.tabExponent.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabExponent.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabExponent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabExponent.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tabExponent.Location = new System.Drawing.Point(0, 0);
            this.tabExponent.Name = "tabExponent";
            this.tabExponent.SelectedTabPage = this.pageIronOre;
            this.tabExponent.Size = new System.Drawing.Size(518, 318);
            this.tabExponent.TabIndex = 2;
            this.tabExponent.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageIronOre,
            this.pateCost,
            this.pagePrice});
            // 
            // pageIronOre
            // 
            this.pageIronOre.Controls.Add(this.chartExponent);
            this.pageIronOre.Name = "pageIronOre";
            this.pageIronOre.Size = new System.Drawing.Size(512, 289);
            this.pageIronOre.Text = "铁矿指数";
            // 
            // chartExponent
            // 
            this.chartExponent.AutoBindingSettingsEnabled = false;
            this.chartExponent.AutoLayoutSettingsEnabled = false;
            xyDiagram1.AxisX.Title.Text = "Axis of arguments";
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Title.Text = "Axis of values";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartExponent.Diagram = xyDiagram1;
            this.chartExponent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartExponent.EmptyChartText.Text = "";
            this.chartExponent.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartExponent.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartExponent.Legend.Direction = DevExpress.XtraCharts.LegendDirection.BottomToTop;
            this.chartExponent.Legend.EquallySpacedItems = false;
            this.chartExponent.Legend.UseCheckBoxes = true;
            this.chartExponent.Location = new System.Drawing.Point(0, 0);
            this.chartExponent.Name = "chartExponent";
            this.chartExponent.SeriesDataMember = "ExpName";
            this.chartExponent.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartExponent.SeriesTemplate.ArgumentDataMember = "ExpDate";
            this.chartExponent.SeriesTemplate.ValueDataMembersSerializable = "Value";
            this.chartExponent.SeriesTemplate.View = lineSeriesView1;
            this.chartExponent.Size = new System.Drawing.Size(512, 289);
            this.chartExponent.SmallChartText.Text = "Increase the chart\'s size,\r\nto view its layout.\r\n    ";
            this.chartExponent.TabIndex = 0;
            // 
            // pateCost
            // 
            this.pateCost.Controls.Add(this.chartCost);
            this.pateCost.Name = "pateCost";
            this.pateCost.Size = new System.Drawing.Size(512, 289);
            this.pateCost.Text = "成本指数";
            // 
            // chartCost
            // 
            xyDiagram2.AxisX.Title.Text = "Axis of arguments";
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.Title.Text = "Axis of values";
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.chartCost.Diagram = xyDiagram2;
            this.chartCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartCost.EmptyChartText.Text = "";
            this.chartCost.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartCost.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartCost.Legend.Direction = DevExpress.XtraCharts.LegendDirection.BottomToTop;
            this.chartCost.Legend.EquallySpacedItems = false;
            this.chartCost.Legend.UseCheckBoxes = true;
            this.chartCost.Location = new System.Drawing.Point(0, 0);
            this.chartCost.Name = "chartCost";
            this.chartCost.SeriesDataMember = "ExpName";
            this.chartCost.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartCost.SeriesTemplate.ArgumentDataMember = "ExpDate";
            this.chartCost.SeriesTemplate.ValueDataMembersSerializable = "Value";
            this.chartCost.SeriesTemplate.View = lineSeriesView2;
            this.chartCost.Size = new System.Drawing.Size(512, 289);
            this.chartCost.SmallChartText.Text = "Increase the chart\'s size,\r\nto view its layout.\r\n    ";
            this.chartCost.TabIndex = 1;
            // 
            // pagePrice
            // 
            this.pagePrice.Controls.Add(this.chartPrice);
            this.pagePrice.Name = "pagePrice";
            this.pagePrice.Size = new System.Drawing.Size(512, 289);
            this.pagePrice.Text = "钢价指数";
            // 
            // chartPrice
            // 
            xyDiagram3.AxisX.Title.Text = "Axis of arguments";
            xyDiagram3.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisY.Title.Text = "Axis of values";
            xyDiagram3.AxisY.VisibleInPanesSerializable = "-1";
            this.chartPrice.Diagram = xyDiagram3;
            this.chartPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartPrice.EmptyChartText.Text = "";
            this.chartPrice.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartPrice.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartPrice.Legend.Direction = DevExpress.XtraCharts.LegendDirection.BottomToTop;
            this.chartPrice.Legend.EquallySpacedItems = false;
            this.chartPrice.Legend.UseCheckBoxes = true;
            this.chartPrice.Location = new System.Drawing.Point(0, 0);
            this.chartPrice.Name = "chartPrice";
            this.chartPrice.SeriesDataMember = "ExpName";
            this.chartPrice.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartPrice.SeriesTemplate.ArgumentDataMember = "ExpDate";
            this.chartPrice.SeriesTemplate.ValueDataMembersSerializable = "Value";
            this.chartPrice.SeriesTemplate.View = lineSeriesView3;
            this.chartPrice.Size = new System.Drawing.Size(512, 289);
            this.chartPrice.SmallChartText.Text = "Increase the chart\'s size,\r\nto view its layout.\r\n    ";
            this.chartPrice.TabIndex = 1;
            // 
            // WelcomeExpSubControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabExponent);
            this.Name = "WelcomeExpSubControl";
            this.Size = new System.Drawing.Size(518, 318);
            ((System.ComponentModel.ISupportInitialize)(this.tabExponent)).EndInit();
            this.tabExponent.ResumeLayout(false);
            this.pageIronOre.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartExponent)).EndInit();
            this.pateCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartCost)).EndInit();
            this.pagePrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPrice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
