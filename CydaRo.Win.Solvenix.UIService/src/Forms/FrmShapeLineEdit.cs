/*
 * Dialog that edits a line annotation's colour, thickness, connector length and angle.
 * RaiseFormLoadInit copies the values of Anno into the four editors, and DoDataVerify writes them
 * straight back onto that same annotation object, so the chart changes in place. Anno must be
 * assigned between construction and showing.
 */
using DevExpress.XtraCharts;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// 线段编辑：线段由注释的引线画出（颜色、宽度取边框，长度、角度取形状位置）
    /// </summary>
    public class FrmShapeLineEdit : FrmOKCancelBase
    {
        private CydaRo.Win.Controls.ColorEdit edtColor;
        private CydaRo.Win.Controls.SpinEdit edtWidth;
        private CydaRo.Win.Controls.SpinEdit edtLength;
        private CydaRo.Win.Controls.SpinEdit edtAngle;
        private System.ComponentModel.IContainer components = null;

        public FrmShapeLineEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 图形对象
        /// </summary>
        public TextAnnotation Anno { get; set; }

        protected override void RaiseFormLoadInit()
        {
            base.RaiseFormLoadInit();
            // Anno must be set before the form loads, as in FrmShapeEdit.
            if (Anno == null)
            {
                Close();
                return;
            }
            edtColor.Color = Anno.Border.Color;
            edtWidth.Value = Anno.Border.Thickness;
            // Length and angle are read only from a relative position; otherwise those two editors
            // keep their design-time values, and saving still replaces the position with a
            // RelativePosition.
            var pos = Anno.ShapePosition as RelativePosition;
            if (pos != null)
            {
                edtLength.Value = (decimal)pos.ConnectorLength;
                edtAngle.Value = (decimal)pos.Angle;
            }
        }

        protected override bool DoDataVerify()
        {
            if (Anno == null)
                return false;
            Anno.Border.Color = edtColor.Color;
            Anno.Border.Thickness = (int)edtWidth.Value;
            // The editors hold whole numbers (width 1–20, length 1–2000, angle −360 to 360), so
            // angle 45 and length 120 give a connector 120 long at 45 degrees.
            Anno.ShapePosition = new RelativePosition((double)edtAngle.Value, (double)edtLength.Value);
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
            this.edtColor = new CydaRo.Win.Controls.ColorEdit();
            this.edtWidth = new CydaRo.Win.Controls.SpinEdit();
            this.edtLength = new CydaRo.Win.Controls.SpinEdit();
            this.edtAngle = new CydaRo.Win.Controls.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAngle.Properties)).BeginInit();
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
            // edtColor
            // 
            this.edtColor.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtColor.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtColor.LabelText.Postfix = "：";
            this.edtColor.LabelText.Text = "颜色";
            this.edtColor.Location = new System.Drawing.Point(76, 45);
            this.edtColor.MenuManager = this.ribbon;
            this.edtColor.Name = "edtColor";
            this.edtColor.Size = new System.Drawing.Size(268, 20);
            this.edtColor.TabIndex = 1;
            // 
            // edtWidth
            // 
            this.edtWidth.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtWidth.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtWidth.LabelText.Postfix = "：";
            this.edtWidth.LabelText.Text = "宽度";
            this.edtWidth.Location = new System.Drawing.Point(76, 80);
            this.edtWidth.MenuManager = this.ribbon;
            this.edtWidth.Name = "edtWidth";
            this.edtWidth.Properties.IsFloatValue = false;
            this.edtWidth.Properties.MinValue = 1;
            this.edtWidth.Properties.MaxValue = 20;
            this.edtWidth.Size = new System.Drawing.Size(268, 20);
            this.edtWidth.TabIndex = 2;
            // 
            // edtLength
            // 
            this.edtLength.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtLength.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtLength.LabelText.Postfix = "：";
            this.edtLength.LabelText.Text = "长度";
            this.edtLength.Location = new System.Drawing.Point(76, 115);
            this.edtLength.MenuManager = this.ribbon;
            this.edtLength.Name = "edtLength";
            this.edtLength.Properties.IsFloatValue = false;
            this.edtLength.Properties.MinValue = 1;
            this.edtLength.Properties.MaxValue = 2000;
            this.edtLength.Size = new System.Drawing.Size(268, 20);
            this.edtLength.TabIndex = 3;
            // 
            // edtAngle
            // 
            this.edtAngle.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtAngle.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtAngle.LabelText.Postfix = "：";
            this.edtAngle.LabelText.Text = "角度";
            this.edtAngle.Location = new System.Drawing.Point(76, 150);
            this.edtAngle.MenuManager = this.ribbon;
            this.edtAngle.Name = "edtAngle";
            this.edtAngle.Properties.IsFloatValue = false;
            this.edtAngle.Properties.MinValue = -360;
            this.edtAngle.Properties.MaxValue = 360;
            this.edtAngle.Size = new System.Drawing.Size(268, 20);
            this.edtAngle.TabIndex = 4;
            // 
            // FrmShapeLineEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 220);
            this.Controls.Add(this.edtAngle);
            this.Controls.Add(this.edtLength);
            this.Controls.Add(this.edtWidth);
            this.Controls.Add(this.edtColor);
            this.Name = "FrmShapeLineEdit";
            this.Opacity = 1D;
            this.Text = "线段编辑";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtColor, 0);
            this.Controls.SetChildIndex(this.edtWidth, 0);
            this.Controls.SetChildIndex(this.edtLength, 0);
            this.Controls.SetChildIndex(this.edtAngle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAngle.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
