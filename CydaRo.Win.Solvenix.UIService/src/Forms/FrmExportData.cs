/*
 * Builds an export dialog on the shared OK/Cancel form, with a section for the sample range and a
 * check list of title elements. Three radio-style checks share radio group 1, so checking one
 * clears the others. Each range editor starts read-only and each radio starts disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CydaRo.Win.Controls;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    public class FrmExportData : FrmOKCancelBase
    {
        private ValueDisplayEdit edtItemType;

        /// <summary>
        /// Whole-number count from 1 to 9999, starting at 1.
        /// </summary>
        private SpinEdit edtItemCount;

        private LabelControl labelControl2;

        private LabelControl labelControl1;

        private CheckEdit edtDateLast;

        private CheckEdit edtDateAll;

        private ButtonControl buttonControl3;

        private ButtonControl buttonControl2;

        private ButtonControl buttonControl1;

        private LabelControl labelControl5;

        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;

        private LabelControl labelControl4;

        private DateEdit edtEndDate;

        private DateEdit edtStartDate;

        private LabelControl labelControl3;

        /// <summary>
        /// Starts checked, so the between-dates option is the group's default.
        /// </summary>
        private CheckEdit edtDateSection;

        private System.ComponentModel.IContainer components = null;

        public FrmExportData()
        {
            InitializeComponent();
        }
        /// <summary>
        /// BeginInit and SuspendLayout hold editor setup and relayout until the matching EndInit
        /// and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl4 = new CydaRo.Win.Controls.LabelControl();
            this.edtEndDate = new CydaRo.Win.Controls.DateEdit();
            this.edtStartDate = new CydaRo.Win.Controls.DateEdit();
            this.labelControl3 = new CydaRo.Win.Controls.LabelControl();
            this.edtDateSection = new CydaRo.Win.Controls.CheckEdit();
            this.edtItemType = new CydaRo.Win.Controls.ValueDisplayEdit();
            this.edtItemCount = new CydaRo.Win.Controls.SpinEdit();
            this.labelControl2 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl1 = new CydaRo.Win.Controls.LabelControl();
            this.edtDateLast = new CydaRo.Win.Controls.CheckEdit();
            this.edtDateAll = new CydaRo.Win.Controls.CheckEdit();
            this.checkedListBoxControl1 = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl5 = new CydaRo.Win.Controls.LabelControl();
            this.buttonControl1 = new CydaRo.Win.Controls.ButtonControl();
            this.buttonControl2 = new CydaRo.Win.Controls.ButtonControl();
            this.buttonControl3 = new CydaRo.Win.Controls.ButtonControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDateSection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDateLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDateAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(355, 350);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(274, 350);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(442, 30);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(32, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(385, 14);
            this.labelControl4.TabIndex = 29;
            this.labelControl4.Text = "样本区间";
            // 
            // edtEndDate
            // 
            this.edtEndDate.EditValue = null;
            this.edtEndDate.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtEndDate.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtEndDate.LabelText.Postfix = "：";
            this.edtEndDate.LabelText.Text = "结束";
            this.edtEndDate.Location = new System.Drawing.Point(202, 196);
            this.edtEndDate.MenuManager = this.ribbon;
            this.edtEndDate.Name = "edtEndDate";
            this.edtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEndDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.edtEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtEndDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.edtEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtEndDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.edtEndDate.Properties.ReadOnly = true;
            this.edtEndDate.Size = new System.Drawing.Size(100, 20);
            this.edtEndDate.TabIndex = 28;
            // 
            // edtStartDate
            // 
            this.edtStartDate.EditValue = null;
            this.edtStartDate.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtStartDate.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtStartDate.LabelText.Postfix = "：";
            this.edtStartDate.LabelText.Text = "开始";
            this.edtStartDate.Location = new System.Drawing.Point(202, 170);
            this.edtStartDate.MenuManager = this.ribbon;
            this.edtStartDate.Name = "edtStartDate";
            this.edtStartDate.NextFocus = this.edtEndDate;
            this.edtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtStartDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.edtStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtStartDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.edtStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtStartDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.edtStartDate.Properties.ReadOnly = true;
            this.edtStartDate.Size = new System.Drawing.Size(100, 20);
            this.edtStartDate.TabIndex = 27;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(97, 150);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "观察值位于";
            // 
            // edtDateSection
            // 
            this.edtDateSection.EditValue = true;
            this.edtDateSection.Enabled = false;
            this.edtDateSection.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtDateSection.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtDateSection.LabelText.Postfix = "：";
            this.edtDateSection.LabelText.Text = "";
            this.edtDateSection.Location = new System.Drawing.Point(59, 148);
            this.edtDateSection.MenuManager = this.ribbon;
            this.edtDateSection.Name = "edtDateSection";
            this.edtDateSection.NextFocus = this.edtStartDate;
            this.edtDateSection.Properties.Caption = "位于";
            this.edtDateSection.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtDateSection.Properties.RadioGroupIndex = 1;
            this.edtDateSection.Size = new System.Drawing.Size(17, 19);
            this.edtDateSection.TabIndex = 25;
            // 
            // edtItemType
            // 
            this.edtItemType.EditValue = "0";
            this.edtItemType.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtItemType.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtItemType.LabelText.Postfix = "：";
            this.edtItemType.LabelText.Text = "";
            this.edtItemType.Location = new System.Drawing.Point(202, 109);
            this.edtItemType.MenuManager = this.ribbon;
            this.edtItemType.Name = "edtItemType";
            this.edtItemType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtItemType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("观察值", "0", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("年", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("季度", "2", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("月", "4", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("周", "5", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("日（工作日）", "6", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("日", "7", -1)});
            this.edtItemType.Properties.ReadOnly = true;
            this.edtItemType.Size = new System.Drawing.Size(100, 20);
            this.edtItemType.TabIndex = 24;
            // 
            // edtItemCount
            // 
            this.edtItemCount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtItemCount.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtItemCount.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtItemCount.LabelText.Postfix = "：";
            this.edtItemCount.LabelText.Text = "";
            this.edtItemCount.Location = new System.Drawing.Point(134, 109);
            this.edtItemCount.MenuManager = this.ribbon;
            this.edtItemCount.Name = "edtItemCount";
            this.edtItemCount.NextFocus = this.edtItemType;
            this.edtItemCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtItemCount.Properties.IsFloatValue = false;
            this.edtItemCount.Properties.Mask.EditMask = "N00";
            this.edtItemCount.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.edtItemCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtItemCount.Properties.ReadOnly = true;
            this.edtItemCount.Size = new System.Drawing.Size(62, 20);
            this.edtItemCount.TabIndex = 23;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(97, 112);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "最后";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(97, 75);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "全部时间区间";
            // 
            // edtDateLast
            // 
            this.edtDateLast.Enabled = false;
            this.edtDateLast.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtDateLast.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtDateLast.LabelText.Postfix = "：";
            this.edtDateLast.LabelText.Text = "";
            this.edtDateLast.Location = new System.Drawing.Point(59, 110);
            this.edtDateLast.MenuManager = this.ribbon;
            this.edtDateLast.Name = "edtDateLast";
            this.edtDateLast.NextFocus = this.edtItemCount;
            this.edtDateLast.Properties.Caption = "全部时间区间";
            this.edtDateLast.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtDateLast.Properties.RadioGroupIndex = 1;
            this.edtDateLast.Size = new System.Drawing.Size(17, 19);
            this.edtDateLast.TabIndex = 20;
            this.edtDateLast.TabStop = false;
            // 
            // edtDateAll
            // 
            this.edtDateAll.Enabled = false;
            this.edtDateAll.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtDateAll.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtDateAll.LabelText.Postfix = "：";
            this.edtDateAll.LabelText.Text = "";
            this.edtDateAll.Location = new System.Drawing.Point(59, 73);
            this.edtDateAll.MenuManager = this.ribbon;
            this.edtDateAll.Name = "edtDateAll";
            this.edtDateAll.Properties.Caption = "全部时间区间";
            this.edtDateAll.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtDateAll.Properties.RadioGroupIndex = 1;
            this.edtDateAll.Size = new System.Drawing.Size(17, 19);
            this.edtDateAll.TabIndex = 19;
            this.edtDateAll.TabStop = false;
            // 
            // checkedListBoxControl1
            // 
            this.checkedListBoxControl1.ColumnWidth = 100;
            this.checkedListBoxControl1.ItemHeight = 24;
            this.checkedListBoxControl1.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "国家"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "指标名称"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "频率"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "单位"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "价格属性"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "时间区间"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "来源")});
            this.checkedListBoxControl1.Location = new System.Drawing.Point(32, 256);
            this.checkedListBoxControl1.MultiColumn = true;
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.Size = new System.Drawing.Size(330, 78);
            this.checkedListBoxControl1.TabIndex = 30;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(32, 230);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(385, 14);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "标题元素";
            // 
            // buttonControl1
            // 
            this.buttonControl1.Location = new System.Drawing.Point(368, 259);
            this.buttonControl1.Name = "buttonControl1";
            this.buttonControl1.Size = new System.Drawing.Size(62, 21);
            this.buttonControl1.TabIndex = 32;
            this.buttonControl1.Text = "全选";
            // 
            // buttonControl2
            // 
            this.buttonControl2.Location = new System.Drawing.Point(368, 286);
            this.buttonControl2.Name = "buttonControl2";
            this.buttonControl2.Size = new System.Drawing.Size(62, 21);
            this.buttonControl2.TabIndex = 33;
            this.buttonControl2.Text = "全消";
            // 
            // buttonControl3
            // 
            this.buttonControl3.Location = new System.Drawing.Point(368, 313);
            this.buttonControl3.Name = "buttonControl3";
            this.buttonControl3.Size = new System.Drawing.Size(62, 21);
            this.buttonControl3.TabIndex = 34;
            this.buttonControl3.Text = "反选";
            // 
            // FrmExportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 385);
            this.Controls.Add(this.buttonControl3);
            this.Controls.Add(this.buttonControl2);
            this.Controls.Add(this.buttonControl1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.checkedListBoxControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.edtEndDate);
            this.Controls.Add(this.edtStartDate);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtDateSection);
            this.Controls.Add(this.edtItemType);
            this.Controls.Add(this.edtItemCount);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtDateLast);
            this.Controls.Add(this.edtDateAll);
            this.Name = "FrmExportData";
            this.Opacity = 1D;
            this.Text = "导出数据";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtDateAll, 0);
            this.Controls.SetChildIndex(this.edtDateLast, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtItemCount, 0);
            this.Controls.SetChildIndex(this.edtItemType, 0);
            this.Controls.SetChildIndex(this.edtDateSection, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.edtStartDate, 0);
            this.Controls.SetChildIndex(this.edtEndDate, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.checkedListBoxControl1, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.buttonControl1, 0);
            this.Controls.SetChildIndex(this.buttonControl2, 0);
            this.Controls.SetChildIndex(this.buttonControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDateSection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDateLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDateAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
