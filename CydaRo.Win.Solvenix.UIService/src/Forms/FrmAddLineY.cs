/*
 * Provides a dialog that edits one chart ConstantLine: its axis value, color, dash style,
 * thickness, legend settings and title settings. The caller assigns Line, and also Chart and
 * IsAdd, before the form loads. On load the editors are filled from Line, and DoDataVerify writes
 * them back into the same object on OK. The title font is picked in a popup with a font list, a
 * size spinner and a style checklist, and the sample label's Font holds the current choice. When
 * IsAdd is true, cancelling detaches Line from the X or Y axis of Chart's XYDiagram.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using CydaRo.Win.Controls;
namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// Builds on FrmOKCancelBase by overriding its load, verify and cancel hooks, so the edits
    /// reach Line only through DoDataVerify.
    /// </summary>
    public class FrmAddLineY : FrmOKCancelBase
    {        
        private CydaRo.Win.Controls.SpinEdit edtValue;
        private CydaRo.Win.Controls.ColorEdit edtColor;
        private CydaRo.Win.Controls.PopupEdit edtTitleFont;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlSample;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.ImageListBoxControl ilbFont;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit seSize;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.CheckedListBoxControl clbStyle;
        private DevExpress.XtraEditors.LabelControl label1;
        private CydaRo.Win.Controls.ValueDisplayEdit edtStyle;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private CydaRo.Win.Controls.CheckEdit edtLegendShow;
        private CydaRo.Win.Controls.TextEdit edtLegendText;
        private CydaRo.Win.Controls.SpinEdit edtWidth;
        private CydaRo.Win.Controls.LabelControl labelControl1;
        private CydaRo.Win.Controls.LabelControl labelControl2;
        private CydaRo.Win.Controls.LabelControl labelControl4;
        private CydaRo.Win.Controls.CheckEdit edtTitleUnderLine;
        private CydaRo.Win.Controls.CheckEdit edtTitleShow;
        private CydaRo.Win.Controls.ColorEdit edtTitleColor;
        private CydaRo.Win.Controls.TextEdit edtTitleText;
        private IContainer components = null;

        /// <summary>
        /// The font list is built once here, before any Line is assigned, so it is ready whenever
        /// the font popup opens.
        /// </summary>
        public FrmAddLineY()
        {
            InitializeComponent();
            InitFont(ilbFont);
        }

        private bool isAdd;
        /// <summary>
        /// When true, RaiseCancel removes Line from the chart's axes instead of just closing.
        /// </summary>
        public bool IsAdd
        {
            get
            {
                return isAdd;
            }
            set
            {
                isAdd = value;
            }
        }
        private ChartControl chart;
        /// <summary>
        /// Read only by RaiseCancel, to reach the diagram whose axes may hold Line.
        /// </summary>
        public ChartControl Chart
        {
            get
            {
                return chart;
            }
            set
            {
                chart = value;
            }
        }
        private ConstantLine line;
        /// <summary>
        /// Edited in place, so the values written by DoDataVerify change the chart object directly
        /// rather than a copy.
        /// </summary>
        public ConstantLine Line
        {
            get
            {
                return line;
            }
            set
            {
                line = value;
            }
        }

        /// <summary>
        /// Line is a precondition: without it the form closes at once and no editor is filled.
        /// </summary>
        protected override void RaiseFormLoadInit()
        {
            base.RaiseFormLoadInit();
            if (Line == null)
            {
                this.Close();
                return;
            }
            InitEditors();
        }

        /// <summary>
        /// Each editor is filled from Line. The dash style is mapped to the string codes used by
        /// edtStyle's items, so DashDot becomes "3", and Solid or any unlisted style becomes "0".
        /// </summary>
        private void InitEditors()
        {
            if (Line == null)
                return;
            try
            {
                edtValue.EditValue = Line.AxisValue;
            }
            finally
            {
            }
            edtColor.Color = Line.Color;
            switch (Line.LineStyle.DashStyle)
            {
                case DevExpress.XtraCharts.DashStyle.Dash:
                    edtStyle.EditValue = "1";
                    break;
                case DevExpress.XtraCharts.DashStyle.Dot:
                    edtStyle.EditValue = "2";
                    break;
                case DevExpress.XtraCharts.DashStyle.DashDot:
                    edtStyle.EditValue = "3";
                    break;
                case DevExpress.XtraCharts.DashStyle.DashDotDot:
                    edtStyle.EditValue = "4";
                    break;
                default:
                    edtStyle.EditValue = "0";
                    break;
            }
            // edtWidth is limited to 1..99 in the designer, so a thickness outside that range is
            // bounded by the editor.
            edtWidth.Value = Line.LineStyle.Thickness;
            edtLegendShow.Checked = Line.ShowInLegend;
            edtLegendText.Text = Line.LegendText;
            edtTitleShow.Checked = Line.Title.Visible;
            edtTitleColor.Color = Line.Title.TextColor;
            // The font must be set before the caption is built, because CurrentFontCaption reads
            // CurrentFont.
            CurrentFont = Line.Title.Font;
            edtTitleText.Text = Line.Title.Text;
            edtTitleUnderLine.Checked = Line.Title.ShowBelowLine;
            edtTitleFont.Text = CurrentFontCaption;
        }

        /// <summary>
        /// Returns false only when Line is null. Otherwise it copies every editor into Line and
        /// returns true, and the dash mapping is the reverse of the one in InitEditors.
        /// </summary>
        protected override bool DoDataVerify()
        {
            if (Line == null)
                return false;
            if (Line == null)
                return false;
            Line.AxisValue = edtValue.Value;
            Line.Color = edtColor.Color;
            // The cast drops any fractional part, so 2.7 would become 2. The designer also sets
            // IsFloatValue to false.
            Line.LineStyle.Thickness = (int)edtWidth.Value;
            // A null selection is treated as "0", which falls to the default branch and gives
            // Solid, the same result as any unknown code.
            string value = edtStyle.EditValue == null ? "0" : edtStyle.EditValue.ToString();
            switch (value)
            {
                case "1":
                    Line.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
                    break;
                case "2":
                    Line.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dot;
                    break;
                case "3":
                    Line.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDot;
                    break;
                case "4":
                    Line.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDotDot;
                    break;
                default:
                    Line.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Solid;
                    break;
            }
            Line.ShowInLegend = edtLegendShow.Checked;
            Line.LegendText = edtLegendText.Text;

            Line.Title.Visible = edtTitleShow.Checked;
            Line.Title.ShowBelowLine = edtTitleUnderLine.Checked;
            // CurrentFont is the sample label's font, which holds whatever the popup last
            // produced.
            Line.Title.Font = CurrentFont;
            Line.Title.TextColor = edtTitleColor.Color;
            Line.Title.Text = edtTitleText.Text;

            return true;
        }

        /// <summary>
        /// Stored in labelControl3.Font, with no separate field, so the sample label both previews
        /// the chosen font and keeps it.
        /// </summary>
        private Font CurrentFont
        {
            get
            {
                return labelControl3.Font;
            }
            set
            {
                labelControl3.Font = value;
            }
        }

        /// <summary>
        /// Size and the FontStyle flags are formatted as text, so Arial at 9pt with Bold and Italic
        /// gives "Arial, 9, Bold, Italic".
        /// </summary>
        private string CurrentFontCaption
        {
            get
            {
                return string.Format("{0}, {1}, {2}", CurrentFont.Name, CurrentFont.Size.ToString(), CurrentFont.Style);
            }
        }

        /// <summary>
        /// Draws a 20x16 preview bitmap of "abc" at 8pt for each installed family and pairs each
        /// name with its image. index counts only the families that succeed, so every item's image
        /// index matches its position in the image list.
        /// </summary>
        public static void InitFont(ImageListBoxControl ilb)
        {
            int maxWidth = 20;
            int height = 16;
            int interval = 1;
            ImageList lst = new ImageList()
            {
                ImageSize = new Size(maxWidth, height)
            };
            // The frame is inset by interval on each side, which gives (1,1,18,14) inside the
            // 20x16 image.
            Rectangle back = new Rectangle(interval, interval, maxWidth - interval * 2, height - interval * 2);
            ilb.BeginUpdate();
            try
            {
                ilb.Items.Clear();
                ilb.ImageList = lst;
                int index = 0;
                for (int i = 0; i < FontFamily.Families.Length; i++)
                {
                    // A family whose Font or bitmap fails is skipped by the empty catch, and index
                    // is not advanced, so no gap appears in the list.
                    try
                    {
                        Font ft = new Font(FontFamily.Families[i].Name, 8);
                        string name = FontFamily.Families[i].Name;                        
                        Image image = new Bitmap(maxWidth, height);
                        using (Graphics gr = Graphics.FromImage(image))
                        {
                            gr.FillRectangle(Brushes.White, back);
                            gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                            gr.DrawString("abc", ft, Brushes.Black, interval, interval);
                            gr.DrawRectangle(Pens.Black, back);                            
                        }
                        lst.Images.Add(image);
                        ilb.Items.Add(name, index++);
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
        /// Copies CurrentFont into the popup controls before the popup opens. A style item is
        /// checked when its Value, such as "Bold", occurs in the style text, for example "Bold,
        /// Underline".
        /// </summary>
        private void edtTxtFont_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Font font = CurrentFont;
            ilbFont.SelectedValue = font.Name;
            seSize.Value = Convert.ToDecimal(font.Size);
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem li in clbStyle.Items)
                li.CheckState = font.Style.ToString().IndexOf(li.Value.ToString()) > -1 ? CheckState.Checked : CheckState.Unchecked;
            // Setting the list, spinner and checklist above fires handlers that rebuild
            // CurrentFont from partly updated controls. Reassigning the saved font restores the
            // original font.
            CurrentFont = font;
        }

        /// <summary>
        /// Builds the final font from the popup controls, and the returned caption becomes the text
        /// shown in edtTitleFont.
        /// </summary>
        private void edtTxtFont_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            CurrentFont = new Font(ilbFont.SelectedValue.ToString(), Convert.ToSingle(seSize.Value), GetFontStyleByValues(clbStyle));
            e.Value = CurrentFontCaption;
        }

        /// <summary>
        /// Indexes 0..3 must match the designer order of clbStyle's items: Bold, Italic, Strikeout,
        /// Underline. With items 0 and 3 checked the result is Bold | Underline.
        /// </summary>
        private FontStyle GetFontStyleByValues(CheckedListBoxControl clb)
        {
            FontStyle fs = FontStyle.Regular;
            if (clb.GetItemChecked(0))
                fs |= FontStyle.Bold;
            if (clb.GetItemChecked(1))
                fs |= FontStyle.Italic;
            if (clb.GetItemChecked(2))
                fs |= FontStyle.Strikeout;
            if (clb.GetItemChecked(3))
                fs |= FontStyle.Underline;
            return fs;
        }

        private void ClosePopup()
        {
            // OwnerEdit is null when no editor currently owns the popup, so there is nothing to
            // close.
            if (popupContainerControlSample.OwnerEdit != null)
                popupContainerControlSample.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// A double-click on a font name confirms it by closing the popup.
        /// </summary>
        private void ilbFont_DoubleClick(object sender, EventArgs e)
        {
            ClosePopup();
        }

        /// <summary>
        /// Refreshes the preview at once. The same rebuild runs for the size and style handlers
        /// below.
        /// </summary>
        private void ilbFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentFont = new Font(ilbFont.SelectedValue.ToString(), Convert.ToSingle(seSize.Value), GetFontStyleByValues(clbStyle));
        }

        private void seSize_EditValueChanged(object sender, EventArgs e)
        {
            CurrentFont = new Font(ilbFont.SelectedValue.ToString(), Convert.ToSingle(seSize.Value), GetFontStyleByValues(clbStyle));
        }

        private void clbStyle_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            CurrentFont = new Font(ilbFont.SelectedValue.ToString(), Convert.ToSingle(seSize.Value), GetFontStyleByValues(clbStyle));
        }

        /// <summary>
        /// Legend text can be edited only while the legend is shown. The stored text is still
        /// written back when the legend is hidden.
        /// </summary>
        private void edtLegendShow_CheckedChanged(object sender, EventArgs e)
        {
            edtLegendText.Enabled = edtLegendShow.Checked;
        }

        /// <summary>
        /// All four title editors follow the show flag together.
        /// </summary>
        private void edtTitleShow_CheckedChanged(object sender, EventArgs e)
        {
            edtTitleColor.Enabled = edtTitleShow.Checked;
            edtTitleFont.Enabled = edtTitleShow.Checked;
            edtTitleText.Enabled = edtTitleShow.Checked;
            edtTitleUnderLine.Enabled = edtTitleShow.Checked;
        }

        /// <summary>
        /// For a newly added line, both axes are checked because Line may sit on either one. A
        /// diagram that is not an XYDiagram leaves the chart untouched.
        /// </summary>
        protected override void RaiseCancel()
        {
            if (IsAdd)
            {
                try
                {
                    XYDiagram xy = Chart.Diagram as XYDiagram;
                    if (xy == null)
                        return;
                    if (xy.AxisX.ConstantLines.Contains(Line))
                    {
                        xy.AxisX.ConstantLines.Remove(Line);
                    }
                    if (xy.AxisY.ConstantLines.Contains(Line))
                    {
                        xy.AxisY.ConstantLines.Remove(Line);
                    }
                }
                catch
                {

                }
            }
            base.RaiseCancel();
        }

        /// <summary>
        /// The components container owns imageCollection1, so disposing it releases the dash-style
        /// images.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Sets the layout and limits used above: edtStyle holds codes "0".."4" with images by
        /// index, seSize ranges 6..50, and edtWidth ranges 1..99.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddLineY));
            this.edtValue = new CydaRo.Win.Controls.SpinEdit();
            this.edtColor = new CydaRo.Win.Controls.ColorEdit();
            this.edtTitleFont = new CydaRo.Win.Controls.PopupEdit();
            this.popupContainerControlSample = new DevExpress.XtraEditors.PopupContainerControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ilbFont = new DevExpress.XtraEditors.ImageListBoxControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seSize = new DevExpress.XtraEditors.SpinEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.clbStyle = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.edtStyle = new CydaRo.Win.Controls.ValueDisplayEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.edtLegendShow = new CydaRo.Win.Controls.CheckEdit();
            this.edtLegendText = new CydaRo.Win.Controls.TextEdit();
            this.edtWidth = new CydaRo.Win.Controls.SpinEdit();
            this.labelControl1 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl2 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl4 = new CydaRo.Win.Controls.LabelControl();
            this.edtTitleUnderLine = new CydaRo.Win.Controls.CheckEdit();
            this.edtTitleShow = new CydaRo.Win.Controls.CheckEdit();
            this.edtTitleColor = new CydaRo.Win.Controls.ColorEdit();
            this.edtTitleText = new CydaRo.Win.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlSample)).BeginInit();
            this.popupContainerControlSample.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ilbFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLegendShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLegendText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleUnderLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleText.Properties)).BeginInit();
            this.SuspendLayout();
            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(190, 362);
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(109, 362);
            // ribbon
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(277, 27);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // edtValue
            this.edtValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValue.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtValue.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtValue.LabelText.Postfix = "：";
            this.edtValue.LabelText.Text = "对应值";
            this.edtValue.Location = new System.Drawing.Point(98, 42);
            this.edtValue.MenuManager = this.ribbon;
            this.edtValue.Name = "edtValue";
            this.edtValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtValue.Size = new System.Drawing.Size(166, 20);
            this.edtValue.TabIndex = 14;
            // edtColor
            this.edtColor.EditValue = System.Drawing.Color.Empty;
            this.edtColor.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtColor.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtColor.LabelText.Postfix = "：";
            this.edtColor.LabelText.Text = "颜色";
            this.edtColor.Location = new System.Drawing.Point(98, 90);
            this.edtColor.MenuManager = this.ribbon;
            this.edtColor.Name = "edtColor";
            this.edtColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtColor.Size = new System.Drawing.Size(166, 20);
            this.edtColor.TabIndex = 13;
            // edtTitleFont
            this.edtTitleFont.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTitleFont.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtTitleFont.LabelText.Postfix = "：";
            this.edtTitleFont.LabelText.Text = "字体";
            this.edtTitleFont.Location = new System.Drawing.Point(98, 307);
            this.edtTitleFont.MenuManager = this.ribbon;
            this.edtTitleFont.Name = "edtTitleFont";
            this.edtTitleFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTitleFont.Properties.PopupControl = this.popupContainerControlSample;
            this.edtTitleFont.Size = new System.Drawing.Size(166, 20);
            this.edtTitleFont.TabIndex = 18;
            this.edtTitleFont.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.edtTxtFont_QueryResultValue);
            this.edtTitleFont.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.edtTxtFont_QueryPopUp);
            // popupContainerControlSample
            this.popupContainerControlSample.Controls.Add(this.splitContainerControl1);
            this.popupContainerControlSample.Location = new System.Drawing.Point(48, 437);
            this.popupContainerControlSample.Name = "popupContainerControlSample";
            this.popupContainerControlSample.Padding = new System.Windows.Forms.Padding(4);
            this.popupContainerControlSample.Size = new System.Drawing.Size(384, 225);
            this.popupContainerControlSample.TabIndex = 17;
            // splitContainerControl1
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(4, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // splitContainerControl1.Panel1
            this.splitContainerControl1.Panel1.Controls.Add(this.ilbFont);
            this.splitContainerControl1.Panel1.Controls.Add(this.label2);
            this.splitContainerControl1.Panel1.Text = "splitContainerControl1_Panel1";
            // splitContainerControl1.Panel2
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
            // ilbFont
            this.ilbFont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ilbFont.ItemHeight = 16;
            this.ilbFont.Location = new System.Drawing.Point(0, 18);
            this.ilbFont.Name = "ilbFont";
            this.ilbFont.Size = new System.Drawing.Size(264, 199);
            this.ilbFont.TabIndex = 14;
            this.ilbFont.SelectedIndexChanged += new System.EventHandler(this.ilbFont_SelectedIndexChanged);
            this.ilbFont.DoubleClick += new System.EventHandler(this.ilbFont_DoubleClick);
            // label2
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(2);
            this.label2.Size = new System.Drawing.Size(40, 18);
            this.label2.TabIndex = 15;
            this.label2.Text = "字体：";
            // labelControl3
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(2, 161);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(105, 53);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "示例ABC";
            // seSize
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
            // label3
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 116);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(2);
            this.label3.Size = new System.Drawing.Size(28, 18);
            this.label3.TabIndex = 23;
            this.label3.Text = "字号";
            // clbStyle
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
            // label1
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(2);
            this.label1.Size = new System.Drawing.Size(40, 18);
            this.label1.TabIndex = 21;
            this.label1.Text = "样式：";
            // edtStyle
            this.edtStyle.EditValue = "0";
            this.edtStyle.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtStyle.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtStyle.LabelText.Postfix = "：";
            this.edtStyle.LabelText.Text = "线样式";
            this.edtStyle.Location = new System.Drawing.Point(98, 116);
            this.edtStyle.MenuManager = this.ribbon;
            this.edtStyle.Name = "edtStyle";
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
            // imageCollection1
            this.imageCollection1.ImageSize = new System.Drawing.Size(107, 2);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Solild.png");
            this.imageCollection1.Images.SetKeyName(1, "Dot.png");
            this.imageCollection1.Images.SetKeyName(2, "Dash.png");
            this.imageCollection1.Images.SetKeyName(3, "DotDash.png");
            this.imageCollection1.Images.SetKeyName(4, "DotDotDash.png");
            // edtLegendShow
            this.edtLegendShow.EditValue = true;
            this.edtLegendShow.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtLegendShow.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtLegendShow.LabelText.Postfix = "：";
            this.edtLegendShow.LabelText.Text = "";
            this.edtLegendShow.Location = new System.Drawing.Point(216, 170);
            this.edtLegendShow.MenuManager = this.ribbon;
            this.edtLegendShow.Name = "edtLegendShow";
            this.edtLegendShow.Properties.Caption = "显示";
            this.edtLegendShow.Size = new System.Drawing.Size(48, 19);
            this.edtLegendShow.TabIndex = 20;
            this.edtLegendShow.CheckedChanged += new System.EventHandler(this.edtLegendShow_CheckedChanged);
            // edtLegendText
            this.edtLegendText.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtLegendText.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtLegendText.LabelText.Postfix = "：";
            this.edtLegendText.LabelText.Text = "文本";
            this.edtLegendText.Location = new System.Drawing.Point(98, 199);
            this.edtLegendText.MenuManager = this.ribbon;
            this.edtLegendText.Name = "edtLegendText";
            this.edtLegendText.Properties.MaxLength = 100;
            this.edtLegendText.Size = new System.Drawing.Size(166, 20);
            this.edtLegendText.TabIndex = 21;
            // edtWidth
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
            // labelControl1
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 168);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(284, 25);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "图例";
            // labelControl2
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 225);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(284, 25);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "标题";
            // labelControl4
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(284, 25);
            this.labelControl4.TabIndex = 26;
            this.labelControl4.Text = "样式";
            // edtTitleUnderLine
            this.edtTitleUnderLine.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTitleUnderLine.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtTitleUnderLine.LabelText.Postfix = "：";
            this.edtTitleUnderLine.LabelText.Text = "";
            this.edtTitleUnderLine.Location = new System.Drawing.Point(98, 256);
            this.edtTitleUnderLine.MenuManager = this.ribbon;
            this.edtTitleUnderLine.Name = "edtTitleUnderLine";
            this.edtTitleUnderLine.Properties.Caption = "位于线下方";
            this.edtTitleUnderLine.Size = new System.Drawing.Size(86, 19);
            this.edtTitleUnderLine.TabIndex = 27;
            // edtTitleShow
            this.edtTitleShow.EditValue = true;
            this.edtTitleShow.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTitleShow.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtTitleShow.LabelText.Postfix = "：";
            this.edtTitleShow.LabelText.Text = "";
            this.edtTitleShow.Location = new System.Drawing.Point(216, 227);
            this.edtTitleShow.MenuManager = this.ribbon;
            this.edtTitleShow.Name = "edtTitleShow";
            this.edtTitleShow.Properties.Caption = "显示";
            this.edtTitleShow.Size = new System.Drawing.Size(48, 19);
            this.edtTitleShow.TabIndex = 28;
            this.edtTitleShow.CheckedChanged += new System.EventHandler(this.edtTitleShow_CheckedChanged);
            // edtTitleColor
            this.edtTitleColor.EditValue = System.Drawing.Color.Empty;
            this.edtTitleColor.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTitleColor.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtTitleColor.LabelText.Postfix = "：";
            this.edtTitleColor.LabelText.Text = "字色";
            this.edtTitleColor.Location = new System.Drawing.Point(98, 333);
            this.edtTitleColor.MenuManager = this.ribbon;
            this.edtTitleColor.Name = "edtTitleColor";
            this.edtTitleColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTitleColor.Size = new System.Drawing.Size(166, 20);
            this.edtTitleColor.TabIndex = 29;
            // edtTitleText
            this.edtTitleText.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTitleText.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtTitleText.LabelText.Postfix = "：";
            this.edtTitleText.LabelText.Text = "文本";
            this.edtTitleText.Location = new System.Drawing.Point(98, 281);
            this.edtTitleText.MenuManager = this.ribbon;
            this.edtTitleText.Name = "edtTitleText";
            this.edtTitleText.Properties.MaxLength = 100;
            this.edtTitleText.Size = new System.Drawing.Size(166, 20);
            this.edtTitleText.TabIndex = 30;
            // FrmAddLineY
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 397);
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
            this.Controls.Add(this.edtValue);
            this.Controls.Add(this.edtColor);
            this.Name = "FrmAddLineY";
            this.Opacity = 1D;
            this.Text = "Y轴线";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtColor, 0);
            this.Controls.SetChildIndex(this.edtValue, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlSample)).EndInit();
            this.popupContainerControlSample.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ilbFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLegendShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLegendText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleUnderLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitleText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
