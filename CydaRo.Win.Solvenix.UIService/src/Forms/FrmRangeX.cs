/*
 * Dialog that adds or edits a date range band (Strip) on a chart's X axis. The caller sets Chart
 * and optionally StripRange before showing it. On load, an existing strip's limits, color and
 * label fill the editors. On OK, DoDataVerify checks the dates and writes them to the strip,
 * creating and appending a new strip to the X axis strips when StripRange is null.
 */
using CydaRo.Win.Controls;
using DevExpress.XtraCharts;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// X轴（时间）区域：StripRange 为空时新建并加到图形的X轴，否则编辑该区域
    /// </summary>
    public class FrmRangeX : FrmOKCancelBase
    {
        private CydaRo.Win.Controls.DateEdit edtMin;
        private CydaRo.Win.Controls.DateEdit edtMax;
        private CydaRo.Win.Controls.ColorEdit edtColor;
        private CydaRo.Win.Controls.TextEdit edtText;
        private System.ComponentModel.IContainer components = null;

        public FrmRangeX()
        {
            InitializeComponent();
        }

        public ChartControl Chart { get; set; }

        public Strip StripRange { get; set; }

        protected override void RaiseFormLoadInit()
        {
            base.RaiseFormLoadInit();
            if (StripRange == null) return;
            // Only DateTime limits are loaded, so a limit of any other type leaves that date
            // editor at its default.
            if (StripRange.MinLimit.AxisValue is System.DateTime) edtMin.DateTime = (System.DateTime)StripRange.MinLimit.AxisValue;
            if (StripRange.MaxLimit.AxisValue is System.DateTime) edtMax.DateTime = (System.DateTime)StripRange.MaxLimit.AxisValue;
            edtColor.Color = StripRange.Color;
            edtText.Text = StripRange.AxisLabelText;
        }

        protected override bool DoDataVerify()
        {
            // Only the date parts are kept, so any time of day is dropped, and equal start and end
            // dates pass the check.
            System.DateTime min = edtMin.DateTime.Date, max = edtMax.DateTime.Date;
            if (edtMin.EditValue == null || edtMax.EditValue == null || min > max)
            {
                DXMessage.Info("请输入正确的区域范围");
                edtMin.Select();
                return false;
            }
            var diagram = Chart == null ? null : Chart.Diagram as XYDiagram;
            // Without an XY diagram, nothing is written and false is returned with no message.
            if (diagram == null) return false;
            var strip = StripRange ?? new Strip();
            strip.MinLimit.AxisValue = min;
            strip.MaxLimit.AxisValue = max;
            strip.Color = edtColor.Color;
            strip.AxisLabelText = edtText.Text;
            strip.ShowAxisLabel = edtText.Text != string.Empty;
            if (StripRange == null) diagram.AxisX.Strips.Add(strip);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.edtMin = new CydaRo.Win.Controls.DateEdit();
            this.edtMax = new CydaRo.Win.Controls.DateEdit();
            this.edtColor = new CydaRo.Win.Controls.ColorEdit();
            this.edtText = new CydaRo.Win.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(272, 185);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(191, 185);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(359, 30);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // edtMin
            // 
            this.edtMin.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtMin.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtMin.LabelText.Postfix = "：";
            this.edtMin.LabelText.Text = "开始日期";
            this.edtMin.Location = new System.Drawing.Point(76, 45);
            this.edtMin.MenuManager = this.ribbon;
            this.edtMin.Name = "edtMin";
            this.edtMin.Size = new System.Drawing.Size(268, 20);
            this.edtMin.TabIndex = 1;
            // 
            // edtMax
            // 
            this.edtMax.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtMax.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtMax.LabelText.Postfix = "：";
            this.edtMax.LabelText.Text = "结束日期";
            this.edtMax.Location = new System.Drawing.Point(76, 80);
            this.edtMax.MenuManager = this.ribbon;
            this.edtMax.Name = "edtMax";
            this.edtMax.Size = new System.Drawing.Size(268, 20);
            this.edtMax.TabIndex = 2;
            // 
            // edtColor
            // 
            this.edtColor.Color = System.Drawing.Color.FromArgb(64, 255, 192, 128);
            this.edtColor.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtColor.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtColor.LabelText.Postfix = "：";
            this.edtColor.LabelText.Text = "颜色";
            this.edtColor.Location = new System.Drawing.Point(76, 115);
            this.edtColor.MenuManager = this.ribbon;
            this.edtColor.Name = "edtColor";
            this.edtColor.Size = new System.Drawing.Size(268, 20);
            this.edtColor.TabIndex = 3;
            // 
            // edtText
            // 
            this.edtText.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtText.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtText.LabelText.Postfix = "：";
            this.edtText.LabelText.Text = "标签";
            this.edtText.Location = new System.Drawing.Point(76, 150);
            this.edtText.MenuManager = this.ribbon;
            this.edtText.Name = "edtText";
            this.edtText.Size = new System.Drawing.Size(268, 20);
            this.edtText.TabIndex = 4;
            // 
            // FrmRangeX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 220);
            this.Controls.Add(this.edtText);
            this.Controls.Add(this.edtColor);
            this.Controls.Add(this.edtMax);
            this.Controls.Add(this.edtMin);
            this.Name = "FrmRangeX";
            this.Opacity = 1D;
            this.Text = "X轴区域";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtMin, 0);
            this.Controls.SetChildIndex(this.edtMax, 0);
            this.Controls.SetChildIndex(this.edtColor, 0);
            this.Controls.SetChildIndex(this.edtText, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
