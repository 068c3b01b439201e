/*
 * Edits a chart constant line tied to a date, in a dialog. The caller sets Line, plus Chart and
 * IsAdd when the line is new. Form load copies the line's date, colour, dash style, width, legend
 * and title into the editors, and DoDataVerify writes them back into the same object on OK. The
 * title font is picked in a popup: list, size spinner and style boxes rebuild it on every change
 * and store it on the sample label, which is the state the popup handlers and DoDataVerify share.
 * Cancelling a new line takes it off whichever axis of the XY diagram holds it.
 */
using DevExpress.XtraCharts;
using CydaRo.Win.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// 参考线录入窗口X
    /// </summary>
    public class FrmAddLineX : FrmOKCancelBase
    {
        /// <summary>
        /// InitializeComponent must run first, because InitFont fills ilbFont, which only exists
        /// after the controls are built.
        /// </summary>
        public FrmAddLineX()
        {
            InitializeComponent();
            // The font list is filled once, when the form is built.
            InitFont(this.ilbFont);
        }

        /// <summary>
        /// 是否为添加操作，用于确认是否取消添加
        /// </summary>
        public bool IsAdd
        {
            get;
            set;
        }

        /// <summary>
        /// 图表
        /// </summary>
        public ChartControl Chart
        {
            // Read only by RaiseCancel when IsAdd is set. A null chart there throws inside its
            // try, so the line stays on the chart and the cancel still goes ahead.
            get;
            set;
        }

        /// <summary>
        /// 录入的线条
        /// </summary>
        public ConstantLine Line
        {
            // The object is edited in place: DoDataVerify sets its properties directly, so the
            // caller's reference sees the new values without any copy back.
            get;
            set;
        }

        #region Overrides
        protected override void RaiseFormLoadInit()
        {
            // The base setup runs before the Line check, so it happens even when the form then
            // closes.
            base.RaiseFormLoadInit();
            // The caller must set Line before showing the form; without it the form closes
            // straight away.
            if (this.Line == null)
            {
                this.Close();
            }
            else
            {
                InitEditors();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// 数据显示
        /// </summary>
        private void InitEditors()
        {
            if (this.Line == null)
            {
                return;
            }

            try
            {
                // The axis value goes into the date editor as it is; on OK it is written back from
                // edtValue.DateTime.
                this.edtValue.EditValue = this.Line.AxisValue;
            }
            finally { }

            this.edtColor.Color = this.Line.Color;

            // The codes "0" to "4" must match the edtStyle items and the image order in
            // imageCollection1. They must also match the reverse switch in DoDataVerify. Any other
            // dash style shows as "0".
            switch (this.Line.LineStyle.DashStyle)
            {
                case DashStyle.Dot:
                    this.edtStyle.EditValue = "1";
                    break;
                case DashStyle.Dash:
                    this.edtStyle.EditValue = "2";
                    break;
                case DashStyle.DashDot:
                    this.edtStyle.EditValue = "3";
                    break;
                case DashStyle.DashDotDot:
                    this.edtStyle.EditValue = "4";
                    break;
                default:
                    this.edtStyle.EditValue = "0";
                    break;
            }
            this.edtWidth.Value = this.Line.LineStyle.Thickness;
            // Setting the two show boxes raises their CheckedChanged handlers when the value
            // differs from the designer default of checked, so the legend text and title editors
            // are enabled or disabled to match the loaded line.
            this.edtLegendShow.Checked = this.Line.ShowInLegend;
            this.edtLegendText.Text = this.Line.LegendText;
            this.edtTitleShow.Checked = this.Line.Title.Visible;
            this.edtTitleColor.Color = this.Line.Title.TextColor;
            // CurrentFont must be set before the font caption, because the caption is read from
            // it.
            this.CurrentFont = this.Line.Title.Font;
            this.edtTitleText.Text = this.Line.Title.Text;
            this.edtTitleUnderLine.Checked = this.Line.Title.ShowBelowLine;
            this.edtTitleFont.Text = this.CurrentFontCaption;
        }

        /// <summary>
        /// 数据验证
        /// </summary>
        /// <returns></returns>
        protected override bool DoDataVerify()
        {
            if (this.Line == null)
                return false;

            if (this.Line == null)
                return false;

            // Both the value and the text are checked, so a blank date is rejected. On rejection
            // focus returns to the date editor and Line keeps its old values.
            if (this.edtValue.EditValue == null || string.IsNullOrWhiteSpace(this.edtValue.Text))
            {
                DXMessage.Info("日期不许为空");
                this.edtValue.Select();
                return false;
            }



            // The line is only written after the date check passes, so a rejected form leaves Line
            // untouched.
            this.Line.AxisValue = edtValue.DateTime;
            this.Line.Color = this.edtColor.Color;
            // edtWidth accepts only whole numbers from 1 to 99, so the cast loses nothing.
            this.Line.LineStyle.Thickness = (int)this.edtWidth.Value;


            // A null selection falls through to the default and saves a solid line.
            string style = this.edtStyle.EditValue == null ? "0" : this.edtStyle.EditValue.ToString();
            switch (style)
            {
                case "1":
                    this.Line.LineStyle.DashStyle = DashStyle.Dot;
                    break;
                case "2":
                    this.Line.LineStyle.DashStyle = DashStyle.Dash;
                    break;
                case "3":
                    this.Line.LineStyle.DashStyle = DashStyle.DashDot;
                    break;
                case "4":
                    this.Line.LineStyle.DashStyle = DashStyle.DashDotDot;
                    break;
                default:
                    this.Line.LineStyle.DashStyle = DashStyle.Solid;
                    break;
            }
            // Every editor is copied even when it is disabled, so legend text and title settings
            // hidden by an unticked box are still kept on the line.
            this.Line.ShowInLegend = this.edtLegendShow.Checked;
            this.Line.LegendText = this.edtLegendText.Text;
            this.Line.Title.Visible = this.edtTitleShow.Checked;
            this.Line.Title.ShowBelowLine = this.edtTitleUnderLine.Checked;
            this.Line.Title.Font = this.CurrentFont;
            this.Line.Title.TextColor = this.edtTitleColor.Color;
            this.Line.Title.Text = this.edtTitleText.Text;

            return true;
        }
        #endregion

        #region 字体
        /// <summary>
        /// The chosen title font is stored on the sample label inside the font popup, so the
        /// preview always shows it. Changing that label's font elsewhere changes what DoDataVerify
        /// writes to the title.
        /// </summary>
        private System.Drawing.Font CurrentFont
        {
            get
            {
                return this.labelControl3.Font;
            }
            set
            {
                this.labelControl3.Font = value;
            }
        }

        /// <summary>
        /// A font with no style ends in "Regular", for example "Arial, 9, Regular".
        /// </summary>
        private string CurrentFontCaption
        {
            get
            {
                // The caption reads, for example, "Arial, 9, Bold, Italic" for a 9-point bold
                // italic Arial. The size uses the current culture's number format.
                return string.Format("{0}, {1}, {2}", this.CurrentFont.Name, this.CurrentFont.Size.ToString(), this.CurrentFont.Style);
            }
        }

        /// <summary>
        /// Builds a 20x16 "abc" preview for every installed font family, paired with the family
        /// name.
        /// </summary>
        public static void InitFont(DevExpress.XtraEditors.ImageListBoxControl ilb)
        {
            // 创建ImageList对应的尺寸
            var xSingleWidth = 20;
            // The height matches ilbFont's item height of 16, so each preview fills exactly one
            // row of the list.
            var xSingleHeight = 16;
            var iBorder = 1;

            // The drawing area is inset by the border, giving an 18x14 rectangle at (1,1).
            var iImgLst = new ImageList() { ImageSize = new Size(xSingleWidth, xSingleHeight) };

            // 正文文字显示ABC
            var fClient = new Rectangle(iBorder, iBorder, xSingleWidth - iBorder * 2, xSingleHeight - iBorder * 2);

            // Redraws are held off while the items are added one at a time.
            ilb.BeginUpdate();
            try
            {
                // 加入字体窗口
                ilb.Items.Clear();
                ilb.ImageList = iImgLst;

                // This counter is kept apart from iFamily because a family that throws is skipped.
                // Each item's image index then still points at its own preview.
                var iCountIndex = 0;
                for (var iFamily = 0; iFamily < System.Drawing.FontFamily.Families.Length; iFamily++)
                {
                    try
                    {
                        // Some families cannot be built at size 8 in the regular style. The catch
                        // below skips them.
                        var xFont = new System.Drawing.Font(System.Drawing.FontFamily.Families[iFamily].Name, 8);
                        var fFont = System.Drawing.FontFamily.Families[iFamily].Name;

                        var xImg = new System.Drawing.Bitmap(xSingleWidth, xSingleHeight);
                        using (var fDraw = System.Drawing.Graphics.FromImage(xImg))
                        {

                            // White fill, then text, then border, so the border is drawn over any
                            // glyph that reaches the edge of the 18x14 area.
                            fDraw.FillRectangle(Brushes.White, fClient);
                            fDraw.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                            fDraw.DrawString("abc", xFont, Brushes.Black, iBorder, iBorder);
                            fDraw.DrawRectangle(Pens.Black, fClient);
                        }

                        // The image is added before the item, so the index the item refers to
                        // already exists. For example, if families 0 and 2 load and 1 throws, the
                        // items get indexes 0 and 1.
                        iImgLst.Images.Add(xImg);
                        ilb.Items.Add(fFont, iCountIndex++);
                    }
                    catch
                    {
                    }
                }
            }
            finally
            {
                ilb.CancelUpdate();
            }
        }

        /// <summary>
        /// Loads the current font into the popup before it opens: name into the list, size into the
        /// spinner, then the style boxes. Setting these controls can raise their change handlers,
        /// which rebuild CurrentFont from what the popup holds at that moment.
        /// </summary>
        private void edtTxtFont_QueryPopUp(object sender, CancelEventArgs e)
        {
            System.Drawing.Font font = this.CurrentFont;
            this.ilbFont.SelectedValue = font.Name;
            this.seSize.Value = Convert.ToDecimal(font.Size);
            // Items are checked by finding their value in the style's text. A style of "Bold,
            // Italic" ticks the Bold and Italic items.
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.clbStyle.Items)
                item.CheckState = font.Style.ToString().IndexOf(item.Value.ToString()) > -1 ? CheckState.Checked : CheckState.Unchecked;
        }

        private void edtTxtFont_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // Requires a font to be selected in ilbFont. The font is rebuilt from name, size and
            // style, and the caption is refreshed from it.
            this.CurrentFont = new Font(this.ilbFont.SelectedValue.ToString(), (Convert.ToSingle(this.seSize.Value)), this.GetFontStyleByValues(this.clbStyle));
            e.Value = this.CurrentFontCaption;
        }

        /// <summary>
        /// Relies on the designer order of clbStyle: 0 Bold, 1 Italic, 2 Strikeout, 3 Underline.
        /// </summary>
        private System.Drawing.FontStyle GetFontStyleByValues(DevExpress.XtraEditors.CheckedListBoxControl clb)
        {
            var result = System.Drawing.FontStyle.Regular;
            // The flags are OR-ed together. Ticking items 0 and 3 gives Bold | Underline, and with
            // nothing ticked the result stays Regular.
            if (clb.GetItemChecked(0)) result = result | System.Drawing.FontStyle.Bold;
            if (clb.GetItemChecked(1)) result = result | System.Drawing.FontStyle.Italic;
            if (clb.GetItemChecked(2)) result = result | System.Drawing.FontStyle.Strikeout;
            if (clb.GetItemChecked(3)) result = result | System.Drawing.FontStyle.Underline;
            return result;
        }

        private void ClosePopup()
        {
            // OwnerEdit is null when no editor owns the popup.
            if (this.popupContainerControlSample.OwnerEdit != null)
                this.popupContainerControlSample.OwnerEdit.ClosePopup();
        }
        /// <summary>
        /// Closing through the owner editor ends the popup, which raises QueryResultValue; that
        /// handler rebuilds the font and refreshes the caption.
        /// </summary>
        private void ilbFont_DoubleClick(object sender, EventArgs e)
        {
            this.ClosePopup();
        }

        private void ilbFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change in the popup rebuilds the font so the sample shows it at once.
            CurrentFont = new Font(this.ilbFont.SelectedValue.ToString(), (Convert.ToSingle(this.seSize.Value)), this.GetFontStyleByValues(this.clbStyle));
        }

        /// <summary>
        /// Same rebuild as the list and style handlers. All of them pass name, size and style in
        /// the same way, so any of them gives the same font for the same popup state.
        /// </summary>
        private void seSize_EditValueChanged(object sender, EventArgs e)
        {
            CurrentFont = new Font(this.ilbFont.SelectedValue.ToString(), (Convert.ToSingle(this.seSize.Value)), this.GetFontStyleByValues(this.clbStyle));
        }

        private void clbStyle_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            CurrentFont = new Font(this.ilbFont.SelectedValue.ToString(), (Convert.ToSingle(this.seSize.Value)), this.GetFontStyleByValues(this.clbStyle));
        }
        #endregion

        /// <summary>
        /// The legend text is only editable while the legend entry is shown.
        /// </summary>
        private void edtLegendShow_CheckedChanged(object sender, EventArgs e)
        {
            // Runs whenever the box changes, including when InitEditors loads a line with no
            // legend entry.
            edtLegendText.Enabled = this.edtLegendShow.Checked;
        }

        /// <summary>
        /// The title editors are only usable while the title is shown.
        /// </summary>
        private void edtTitleShow_CheckedChanged(object sender, EventArgs e)
        {
            this.edtTitleColor.Enabled = this.edtTitleShow.Checked;
            this.edtTitleFont.Enabled = this.edtTitleShow.Checked;
            this.edtTitleText.Enabled = this.edtTitleShow.Checked;
            this.edtTitleUnderLine.Enabled = this.edtTitleShow.Checked;
        }

        /// <summary>
        /// When IsAdd is set, cancelling takes the new line off the chart. It is looked for on both
        /// axes.
        /// </summary>
        protected override void RaiseCancel()
        {
            if (this.IsAdd)
            {
                try
                {
                    XYDiagram s = this.Chart.Diagram as XYDiagram;
                    // Only an XYDiagram has the axes the line can sit on.
                    if (s == null) return;
                    // Contains guards each Remove, so a line on neither axis leaves the chart
                    // unchanged, and a line found on both axes is taken off both.
                    if (s.AxisX.ConstantLines.Contains(this.Line))
                    {
                        s.AxisX.ConstantLines.Remove(this.Line);
                    }
                    if (s.AxisY.ConstantLines.Contains(this.Line))
                    {
                        s.AxisY.ConstantLines.Remove(this.Line);
                    }
                }
                catch { }
            }
            // The base cancel runs after any removal, and also when IsAdd is false or the removal
            // threw.
            base.RaiseCancel();
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// imageCollection1 is created with this container, so disposing the container releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container is disposed only on an explicit Dispose, not from a finalizer; the base
        /// call handles the rest of the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the values the rest of the form relies on. edtStyle has codes "0" to "4" with
        /// images 0 to 4, edtWidth takes whole numbers 1 to 99, and seSize runs from 6 to 50.
        /// clbStyle lists Bold, Italic, Strikeout and Underline in that order, and edtTitleFont
        /// hosts popupContainerControlSample as its popup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddLineX));
            this.edtColor = new CydaRo.Win.Controls.ColorEdit();
            this.edtStyle = new CydaRo.Win.Controls.ValueDisplayEdit();
            this.edtWidth = new CydaRo.Win.Controls.SpinEdit();
            this.edtLegendShow = new CydaRo.Win.Controls.CheckEdit();
            this.edtTitleShow = new CydaRo.Win.Controls.CheckEdit();
            this.edtTitleUnderLine = new CydaRo.Win.Controls.CheckEdit();
            this.edtTitleText = new CydaRo.Win.Controls.TextEdit();
            this.edtTitleFont = new CydaRo.Win.Controls.PopupEdit();
            this.edtTitleColor = new CydaRo.Win.Controls.ColorEdit();
            this.popupContainerControlSample = new DevExpress.XtraEditors.PopupContainerControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ilbFont = new DevExpress.XtraEditors.ImageListBoxControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seSize = new DevExpress.XtraEditors.SpinEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.clbStyle = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.edtLegendText = new CydaRo.Win.Controls.TextEdit();
            this.labelControl1 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl2 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl4 = new CydaRo.Win.Controls.LabelControl();
            this.edtValue = new CydaRo.Win.Controls.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLegendShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleUnderLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlSample)).BeginInit();
            this.popupContainerControlSample.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ilbFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLegendText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValue.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(190, 362);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(109, 362);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(277, 27);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // edtColor
            // 
            this.edtColor.EditValue = System.Drawing.Color.Empty;
            this.edtColor.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtColor.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtColor.LabelText.Postfix = "：";
            this.edtColor.LabelText.Text = "颜色";
            this.edtColor.Location = new System.Drawing.Point(98, 90);
            this.edtColor.MenuManager = this.ribbon;
            this.edtColor.Name = "edtColor";
            this.edtColor.NextFocus = this.edtStyle;
            this.edtColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtColor.Size = new System.Drawing.Size(166, 20);
            this.edtColor.TabIndex = 13;
            // 
            // edtStyle
            // 
            this.edtStyle.EditValue = "0";
            this.edtStyle.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtStyle.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtStyle.LabelText.Postfix = "：";
            this.edtStyle.LabelText.Text = "线样式";
            this.edtStyle.Location = new System.Drawing.Point(98, 116);
            this.edtStyle.MenuManager = this.ribbon;
            this.edtStyle.Name = "edtStyle";
            this.edtStyle.NextFocus = this.edtWidth;
            this.edtStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtStyle.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "0", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "1", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "2", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "3", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "4", 4)});
            this.edtStyle.Properties.SmallImages = this.imageCollection1;
            this.edtStyle.Size = new System.Drawing.Size(166, 20);
            this.edtStyle.TabIndex = 19;
            // 
            // edtWidth
            // 
            this.edtWidth.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtWidth.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtWidth.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtWidth.LabelText.Postfix = "：";
            this.edtWidth.LabelText.Text = "线宽度";
            this.edtWidth.Location = new System.Drawing.Point(98, 142);
            this.edtWidth.MenuManager = this.ribbon;
            this.edtWidth.Name = "edtWidth";
            this.edtWidth.NextFocus = this.edtLegendShow;
            this.edtWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtWidth.Properties.IsFloatValue = false;
            this.edtWidth.Properties.Mask.EditMask = "N00";
            this.edtWidth.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.edtWidth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtWidth.Size = new System.Drawing.Size(166, 20);
            this.edtWidth.TabIndex = 22;
            // 
            // edtLegendShow
            // 
            this.edtLegendShow.EditValue = true;
            this.edtLegendShow.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtLegendShow.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtLegendShow.LabelText.Postfix = "：";
            this.edtLegendShow.LabelText.Text = "";
            this.edtLegendShow.Location = new System.Drawing.Point(216, 170);
            this.edtLegendShow.MenuManager = this.ribbon;
            this.edtLegendShow.Name = "edtLegendShow";
            this.edtLegendShow.NextFocus = this.edtTitleShow;
            this.edtLegendShow.Properties.Caption = "显示";
            this.edtLegendShow.Size = new System.Drawing.Size(48, 19);
            this.edtLegendShow.TabIndex = 20;
            this.edtLegendShow.CheckedChanged += new System.EventHandler(this.edtLegendShow_CheckedChanged);
            // 
            // edtTitleShow
            // 
            this.edtTitleShow.EditValue = true;
            this.edtTitleShow.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTitleShow.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtTitleShow.LabelText.Postfix = "：";
            this.edtTitleShow.LabelText.Text = "";
            this.edtTitleShow.Location = new System.Drawing.Point(216, 227);
            this.edtTitleShow.MenuManager = this.ribbon;
            this.edtTitleShow.Name = "edtTitleShow";
            this.edtTitleShow.NextFocus = this.edtTitleUnderLine;
            this.edtTitleShow.Properties.Caption = "显示";
            this.edtTitleShow.Size = new System.Drawing.Size(48, 19);
            this.edtTitleShow.TabIndex = 28;
            this.edtTitleShow.CheckedChanged += new System.EventHandler(this.edtTitleShow_CheckedChanged);
            // 
            // edtTitleUnderLine
            // 
            this.edtTitleUnderLine.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTitleUnderLine.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtTitleUnderLine.LabelText.Postfix = "：";
            this.edtTitleUnderLine.LabelText.Text = "";
            this.edtTitleUnderLine.Location = new System.Drawing.Point(98, 256);
            this.edtTitleUnderLine.MenuManager = this.ribbon;
            this.edtTitleUnderLine.Name = "edtTitleUnderLine";
            this.edtTitleUnderLine.NextFocus = this.edtTitleText;
            this.edtTitleUnderLine.Properties.Caption = "位于线下方";
            this.edtTitleUnderLine.Size = new System.Drawing.Size(86, 19);
            this.edtTitleUnderLine.TabIndex = 27;
            // 
            // edtTitleText
            // 
            this.edtTitleText.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTitleText.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtTitleText.LabelText.Postfix = "：";
            this.edtTitleText.LabelText.Text = "文本";
            this.edtTitleText.Location = new System.Drawing.Point(98, 281);
            this.edtTitleText.MenuManager = this.ribbon;
            this.edtTitleText.Name = "edtTitleText";
            this.edtTitleText.NextFocus = this.edtTitleFont;
            this.edtTitleText.Properties.MaxLength = 100;
            this.edtTitleText.Size = new System.Drawing.Size(166, 20);
            this.edtTitleText.TabIndex = 30;
            // 
            // edtTitleFont
            // 
            this.edtTitleFont.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTitleFont.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtTitleFont.LabelText.Postfix = "：";
            this.edtTitleFont.LabelText.Text = "字体";
            this.edtTitleFont.Location = new System.Drawing.Point(98, 307);
            this.edtTitleFont.MenuManager = this.ribbon;
            this.edtTitleFont.Name = "edtTitleFont";
            this.edtTitleFont.NextFocus = this.edtTitleColor;
            this.edtTitleFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTitleFont.Properties.PopupControl = this.popupContainerControlSample;
            this.edtTitleFont.Size = new System.Drawing.Size(166, 20);
            this.edtTitleFont.TabIndex = 18;
            this.edtTitleFont.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.edtTxtFont_QueryResultValue);
            this.edtTitleFont.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.edtTxtFont_QueryPopUp);
            // 
            // edtTitleColor
            // 
            this.edtTitleColor.EditValue = System.Drawing.Color.Empty;
            this.edtTitleColor.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTitleColor.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtTitleColor.LabelText.Postfix = "：";
            this.edtTitleColor.LabelText.Text = "字色";
            this.edtTitleColor.Location = new System.Drawing.Point(98, 333);
            this.edtTitleColor.MenuManager = this.ribbon;
            this.edtTitleColor.Name = "edtTitleColor";
            this.edtTitleColor.NextFocus = this.btnOK;
            this.edtTitleColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTitleColor.Size = new System.Drawing.Size(166, 20);
            this.edtTitleColor.TabIndex = 29;
            // 
            // popupContainerControlSample
            // 
            this.popupContainerControlSample.Controls.Add(this.splitContainerControl1);
            this.popupContainerControlSample.Location = new System.Drawing.Point(48, 437);
            this.popupContainerControlSample.Name = "popupContainerControlSample";
            this.popupContainerControlSample.Padding = new System.Windows.Forms.Padding(4);
            this.popupContainerControlSample.Size = new System.Drawing.Size(384, 225);
            this.popupContainerControlSample.TabIndex = 17;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(4, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.ilbFont);
            this.splitContainerControl1.Panel1.Controls.Add(this.label2);
            this.splitContainerControl1.Panel1.Text = "splitContainerControl1_Panel1";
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
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(107, 2);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Solild.png");
            this.imageCollection1.Images.SetKeyName(1, "Dot.png");
            this.imageCollection1.Images.SetKeyName(2, "Dash.png");
            this.imageCollection1.Images.SetKeyName(3, "DotDash.png");
            this.imageCollection1.Images.SetKeyName(4, "DotDotDash.png");
            // 
            // edtLegendText
            // 
            this.edtLegendText.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtLegendText.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtLegendText.LabelText.Postfix = "：";
            this.edtLegendText.LabelText.Text = "文本";
            this.edtLegendText.Location = new System.Drawing.Point(98, 199);
            this.edtLegendText.MenuManager = this.ribbon;
            this.edtLegendText.Name = "edtLegendText";
            this.edtLegendText.NextFocus = this.edtTitleShow;
            this.edtLegendText.Properties.MaxLength = 100;
            this.edtLegendText.Size = new System.Drawing.Size(166, 20);
            this.edtLegendText.TabIndex = 21;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 168);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(284, 25);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "图例";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 225);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(284, 25);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "标题";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(284, 25);
            this.labelControl4.TabIndex = 26;
            this.labelControl4.Text = "样式";
            // 
            // edtValue
            // 
            this.edtValue.EditValue = null;
            this.edtValue.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtValue.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtValue.LabelText.Postfix = "：";
            this.edtValue.LabelText.Text = "对应日期";
            this.edtValue.Location = new System.Drawing.Point(98, 37);
            this.edtValue.MenuManager = this.ribbon;
            this.edtValue.Name = "edtValue";
            this.edtValue.NextFocus = this.edtColor;
            this.edtValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtValue.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtValue.Size = new System.Drawing.Size(166, 20);
            this.edtValue.TabIndex = 31;
            // 
            // FrmAddLineX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 397);
            this.Controls.Add(this.edtValue);
            this.Controls.Add(this.edtTitleText);
            this.Controls.Add(this.edtTitleColor);
            this.Controls.Add(this.edtLegendShow);
            this.Controls.Add(this.edtTitleShow);
            this.Controls.Add(this.edtTitleUnderLine);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtWidth);
            this.Controls.Add(this.edtLegendText);
            this.Controls.Add(this.edtStyle);
            this.Controls.Add(this.edtTitleFont);
            this.Controls.Add(this.popupContainerControlSample);
            this.Controls.Add(this.edtColor);
            this.Name = "FrmAddLineX";
            this.Opacity = 1D;
            this.Text = "X轴线";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtColor, 0);
            this.Controls.SetChildIndex(this.popupContainerControlSample, 0);
            this.Controls.SetChildIndex(this.edtTitleFont, 0);
            this.Controls.SetChildIndex(this.edtStyle, 0);
            this.Controls.SetChildIndex(this.edtLegendText, 0);
            this.Controls.SetChildIndex(this.edtWidth, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtTitleUnderLine, 0);
            this.Controls.SetChildIndex(this.edtTitleShow, 0);
            this.Controls.SetChildIndex(this.edtLegendShow, 0);
            this.Controls.SetChildIndex(this.edtTitleColor, 0);
            this.Controls.SetChildIndex(this.edtTitleText, 0);
            this.Controls.SetChildIndex(this.edtValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLegendShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleUnderLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlSample)).EndInit();
            this.popupContainerControlSample.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ilbFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLegendText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValue.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        private CydaRo.Win.Controls.ColorEdit edtColor;
        private CydaRo.Win.Controls.PopupEdit edtTitleFont;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlSample;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Filled by InitFont. Each item's value is a family name, and SelectedValue passes it to
        /// the Font constructor in the popup handlers.
        /// </summary>
        private DevExpress.XtraEditors.ImageListBoxControl ilbFont;
        private DevExpress.XtraEditors.LabelControl label2;
        /// <summary>
        /// The sample label in the popup. Its Font is the chosen title font, read and written
        /// through CurrentFont.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit seSize;
        private DevExpress.XtraEditors.LabelControl label3;
        /// <summary>
        /// Read by index in GetFontStyleByValues and by item value in edtTxtFont_QueryPopUp, so
        /// both the order and the values must stay as set in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl clbStyle;
        private DevExpress.XtraEditors.LabelControl label1;
        private CydaRo.Win.Controls.ValueDisplayEdit edtStyle;
        /// <summary>
        /// Holds the five dash-style pictures shown next to edtStyle's codes. Its image size is set
        /// to 107x2.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        private CydaRo.Win.Controls.CheckEdit edtLegendShow;
        private CydaRo.Win.Controls.TextEdit edtLegendText;
        /// <summary>
        /// Its value goes straight into the line's Thickness through an int cast.
        /// </summary>
        private CydaRo.Win.Controls.SpinEdit edtWidth;
        private CydaRo.Win.Controls.LabelControl labelControl1;
        private CydaRo.Win.Controls.LabelControl labelControl2;
        private CydaRo.Win.Controls.LabelControl labelControl4;
        private CydaRo.Win.Controls.CheckEdit edtTitleUnderLine;
        private CydaRo.Win.Controls.CheckEdit edtTitleShow;
        private CydaRo.Win.Controls.ColorEdit edtTitleColor;
        private CydaRo.Win.Controls.TextEdit edtTitleText;

        #endregion
        /// <summary>
        /// Holds the line's date. DoDataVerify refuses to save while its value or its text is
        /// empty.
        /// </summary>
        private CydaRo.Win.Controls.DateEdit edtValue;
    }
}
