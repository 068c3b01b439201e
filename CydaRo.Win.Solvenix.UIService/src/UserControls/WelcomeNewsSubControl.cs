/*
 * Shows a read-only, headerless grid of news items (title first, then the date as yyyy-MM-dd) and
 * opens a FrmSolvenixIE window on a clicked row's NewsUrl. Loading is deferred: RaiseLoadInit
 * starts a one-shot 200 ms timer whose tick fills the grid from HomeDataStore.GetNews and then
 * disposes the timer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.UIService.Function;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    public class WelcomeNewsSubControl : HandleControlBase
    {
        public WelcomeNewsSubControl()
        {
            this.InitializeComponent();
            this.Init();
        }

        private void Init()
        {
            this.viewNews.Click += new EventHandler(this.viewNews_Click);
        }

        /// <summary>
        /// Returns silently when no row is focused (negative handle), the row cannot be read, or
        /// NewsUrl is null or blank after trimming; otherwise each click opens a new non-modal
        /// FrmSolvenixIE.
        /// </summary>
        private void viewNews_Click(object sender, EventArgs e)
        {
            if (this.viewNews.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow dr = this.viewNews.GetDataRow(this.viewNews.FocusedRowHandle);
            if (dr == null)
            {
                return;
            }
            string v_ID = dr.IsNull("NewsUrl") ? string.Empty : dr["NewsUrl"].ToString().Trim();
            if (v_ID == string.Empty)
            {
                return;
            }
            FrmSolvenixIE v_FrmSolvenixIE = new FrmSolvenixIE();
            v_FrmSolvenixIE.Url = v_ID;
            v_FrmSolvenixIE.Show();
        }

        internal protected override void RaiseLoadInit()
        {
            base.RaiseLoadInit();
            // A Windows Forms timer ticks on the UI thread, so the tick can assign the grid's
            // DataSource directly, 200 ms after this method returns.
            Timer _Timer = new Timer();
            _Timer.Interval = 200;
            _Timer.Tick += delegate(object sender, EventArgs e)
            {
                DataTable dt;
                if (HomeDataStore.GetNews(out dt))
                {//获取信息列表
                    this.gridNews.DataSource = dt;
                }
                // Disabling and then disposing the timer inside its own tick makes the load run
                // once.
                try
                {
                    _Timer.Enabled = false;
                }
                finally
                {
                    try
                    {
                        _Timer.Dispose();
                    }
                    finally
                    {
                        _Timer = null;
                    }
                }
            };
            _Timer.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridNews = new DevExpress.XtraGrid.GridControl();
            this.viewNews = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNewsDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNewsTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridNews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNews)).BeginInit();
            this.SuspendLayout();
            // 
            // gridNews
            // 
            this.gridNews.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNews.Location = new System.Drawing.Point(0, 0);
            this.gridNews.MainView = this.viewNews;
            this.gridNews.Name = "gridNews";
            this.gridNews.Size = new System.Drawing.Size(518, 318);
            this.gridNews.TabIndex = 1;
            this.gridNews.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewNews});
            // 
            // viewNews
            // 
            this.viewNews.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNewsDate,
            this.gcNewsTitle});
            this.viewNews.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewNews.GridControl = this.gridNews;
            this.viewNews.Name = "viewNews";
            this.viewNews.OptionsBehavior.Editable = false;
            this.viewNews.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewNews.OptionsView.ShowColumnHeaders = false;
            this.viewNews.OptionsView.ShowDetailButtons = false;
            this.viewNews.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.viewNews.OptionsView.ShowGroupPanel = false;
            this.viewNews.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.viewNews.OptionsView.ShowIndicator = false;
            this.viewNews.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.viewNews.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.viewNews.RowHeight = 24;
            // 
            // gcNewsDate
            // 
            this.gcNewsDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gcNewsDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcNewsDate.FieldName = "NewsDate";
            this.gcNewsDate.Name = "gcNewsDate";
            this.gcNewsDate.OptionsColumn.FixedWidth = true;
            this.gcNewsDate.Visible = true;
            this.gcNewsDate.VisibleIndex = 1;
            this.gcNewsDate.Width = 80;
            // 
            // gcNewsTitle
            // 
            this.gcNewsTitle.FieldName = "NewsTitle";
            this.gcNewsTitle.Name = "gcNewsTitle";
            this.gcNewsTitle.Visible = true;
            this.gcNewsTitle.VisibleIndex = 0;
            this.gcNewsTitle.Width = 190;
            // 
            // NewsSubControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridNews);
            this.Name = "NewsSubControl";
            this.Size = new System.Drawing.Size(518, 318);
            ((System.ComponentModel.ISupportInitialize)(this.gridNews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNews)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridNews;
        private DevExpress.XtraGrid.Views.Grid.GridView viewNews;
        /// <summary>
        /// Bound to NewsDate with a fixed 80 px width; VisibleIndex 1 places it right of the title.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcNewsDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcNewsTitle;
        private System.ComponentModel.IContainer components = null;
    }
}
