/*
 * Edits a chart TextAnnotation in an OK/Cancel dialog. On load, the annotation's text, font,
 * colours, alignment and border are copied into the editors, and on verification they are written
 * back. The working font lives only in the sample label's Font, so the popup font picker previews
 * each change live on that label. The font list, size spinner and style checks each rebuild that
 * font when changed. Opening the popup first syncs them from it, and closing it returns a caption
 * for the font editor.
 */
using DevExpress.XtraCharts;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// 图形编辑类
    /// </summary>
    public partial class FrmShapeEdit : FrmOKCancelBase
    {
        private TextAnnotation anno;
        /// <summary>
        /// 构造器
        /// </summary>
        public FrmShapeEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 图形对象
        /// </summary>
        public TextAnnotation Anno { get => anno; set => anno = value; }
        /// <summary>
        /// Backed by the sample label, so every assignment also re-renders the preview text; no
        /// separate font field exists.
        /// </summary>
        private Font CurrentFont { get => this.labelControl3.Font; set=> this.labelControl3.Font=value; }
        /// <summary>
        /// 窗体加载初始化事件
        /// </summary>
        protected override void RaiseFormLoadInit()
        {
            base.RaiseFormLoadInit();
            // Without an annotation there is nothing to edit, so the form closes before any editor
            // is filled.
            if (Anno == null)
            {
                Close();
                return;
            }
            InitFont(ilbFont);
            this.edtTxtText.Text = Anno.Text;
            this.CurrentFont = Anno.Font;
            this.edtTxtFont.Text = this.CurrentFontCaption;
            this.edtTxtColor.Color = Anno.TextColor;
            this.edtTxtBackColor.Color = Anno.BackColor;
            // The alignment items have values "0", "1" and "2" for left, centre and right,
            // matching StringAlignment Near, Center and Far. The enum's integer text therefore
            // selects the matching item.
            this.edtTxtAlig.EditValue = ((int)Anno.TextAlignment).ToString();
            this.edtBorderColor.Color = Anno.Border.Color;
            // Any visibility other than an explicit False, including Default, shows as visible.
            this.edtBorderVisible.Checked =!(Anno.Border.Visibility == DevExpress.Utils.DefaultBoolean.False);
            this.edtBorderWidth.Value = Anno.Border.Thickness;
            
        }
        private string CurrentFontCaption
        {
            // Example: Arial at 9 pt, bold and italic, gives "Arial, 9, Bold, Italic".
            get { return string.Format("{0}, {1}, {2}", this.CurrentFont.Name, this.CurrentFont.Size.ToString(), this.CurrentFont.Style); }
        }
        /// <summary>
        /// 校验数据
        /// </summary>
        /// <returns></returns>
        protected override bool DoDataVerify()
        {
            if (Anno == null)
                return false;
            Anno.Text = this.edtTxtText.Text;
            Anno.Font = this.CurrentFont;
            Anno.TextColor = this.edtTxtColor.Color;
            Anno.BackColor = this.edtTxtBackColor.Color;
            try
            {
                // Reverses the load mapping: item value "2" parses to 2, which casts to
                // StringAlignment.Far.
                Anno.TextAlignment = (StringAlignment)int.Parse(this.edtTxtAlig.EditValue.ToString());
            }
            finally
            {
            }
            Anno.Border.Color = this.edtBorderColor.Color;
            Anno.Border.Thickness = (int)this.edtBorderWidth.Value;
            // Writes only True or False, so a Default visibility that loaded as visible is stored
            // back as True.
            Anno.Border.Visibility = this.edtBorderVisible.Checked ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            
            return true;
        }
        /// <summary>
        /// 初始化字体列表
        /// </summary>
        /// <param name="ilb"></param>
        public static void InitFont(DevExpress.XtraEditors.ImageListBoxControl ilb)
        {
            int widthValue = 20, heightValue = 16, offsetValue = 1;

            ImageList il = new ImageList() { ImageSize = new Size(widthValue, heightValue) };
            // Each thumbnail is 20×16. The frame is inset by the 1-pixel offset on every side,
            // giving the rectangle (1, 1, 18, 14).
            Rectangle r = new Rectangle(offsetValue, offsetValue, widthValue - offsetValue * 2, heightValue - offsetValue * 2);
            ilb.BeginUpdate();
            try
            {
                ilb.Items.Clear();
                ilb.ImageList = il;
                int index = 0;
                for (int i = 0; i < FontFamily.Families.Length; i++)
                {
                    try
                    {
                        // A family that cannot be built throws here and is skipped by the empty
                        // catch. The index advances only after both the image and the item are
                        // added, so item image indices stay aligned with the image list.
                        Font f = new Font(FontFamily.Families[i].Name, 8);
                        string fontName = FontFamily.Families[i].Name;
                        Image img = new Bitmap(widthValue, heightValue);
                        using (Graphics gr = Graphics.FromImage(img))
                        {
                            gr.FillRectangle(Brushes.White, r);
                            gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                            gr.DrawString("abc", f, Brushes.Black, offsetValue, offsetValue);
                            gr.DrawRectangle(Pens.Black, r);
                        }
                        il.Images.Add(img);
                        ilb.Items.Add(fontName, index++);
                    }
                    catch { }
                }
            }
            finally
            {
                ilb.CancelUpdate();
            }
        }

        private void edtTxtFont_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Captured first because setting the list selection and the size below fires handlers
            // that overwrite CurrentFont with partly synced values. Reading from this copy keeps
            // the original size and style.
            Font font = CurrentFont;
            ilbFont.SelectedValue = font.Name;
            seSize.Value = Convert.ToDecimal(font.Size);
            // A style is checked when its item value appears in the font style's text. For
            // example, "Bold, Underline" checks Bold and Underline, and Regular checks none.
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in clbStyle.Items)
                item.CheckState = font.Style.ToString().IndexOf(item.Value.ToString()) > -1 ? CheckState.Checked : CheckState.Unchecked;
        }

        private void edtTxtFont_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // Runs when the popup closes; the returned caption becomes the font editor's displayed
            // text.
            this.CurrentFont = new Font(this.ilbFont.SelectedValue.ToString(), Convert.ToSingle(seSize.Value), GetFontStyleByValues(clbStyle));
            e.Value = this.CurrentFontCaption;
        }
        private FontStyle GetFontStyleByValues(DevExpress.XtraEditors.CheckedListBoxControl clb)
        {
            FontStyle style = FontStyle.Regular;
            // Indices 0 to 3 rely on the designer's item order Bold, Italic, Strikeout, Underline.
            // For example, items 0 and 3 checked give Bold | Underline.
            if (clb.GetItemChecked(0))
                style |= FontStyle.Bold;
            if (clb.GetItemChecked(1))
                style |= FontStyle.Italic;
            if (clb.GetItemChecked(2))
                style |= FontStyle.Strikeout;
            if (clb.GetItemChecked(3))
                style |= FontStyle.Underline;
            return style;
        }
        private void ClosePopup()
        {
            // Closes only when the container is currently attached to an editor.
            if (popupContainerControlSample.OwnerEdit != null)
                popupContainerControlSample.OwnerEdit.ClosePopup();
        }

        private void ilbFont_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a font closes the popup as a shortcut for picking it.
            ClosePopup();
        }

        private void ilbFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each of the three pickers rebuilds the preview font from all three current values,
            // so changing one keeps the other two.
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
    }
}
