using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
namespace CydaRo.Win.Solvenix.UIService.Forms {
    partial class FrmShapeEdit {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.edtTxtColor = new CydaRo.Win.Controls.ColorEdit();
            this.labelControl1 = new CydaRo.Win.Controls.LabelControl();
            this.edtTxtBackColor = new CydaRo.Win.Controls.ColorEdit();
            this.edtTxtAlig = new CydaRo.Win.Controls.ValueDisplayEdit();
            this.labelControl2 = new CydaRo.Win.Controls.LabelControl();
            this.edtBorderColor = new CydaRo.Win.Controls.ColorEdit();
            this.edtBorderWidth = new CydaRo.Win.Controls.SpinEdit();
            this.edtBorderVisible = new CydaRo.Win.Controls.CheckEdit();
            this.edtTxtText = new CydaRo.Win.Controls.MemoEdit();
            this.popupContainerControlSample = new DevExpress.XtraEditors.PopupContainerControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ilbFont = new DevExpress.XtraEditors.ImageListBoxControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seSize = new DevExpress.XtraEditors.SpinEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.clbStyle = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.edtTxtFont = new CydaRo.Win.Controls.PopupEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTxtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTxtBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTxtAlig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBorderColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBorderWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBorderVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTxtText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlSample)).BeginInit();
            this.popupContainerControlSample.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ilbFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTxtFont.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(317, 247);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(236, 247);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(404, 27);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // edtTxtColor
            // 
            this.edtTxtColor.EditValue = System.Drawing.Color.Empty;
            this.edtTxtColor.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTxtColor.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.TopLeft;
            this.edtTxtColor.LabelText.Postfix = "：";
            this.edtTxtColor.LabelText.Text = "字色";
            this.edtTxtColor.Location = new System.Drawing.Point(79, 124);
            this.edtTxtColor.MenuManager = this.ribbon;
            this.edtTxtColor.Name = "edtTxtColor";
            this.edtTxtColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTxtColor.Size = new System.Drawing.Size(125, 20);
            this.edtTxtColor.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(407, 26);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "文本";
            // 
            // edtTxtBackColor
            // 
            this.edtTxtBackColor.EditValue = System.Drawing.Color.Empty;
            this.edtTxtBackColor.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTxtBackColor.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.TopLeft;
            this.edtTxtBackColor.LabelText.Postfix = "：";
            this.edtTxtBackColor.LabelText.Text = "背景色";
            this.edtTxtBackColor.Location = new System.Drawing.Point(267, 124);
            this.edtTxtBackColor.MenuManager = this.ribbon;
            this.edtTxtBackColor.Name = "edtTxtBackColor";
            this.edtTxtBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTxtBackColor.Size = new System.Drawing.Size(125, 20);
            this.edtTxtBackColor.TabIndex = 8;
            // 
            // edtTxtAlig
            // 
            this.edtTxtAlig.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTxtAlig.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.TopLeft;
            this.edtTxtAlig.LabelText.Postfix = "：";
            this.edtTxtAlig.LabelText.Text = "对齐";
            this.edtTxtAlig.Location = new System.Drawing.Point(267, 150);
            this.edtTxtAlig.MenuManager = this.ribbon;
            this.edtTxtAlig.Name = "edtTxtAlig";
            this.edtTxtAlig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTxtAlig.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("左", "0", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("中", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("右", "2", -1)});
            this.edtTxtAlig.Size = new System.Drawing.Size(125, 20);
            this.edtTxtAlig.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 176);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(407, 26);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "边框";
            // 
            // edtBorderColor
            // 
            this.edtBorderColor.EditValue = System.Drawing.Color.Empty;
            this.edtBorderColor.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtBorderColor.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.TopLeft;
            this.edtBorderColor.LabelText.Postfix = "：";
            this.edtBorderColor.LabelText.Text = "颜色";
            this.edtBorderColor.Location = new System.Drawing.Point(79, 208);
            this.edtBorderColor.MenuManager = this.ribbon;
            this.edtBorderColor.Name = "edtBorderColor";
            this.edtBorderColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtBorderColor.Size = new System.Drawing.Size(125, 20);
            this.edtBorderColor.TabIndex = 11;
            // 
            // edtBorderWidth
            // 
            this.edtBorderWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtBorderWidth.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtBorderWidth.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.TopLeft;
            this.edtBorderWidth.LabelText.Postfix = "：";
            this.edtBorderWidth.LabelText.Text = "宽度";
            this.edtBorderWidth.Location = new System.Drawing.Point(267, 211);
            this.edtBorderWidth.MenuManager = this.ribbon;
            this.edtBorderWidth.Name = "edtBorderWidth";
            this.edtBorderWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtBorderWidth.Properties.IsFloatValue = false;
            this.edtBorderWidth.Properties.Mask.EditMask = "N00";
            this.edtBorderWidth.Size = new System.Drawing.Size(125, 20);
            this.edtBorderWidth.TabIndex = 12;
            // 
            // edtBorderVisible
            // 
            this.edtBorderVisible.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtBorderVisible.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.TopLeft;
            this.edtBorderVisible.LabelText.Postfix = "：";
            this.edtBorderVisible.LabelText.Text = "";
            this.edtBorderVisible.Location = new System.Drawing.Point(79, 235);
            this.edtBorderVisible.MenuManager = this.ribbon;
            this.edtBorderVisible.Name = "edtBorderVisible";
            this.edtBorderVisible.Properties.Caption = "是否可见";
            this.edtBorderVisible.Size = new System.Drawing.Size(75, 19);
            this.edtBorderVisible.TabIndex = 13;
            // 
            // edtTxtText
            // 
            this.edtTxtText.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTxtText.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtTxtText.LabelText.Postfix = "：";
            this.edtTxtText.LabelText.Text = "内容";
            this.edtTxtText.Location = new System.Drawing.Point(79, 65);
            this.edtTxtText.MenuManager = this.ribbon;
            this.edtTxtText.Name = "edtTxtText";
            this.edtTxtText.Size = new System.Drawing.Size(313, 53);
            this.edtTxtText.TabIndex = 14;
            // 
            // popupContainerControlSample
            // 
            this.popupContainerControlSample.Controls.Add(this.splitContainerControl1);
            this.popupContainerControlSample.Location = new System.Drawing.Point(35, 282);
            this.popupContainerControlSample.Name = "popupContainerControlSample";
            this.popupContainerControlSample.Padding = new System.Windows.Forms.Padding(4);
            this.popupContainerControlSample.Size = new System.Drawing.Size(384, 225);
            this.popupContainerControlSample.TabIndex = 15;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(4, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.ilbFont);
            this.splitContainerControl1.Panel1.Controls.Add(this.label2);
            this.splitContainerControl1.Panel1.Text = "splitContainerControl1_Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.seSize);
            this.splitContainerControl1.Panel2.Controls.Add(this.label3);
            this.splitContainerControl1.Panel2.Controls.Add(this.clbStyle);
            this.splitContainerControl1.Panel2.Controls.Add(this.label1);
            this.splitContainerControl1.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(376, 217);
            this.splitContainerControl1.SplitterPosition = 107;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // ilbFont
            // 
            this.ilbFont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ilbFont.ItemHeight = 16;
            this.ilbFont.Location = new System.Drawing.Point(0, 18);
            this.ilbFont.Name = "ilbFont";
            this.ilbFont.Size = new System.Drawing.Size(264, 199);
            this.ilbFont.TabIndex = 14;
            this.ilbFont.SelectedIndexChanged += new System.EventHandler(this.ilbFont_SelectedIndexChanged);
            this.ilbFont.DoubleClick += new System.EventHandler(this.ilbFont_DoubleClick);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(2);
            this.label2.Size = new System.Drawing.Size(40, 18);
            this.label2.TabIndex = 15;
            this.label2.Text = "字体：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(2, 161);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(105, 53);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "示例ABC";
            // 
            // seSize
            // 
            this.seSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.seSize.EditValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.seSize.Location = new System.Drawing.Point(0, 134);
            this.seSize.Name = "seSize";
            this.seSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSize.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.seSize.Properties.MinValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.seSize.Properties.ValidateOnEnterKey = true;
            this.seSize.Size = new System.Drawing.Size(107, 20);
            this.seSize.TabIndex = 24;
            this.seSize.EditValueChanged += new System.EventHandler(this.seSize_EditValueChanged);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 116);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(2);
            this.label3.Size = new System.Drawing.Size(28, 18);
            this.label3.TabIndex = 23;
            this.label3.Text = "字号";
            // 
            // clbStyle
            // 
            this.clbStyle.CheckOnClick = true;
            this.clbStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.clbStyle.ItemHeight = 16;
            this.clbStyle.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Bold", "黑体"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Italic", "斜体"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Strikeout", "删除线"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Underline", "下划线")});
            this.clbStyle.Location = new System.Drawing.Point(0, 18);
            this.clbStyle.Name = "clbStyle";
            this.clbStyle.Size = new System.Drawing.Size(107, 98);
            this.clbStyle.TabIndex = 22;
            this.clbStyle.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clbStyle_ItemCheck);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(2);
            this.label1.Size = new System.Drawing.Size(40, 18);
            this.label1.TabIndex = 21;
            this.label1.Text = "样式：";
            // 
            // edtTxtFont
            // 
            this.edtTxtFont.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTxtFont.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.TopLeft;
            this.edtTxtFont.LabelText.Postfix = "：";
            this.edtTxtFont.LabelText.Text = "字体";
            this.edtTxtFont.Location = new System.Drawing.Point(79, 151);
            this.edtTxtFont.MenuManager = this.ribbon;
            this.edtTxtFont.Name = "edtTxtFont";
            this.edtTxtFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTxtFont.Properties.PopupControl = this.popupContainerControlSample;
            this.edtTxtFont.Size = new System.Drawing.Size(125, 20);
            this.edtTxtFont.TabIndex = 16;
            this.edtTxtFont.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.edtTxtFont_QueryResultValue);
            this.edtTxtFont.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.edtTxtFont_QueryPopUp);
            // 
            // FrmShapeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 282);
            this.Controls.Add(this.edtTxtFont);
            this.Controls.Add(this.popupContainerControlSample);
            this.Controls.Add(this.edtTxtText);
            this.Controls.Add(this.edtBorderVisible);
            this.Controls.Add(this.edtBorderWidth);
            this.Controls.Add(this.edtBorderColor);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtTxtAlig);
            this.Controls.Add(this.edtTxtBackColor);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtTxtColor);
            this.Name = "FrmShapeEdit";
            this.Opacity = 1;
            this.Text = "图形";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtTxtColor, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtTxtBackColor, 0);
            this.Controls.SetChildIndex(this.edtTxtAlig, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtBorderColor, 0);
            this.Controls.SetChildIndex(this.edtBorderWidth, 0);
            this.Controls.SetChildIndex(this.edtBorderVisible, 0);
            this.Controls.SetChildIndex(this.edtTxtText, 0);
            this.Controls.SetChildIndex(this.popupContainerControlSample, 0);
            this.Controls.SetChildIndex(this.edtTxtFont, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTxtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTxtBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTxtAlig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBorderColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBorderWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBorderVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTxtText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlSample)).EndInit();
            this.popupContainerControlSample.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ilbFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTxtFont.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private CydaRo.Win.Controls.ColorEdit edtTxtColor;
        private CydaRo.Win.Controls.CheckEdit edtBorderVisible;
        private CydaRo.Win.Controls.SpinEdit edtBorderWidth;
        private CydaRo.Win.Controls.ColorEdit edtBorderColor;
        private CydaRo.Win.Controls.LabelControl labelControl2;
        private CydaRo.Win.Controls.ValueDisplayEdit edtTxtAlig;
        private CydaRo.Win.Controls.ColorEdit edtTxtBackColor;
        private CydaRo.Win.Controls.LabelControl labelControl1;
        private CydaRo.Win.Controls.MemoEdit edtTxtText;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlSample;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.ImageListBoxControl ilbFont;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit seSize;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.CheckedListBoxControl clbStyle;
        private DevExpress.XtraEditors.LabelControl label1;
        private CydaRo.Win.Controls.PopupEdit edtTxtFont;
    }
}
