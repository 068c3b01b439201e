/*
 * Shows a read-only grid of document titles with their times, loads it once after the control
 * loads, and opens a document when a row is clicked. RaiseLoadInit uses a 200 ms one-shot timer.
 * Its first Tick calls HomeDataStore.GetDoc, binds the resulting DataTable to gridDoc only on
 * success, and then disposes the timer. viewDoc_Click passes the focused row's trimmed DocCode to
 * SysStatic.OpenDocFile, so the bound table must hold DocCode besides the DocDate and DocTitle
 * columns on display.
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
    public class WelcomeDocSubControl : HandleControlBase
    {
        #region 变量
        private DevExpress.XtraGrid.GridControl gridDoc;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDoc;
        private GridColumn gcDocTime;
        private GridColumn gcDocTitle;
        #endregion

        private System.ComponentModel.IContainer components = null;
        #region 构造
        public WelcomeDocSubControl()
        {
            InitializeComponent();

            Init();
        }

        private void Init()
        {
            viewDoc.Click += new EventHandler(viewDoc_Click);
        }

        void viewDoc_Click(object sender, EventArgs e)
        {
            // Clicks made in the designer are ignored, matching the early return in RaiseLoadInit.
            if (this.DesignMode) return;
            // A negative handle means no data row has focus, so no document is opened.
            if (viewDoc.FocusedRowHandle < 0)
            {
                return;
            }

            DataRow row = viewDoc.GetDataRow(viewDoc.FocusedRowHandle);
            if (row == null) return;
            string filePath = (row.IsNull("OldFileName") ? string.Empty : row["OldFileName"].ToString());
            // A DBNull DocCode becomes an empty string through ToString, and that value is passed
            // to OpenDocFile as is.
            string docCode = row["DocCode"].ToString().Trim();


            SysStatic.OpenDocFile(docCode);
        }


        /// <summary>
        /// 加载初始化
        /// </summary>
        protected internal override void RaiseLoadInit()
        {
            base.RaiseLoadInit();

            if (this.DesignMode) return;

            // The Tick runs on the UI thread, so binding gridDoc inside it needs no marshalling.
            Timer _Timer = new Timer();
            _Timer.Interval = 200;
            _Timer.Tick += new EventHandler(delegate
            {
                DataTable dtDoc;
                if (HomeDataStore.GetDoc(out dtDoc))
                {
                    // On a false result the grid keeps whatever it was bound to before.
                    gridDoc.DataSource = dtDoc;
                }
                


                // Stopping and disposing in the first Tick turns the timer into a single delayed
                // call.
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
            this.gridDoc = new DevExpress.XtraGrid.GridControl();
            this.viewDoc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDocTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDocTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDoc)).BeginInit();
            this.SuspendLayout();
            // 
            // gridDoc
            // 
            this.gridDoc.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDoc.Location = new System.Drawing.Point(0, 0);
            this.gridDoc.MainView = this.viewDoc;
            this.gridDoc.Name = "gridDoc";
            this.gridDoc.Size = new System.Drawing.Size(518, 318);
            this.gridDoc.TabIndex = 4;
            this.gridDoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDoc});
            // 
            // viewDoc
            // 
            this.viewDoc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDocTime,
            this.gcDocTitle});
            this.viewDoc.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewDoc.GridControl = this.gridDoc;
            this.viewDoc.Name = "viewDoc";
            this.viewDoc.OptionsBehavior.Editable = false;
            this.viewDoc.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewDoc.OptionsView.ShowColumnHeaders = false;
            this.viewDoc.OptionsView.ShowDetailButtons = false;
            this.viewDoc.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.viewDoc.OptionsView.ShowGroupPanel = false;
            this.viewDoc.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.viewDoc.OptionsView.ShowIndicator = false;
            this.viewDoc.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.viewDoc.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.viewDoc.RowHeight = 24;
            // 
            // gcDocTime
            // 
            this.gcDocTime.DisplayFormat.FormatString = "t";
            this.gcDocTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDocTime.FieldName = "DocDate";
            this.gcDocTime.Name = "gcDocTime";
            this.gcDocTime.OptionsColumn.FixedWidth = true;
            this.gcDocTime.Visible = true;
            this.gcDocTime.VisibleIndex = 1;
            this.gcDocTime.Width = 55;
            // 
            // gcDocTitle
            // 
            this.gcDocTitle.FieldName = "DocTitle";
            this.gcDocTitle.Name = "gcDocTitle";
            this.gcDocTitle.Visible = true;
            this.gcDocTitle.VisibleIndex = 0;
            this.gcDocTitle.Width = 190;
            // 
            // NewsSubControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridDoc);
            this.Name = "NewsSubControl";
            this.Size = new System.Drawing.Size(518, 318);
            ((System.ComponentModel.ISupportInitialize)(this.gridDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDoc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
