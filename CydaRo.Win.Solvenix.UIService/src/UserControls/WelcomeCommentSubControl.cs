/*
 * Shows a read-only grid of comment rows with title and date columns, loads it once after the
 * control loads, and reacts to row clicks. RaiseLoadInit starts a 200 ms one-shot WinForms timer.
 * On its first Tick, HomeDataStore.GetComment is asked for a DataTable, which is bound to gridNews
 * only when the call returns true, and the timer then disposes itself. viewNews_Click reads the
 * focused row's NewsUrl column, so the bound table needs NewsUrl alongside the NewsDate and
 * NewsTitle columns the grid shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.UIService.Function;
using DevExpress.Utils;

using DevExpress.XtraGrid.Columns;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    /// <summary>
    /// Home panel that lists market commentary by title and date. Clicking a row opens that row's
    /// NewsUrl in a new FrmSolvenixIE window.
    /// </summary>
    public class WelcomeCommentSubControl : HandleControlBase
    {
        #region 变量
        private DevExpress.XtraGrid.GridControl gridNews;
        private DevExpress.XtraGrid.Views.Grid.GridView viewNews;
        private GridColumn gcNewsDate;
        private GridColumn gcNewsTitle;
        #endregion

        private System.ComponentModel.IContainer components = null;
        #region 构造
        public WelcomeCommentSubControl()
        {
            InitializeComponent();

            Init();
        }

        private void Init()
        {
            viewNews.Click += new EventHandler(viewNews_Click);
        }

        void viewNews_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, as with an empty grid or a group row,
            // so there is nothing to open.
            if (viewNews.FocusedRowHandle < 0)
            {
                return;
            }

            DataRow row = viewNews.GetDataRow(viewNews.FocusedRowHandle);
            if (row == null) return;
            // DBNull and whitespace-only values both end up as an empty string, so a row without a
            // link is ignored instead of opening a blank window.
            string newsUrl = (row.IsNull("NewsUrl") ? string.Empty : row["NewsUrl"].ToString().Trim());
            if (newsUrl == string.Empty)
                return;
            
            FrmSolvenixIE frm = new FrmSolvenixIE() { Url = newsUrl };
            frm.Show();
        }


        /// <summary>
        /// 加载初始化
        /// </summary>
        protected internal override void RaiseLoadInit()
        {
            base.RaiseLoadInit();

            if (this.DesignMode) return;

            // A WinForms timer ticks on the UI thread, so the fetch runs 200 ms after load and
            // DataSource can be assigned in the Tick without Invoke.
            Timer _Timer = new Timer();
            _Timer.Interval = 200;
            _Timer.Tick += new EventHandler(delegate
            {
                DataTable dtNews;
                if (HomeDataStore.GetComment(out dtNews))
                {
                    // When GetComment returns false the grid keeps its previous DataSource, which
                    // is null on first load.
                    gridNews.DataSource = dtNews;
                }
                


                // Disabling and disposing inside the first Tick makes the timer fire only once;
                // clearing the captured local drops the closure's reference to it.
                try
                {
                    _Timer.Enabled = false;
                }
                finally { _Timer.Dispose(); _Timer = null; }
            }
            );

            _Timer.Enabled = true;
        }



        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Child controls such as the grid sit in Controls and are released by base.Dispose.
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
            this.gridNews.TabIndex = 4;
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
            this.gcNewsTitle.Width = 461;
            // 
            // WelcomeCommentSubControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridNews);
            this.Name = "WelcomeCommentSubControl";
            this.Size = new System.Drawing.Size(518, 318);
            ((System.ComponentModel.ISupportInitialize)(this.gridNews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNews)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
