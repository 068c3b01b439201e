namespace CydaRo.Win.Solvenix.UIService.Forms
{
    partial class FrmChangeCompute
    {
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
            this.edtChangeMode = new CydaRo.Win.Controls.RadioGroupEdit();
            this.edtTSBI = new CydaRo.Win.Controls.CheckEdit();
            this.edtQoQ = new CydaRo.Win.Controls.CheckEdit();
            this.edtQoQPeriod = new CydaRo.Win.Controls.SpinEdit();
            this.edtIsYear = new CydaRo.Win.Controls.CheckEdit();
            this.edtCurYear = new CydaRo.Win.Controls.CheckEdit();
            this.labelControl1 = new CydaRo.Win.Controls.LabelControl();
            this.textEdit1 = new CydaRo.Win.Controls.TextEdit();
            this.edtInterYear = new CydaRo.Win.Controls.CheckEdit();
            this.edtYear = new CydaRo.Win.Controls.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChangeMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTSBI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQoQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQoQPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIsYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCurYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInterYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtYear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(269, 252);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(188, 252);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(356, 30);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // edtChangeMode
            // 
            this.edtChangeMode.EditValue = "0";
            this.edtChangeMode.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtChangeMode.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtChangeMode.LabelText.Postfix = "：";
            this.edtChangeMode.LabelText.Text = "";
            this.edtChangeMode.Location = new System.Drawing.Point(19, 89);
            this.edtChangeMode.Margin = new System.Windows.Forms.Padding(2);
            this.edtChangeMode.MenuManager = this.ribbon;
            this.edtChangeMode.Name = "edtChangeMode";
            this.edtChangeMode.NextFocus = this.edtTSBI;
            this.edtChangeMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.edtChangeMode.Properties.Appearance.Options.UseBackColor = true;
            this.edtChangeMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "百分比变化"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "数据变化"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "增长率")});
            this.edtChangeMode.Size = new System.Drawing.Size(122, 147);
            this.edtChangeMode.TabIndex = 4;
            // 
            // edtTSBI
            // 
            this.edtTSBI.EditValue = true;
            this.edtTSBI.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTSBI.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtTSBI.LabelText.Postfix = "：";
            this.edtTSBI.LabelText.Text = "";
            this.edtTSBI.Location = new System.Drawing.Point(150, 96);
            this.edtTSBI.MenuManager = this.ribbon;
            this.edtTSBI.Name = "edtTSBI";
            this.edtTSBI.NextFocus = this.edtQoQ;
            this.edtTSBI.Properties.Caption = "同比";
            this.edtTSBI.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtTSBI.Properties.RadioGroupIndex = 1;
            this.edtTSBI.Size = new System.Drawing.Size(75, 19);
            this.edtTSBI.TabIndex = 5;
            // 
            // edtQoQ
            // 
            this.edtQoQ.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtQoQ.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtQoQ.LabelText.Postfix = "：";
            this.edtQoQ.LabelText.Text = "";
            this.edtQoQ.Location = new System.Drawing.Point(150, 122);
            this.edtQoQ.MenuManager = this.ribbon;
            this.edtQoQ.Name = "edtQoQ";
            this.edtQoQ.NextFocus = this.edtQoQPeriod;
            this.edtQoQ.Properties.Caption = "环比";
            this.edtQoQ.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtQoQ.Properties.RadioGroupIndex = 1;
            this.edtQoQ.Size = new System.Drawing.Size(75, 19);
            this.edtQoQ.TabIndex = 6;
            this.edtQoQ.TabStop = false;
            // 
            // edtQoQPeriod
            // 
            this.edtQoQPeriod.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtQoQPeriod.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtQoQPeriod.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtQoQPeriod.LabelText.Postfix = "：";
            this.edtQoQPeriod.LabelText.Text = "环比期数";
            this.edtQoQPeriod.Location = new System.Drawing.Point(274, 142);
            this.edtQoQPeriod.MenuManager = this.ribbon;
            this.edtQoQPeriod.Name = "edtQoQPeriod";
            this.edtQoQPeriod.NextFocus = this.edtIsYear;
            this.edtQoQPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtQoQPeriod.Properties.IsFloatValue = false;
            this.edtQoQPeriod.Properties.Mask.EditMask = "N00";
            this.edtQoQPeriod.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.edtQoQPeriod.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtQoQPeriod.Size = new System.Drawing.Size(71, 20);
            this.edtQoQPeriod.TabIndex = 7;
            // 
            // edtIsYear
            // 
            this.edtIsYear.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtIsYear.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtIsYear.LabelText.Postfix = "：";
            this.edtIsYear.LabelText.Text = "";
            this.edtIsYear.Location = new System.Drawing.Point(150, 182);
            this.edtIsYear.MenuManager = this.ribbon;
            this.edtIsYear.Name = "edtIsYear";
            this.edtIsYear.NextFocus = this.edtCurYear;
            this.edtIsYear.Properties.Caption = "年化";
            this.edtIsYear.Size = new System.Drawing.Size(75, 19);
            this.edtIsYear.TabIndex = 8;
            // 
            // edtCurYear
            // 
            this.edtCurYear.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtCurYear.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtCurYear.LabelText.Postfix = "：";
            this.edtCurYear.LabelText.Text = "";
            this.edtCurYear.Location = new System.Drawing.Point(150, 217);
            this.edtCurYear.MenuManager = this.ribbon;
            this.edtCurYear.Name = "edtCurYear";
            this.edtCurYear.Properties.Caption = "限于当年";
            this.edtCurYear.Size = new System.Drawing.Size(75, 19);
            this.edtCurYear.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(13, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(332, 14);
            this.labelControl1.TabIndex = 12;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "出口数量：当月值";
            this.textEdit1.LabelText.LabelColor = System.Drawing.Color.Black;
            this.textEdit1.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.textEdit1.LabelText.Postfix = "：";
            this.textEdit1.LabelText.Text = "指标项";
            this.textEdit1.Location = new System.Drawing.Point(65, 44);
            this.textEdit1.MenuManager = this.ribbon;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(280, 20);
            this.textEdit1.TabIndex = 18;
            // 
            // edtInterYear
            // 
            this.edtInterYear.EditValue = true;
            this.edtInterYear.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtInterYear.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtInterYear.LabelText.Postfix = "：";
            this.edtInterYear.LabelText.Text = "";
            this.edtInterYear.Location = new System.Drawing.Point(238, 182);
            this.edtInterYear.MenuManager = this.ribbon;
            this.edtInterYear.Name = "edtInterYear";
            this.edtInterYear.NextFocus = this.edtQoQ;
            this.edtInterYear.Properties.Caption = "360";
            this.edtInterYear.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtInterYear.Properties.RadioGroupIndex = 3;
            this.edtInterYear.Size = new System.Drawing.Size(43, 19);
            this.edtInterYear.TabIndex = 19;
            // 
            // edtYear
            // 
            this.edtYear.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtYear.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtYear.LabelText.Postfix = "：";
            this.edtYear.LabelText.Text = "";
            this.edtYear.Location = new System.Drawing.Point(290, 182);
            this.edtYear.MenuManager = this.ribbon;
            this.edtYear.Name = "edtYear";
            this.edtYear.NextFocus = this.edtQoQ;
            this.edtYear.Properties.Caption = "365";
            this.edtYear.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtYear.Properties.RadioGroupIndex = 3;
            this.edtYear.Size = new System.Drawing.Size(43, 19);
            this.edtYear.TabIndex = 20;
            this.edtYear.TabStop = false;
            // 
            // FrmChangeCompute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 287);
            this.Controls.Add(this.edtQoQPeriod);
            this.Controls.Add(this.edtYear);
            this.Controls.Add(this.edtInterYear);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtCurYear);
            this.Controls.Add(this.edtIsYear);
            this.Controls.Add(this.edtQoQ);
            this.Controls.Add(this.edtTSBI);
            this.Controls.Add(this.edtChangeMode);
            this.Name = "FrmChangeCompute";
            this.Opacity = 1D;
            this.Text = "变化";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtChangeMode, 0);
            this.Controls.SetChildIndex(this.edtTSBI, 0);
            this.Controls.SetChildIndex(this.edtQoQ, 0);
            this.Controls.SetChildIndex(this.edtIsYear, 0);
            this.Controls.SetChildIndex(this.edtCurYear, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit1, 0);
            this.Controls.SetChildIndex(this.edtInterYear, 0);
            this.Controls.SetChildIndex(this.edtYear, 0);
            this.Controls.SetChildIndex(this.edtQoQPeriod, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChangeMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTSBI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQoQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQoQPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIsYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCurYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInterYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtYear.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CydaRo.Win.Controls.RadioGroupEdit edtChangeMode;
        private CydaRo.Win.Controls.CheckEdit edtTSBI;
        private CydaRo.Win.Controls.CheckEdit edtQoQ;
        private CydaRo.Win.Controls.SpinEdit edtQoQPeriod;
        private CydaRo.Win.Controls.CheckEdit edtIsYear;
        private CydaRo.Win.Controls.CheckEdit edtCurYear;
        private CydaRo.Win.Controls.LabelControl labelControl1;
        private CydaRo.Win.Controls.TextEdit textEdit1;
        private CydaRo.Win.Controls.CheckEdit edtInterYear;
        private CydaRo.Win.Controls.CheckEdit edtYear;
    }
}
