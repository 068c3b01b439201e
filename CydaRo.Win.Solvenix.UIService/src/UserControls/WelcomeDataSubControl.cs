/*
 * Shows price detail rows from HomeDataStore in a read-only DevExpress grid. RaiseLoadInit starts
 * a one-shot 200 ms timer. Its tick starts a task that hands BindingData back to the UI thread,
 * and BindingData binds the grid only when the fetch succeeds. A draw handler wraps TypeName cells
 * in 【】.
 */
namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    using DevExpress.Utils;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using CydaRo.Win.Solvenix.DataService;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class WelcomeDataSubControl : HandleControlBase
    {
        private GridView viewData;
        private GridColumn gc_TypeName;
        private GridColumn gc_ExpName;
        private GridColumn gc_ExpValue;
        private GridControl gridData;
        private GridColumn gc_FullName;
        private GridColumn gridColumn1;
        private IContainer components = null;

        public WelcomeDataSubControl()
        {
            this.InitializeComponent();
            this.viewData.CustomDrawCell += new RowCellCustomDrawEventHandler(viewData_CustomDrawCell);
        }

        /// <summary>
        /// Changes only the shown text of the TypeName column: a value X displays as 【X】, while the
        /// bound value stays unchanged.
        /// </summary>
        private void viewData_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if(e.Column == this.gc_TypeName)
            {
                e.DisplayText = string.Format("【{0}】", e.CellValue);
            }
        }

        protected internal override void RaiseLoadInit()
        {
            base.RaiseLoadInit();
            // The timer disposes itself in its first Tick, so loading starts once, about 200 ms
            // after RaiseLoadInit.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate(object sender, EventArgs e) {
                new System.Threading.Tasks.Task(new Action(this.TaskBindingData)).Start();
                timer.Enabled = false;
                timer.Dispose();
                timer = null;
            };
            timer.Enabled = true;
        }

        private void TaskBindingData()
        {
            // The task runs off the UI thread, so BindingData is normally queued back with
            // BeginInvoke, where the grid can be bound.
            if (this.InvokeRequired)
                this.BeginInvoke(new Action(this.BindingData));
            else
                this.BindingData();
        }

        private void BindingData()
        {
            DataTable dataTable;
            Exception exception;
            bool flag = HomeDataStore.GetPriceDetail(out dataTable, out exception);
            // On a false result the grid keeps its previous data source, and the returned
            // exception is ignored.
            if (flag)
            {
                this.gridData.DataSource = dataTable;
                // Expanding after binding opens any grouped rows of the new table.
                this.viewData.ExpandAllGroups();
            }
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
            this.viewData = new GridView();
            this.gc_TypeName = new GridColumn();
            this.gc_ExpName = new GridColumn();
            this.gc_ExpValue = new GridColumn();
            this.gc_FullName = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridData = new GridControl();
            ((ISupportInitialize) this.viewData).BeginInit();
            ((ISupportInitialize) this.gridData).BeginInit();
            base.SuspendLayout();
            this.viewData.Columns.AddRange(new GridColumn[] { this.gc_TypeName, this.gc_ExpName, this.gc_ExpValue, this.gc_FullName, this.gridColumn1 });
            this.viewData.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.viewData.GridControl = this.gridData;
            this.viewData.Name = "viewData";
            this.viewData.OptionsBehavior.Editable = false;
            this.viewData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewData.OptionsView.ShowGroupedColumns = true;
            this.viewData.OptionsView.ShowGroupPanel = false;
            this.viewData.OptionsView.ShowIndicator = false;
            this.viewData.RowHeight = 20;
            this.gc_TypeName.AppearanceCell.Options.UseTextOptions = true;
            this.gc_TypeName.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc_TypeName.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_TypeName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc_TypeName.Caption = "指标类";
            this.gc_TypeName.FieldName = "TypeName";
            this.gc_TypeName.Name = "gc_TypeName";
            this.gc_TypeName.OptionsColumn.AllowMove = false;
            this.gc_TypeName.OptionsColumn.AllowSize = false;
            this.gc_TypeName.OptionsColumn.FixedWidth = true;
            this.gc_TypeName.Visible = true;
            this.gc_TypeName.VisibleIndex = 0;
            this.gc_TypeName.Width = 100;
            this.gc_ExpName.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_ExpName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc_ExpName.Caption = "指标名";
            this.gc_ExpName.FieldName = "ExpName";
            this.gc_ExpName.Name = "gc_ExpName";
            this.gc_ExpName.OptionsColumn.FixedWidth = true;
            this.gc_ExpName.Visible = true;
            this.gc_ExpName.VisibleIndex = 1;
            this.gc_ExpName.Width = 120;
            this.gc_ExpValue.AppearanceCell.Options.UseTextOptions = true;
            this.gc_ExpValue.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc_ExpValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_ExpValue.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc_ExpValue.Caption = "价格";
            this.gc_ExpValue.FieldName = "ExpValue";
            this.gc_ExpValue.Name = "gc_ExpValue";
            this.gc_ExpValue.OptionsColumn.AllowMove = false;
            this.gc_ExpValue.OptionsColumn.AllowSize = false;
            this.gc_ExpValue.OptionsColumn.FixedWidth = true;
            this.gc_ExpValue.Visible = true;
            this.gc_ExpValue.VisibleIndex = 2;
            this.gc_ExpValue.Width = 80;
            this.gc_FullName.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_FullName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc_FullName.Caption = "指标详细名";
            this.gc_FullName.FieldName = "FullName";
            this.gc_FullName.Name = "gc_FullName";
            this.gc_FullName.Width = 230;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.Caption = "更新时间";
            this.gridColumn1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn1.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn1.FieldName = "ExpDate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 60;
            this.gridData.Cursor = Cursors.Default;
            this.gridData.Dock = DockStyle.Fill;
            this.gridData.Location = new Point(0, 0);
            this.gridData.MainView = this.viewData;
            this.gridData.Name = "gridData";
            this.gridData.Size = new Size(527, 285);
            this.gridData.TabIndex = 3;
            this.gridData.ViewCollection.AddRange(new BaseView[] { this.viewData });
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.gridData);
            base.Name = "WelcomeDataSubControl";
            base.Size = new Size(527, 285);
            ((ISupportInitialize) this.viewData).EndInit();
            ((ISupportInitialize) this.gridData).EndInit();
            base.ResumeLayout(false);
        }
    }
}
