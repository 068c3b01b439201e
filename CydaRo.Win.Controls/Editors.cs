/*
 * DevExpress editor subclasses that share two behaviours: a caption label kept beside the editor,
 * and a jump to a chosen control when Enter is pressed. LabelTextInfo owns a separate Label in the
 * editor's parent and places it again whenever the editor moves, resizes, changes visibility or
 * font, or a caption setting changes. Most editors expose NextFocus, route Enter to OnKeyDown
 * through IsInputKey, and let NextFocusHelper move the focus. RollControl is a timer-driven ticker
 * that scrolls its text leftwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CydaRo.Win.Controls
{
    /// <summary>Where an editor's caption stands.</summary>
    public enum EnumLabelPosition
    {
        None,
        Left,
        /// <summary>
        /// Right has no case of its own in Place, so it gets the default placement, the same as
        /// Left.
        /// </summary>
        Right,
        Top,
        TopLeft,
        /// <summary>Same as Left (one designer file spells it this way).</summary>
        left = Left
    }

    /// <summary>
    /// The caption of an editor: Text + Postfix in LabelColor, drawn in the editor's parent beside it
    /// (left and right: before it, ending against it; top: above it centred; top-left: above it).
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class LabelTextInfo
    {
        private readonly Control owner;
        /// <summary>
        /// AutoSize lets PreferredSize report the text's size for placement; the transparent
        /// background lets the parent show through.
        /// </summary>
        private readonly Label label = new Label { AutoSize = true, BackColor = Color.Transparent };
        private string text = "", postfix = "";
        private Color labelColor = Color.Black;
        private EnumLabelPosition position = EnumLabelPosition.Left;

        public LabelTextInfo(Control owner)
        {
            this.owner = owner;
            // The label lives in the owner's parent, not in the owner, so it must follow the owner
            // into any new parent.
            owner.ParentChanged += delegate { Attach(); };
            owner.LocationChanged += delegate { Place(); };
            owner.SizeChanged += delegate { Place(); };
            owner.VisibleChanged += delegate { Place(); };
            owner.EnabledChanged += delegate { label.Enabled = owner.Enabled; };
            owner.FontChanged += delegate { label.Font = owner.Font; Place(); };
            label.Click += delegate { if (owner.CanSelect) owner.Select(); };
        }

        /// <summary>
        /// Null becomes empty text; an empty Text hides the caption even when Postfix is set, since
        /// Place tests only text.
        /// </summary>
        public string Text { get { return text; } set { text = value ?? ""; Place(); } }
        public string Postfix { get { return postfix; } set { postfix = value ?? ""; Place(); } }
        public Color LabelColor { get { return labelColor; } set { labelColor = value; label.ForeColor = value; } }
        public EnumLabelPosition Position { get { return position; } set { position = value; Place(); } }

        private void Attach()
        {
            if (label.Parent == owner.Parent) return;
            // Removing the label from the old parent first keeps it from staying in a container
            // the editor has left; a null new parent leaves the label detached and hidden.
            label.Parent?.Controls.Remove(label);
            owner.Parent?.Controls.Add(label);
            Place();
        }

        private void Place()
        {
            label.Text = text + postfix;
            // The caption shows only for a visible editor that has a parent, a position other than
            // None and non-empty Text.
            label.Visible = owner.Visible && position != EnumLabelPosition.None && text.Length > 0 && owner.Parent != null;
            // WinForms reads Visible back as false while an ancestor is hidden, so placement waits
            // for a later VisibleChanged, LocationChanged or SizeChanged of the owner.
            if (!label.Visible) return;
            Size s = label.PreferredSize;
            Rectangle r = owner.Bounds;
            switch (position)
            {
                // Top centres the caption 2 pixels above the editor: with editor bounds (100, 50,
                // 120x20) and a 40x14 caption it lands at (140, 34).
                case EnumLabelPosition.Top: label.Location = new Point(r.Left + (r.Width - s.Width) / 2, r.Top - s.Height - 2); break;
                // TopLeft aligns the left edges: the same example gives (100, 34).
                case EnumLabelPosition.TopLeft: label.Location = new Point(r.Left, r.Top - s.Height - 2); break;
                // Left, Right and left end the caption 2 pixels before the editor and centre it
                // vertically: the same example gives (58, 53).
                default: label.Location = new Point(r.Left - s.Width - 2, r.Top + (r.Height - s.Height) / 2); break;
            }
        }
    }

    /// <summary>Moves the focus to NextFocus when Enter is pressed in an editor.</summary>
    internal static class NextFocusHelper
    {
        /// <summary>
        /// Returns true only when key equals Keys.Enter and next can take the focus; callers then
        /// treat the key as handled. ProcessDialogKey passes keys with their modifiers, so
        /// Shift+Enter does not match there, while callers passing KeyEventArgs.KeyCode see Enter
        /// whatever the modifiers.
        /// </summary>
        public static bool Go(Control next, Keys key)
        {
            if (key != Keys.Enter || next == null || !next.CanFocus) return false;
            next.Focus();
            return true;
        }
    }

    public class TextEdit : DevExpress.XtraEditors.TextEdit
    {
        public TextEdit() { LabelText = new LabelTextInfo(this); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LabelTextInfo LabelText { get; private set; }
        public Control NextFocus { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Handled is checked first so a key the DevExpress editor already consumed does not
            // also move the focus; SuppressKeyPress stops the KeyPress that would follow, so the
            // editor gets no Enter character.
            if (!e.Handled && NextFocusHelper.Go(NextFocus, e.KeyCode)) { e.Handled = true; e.SuppressKeyPress = true; }
        }

        /// <summary>
        /// Claiming Enter as an input key while NextFocus is set makes it arrive at OnKeyDown
        /// instead of being taken as a dialog key, for example by the form's accept button.
        /// </summary>
        protected override bool IsInputKey(Keys keyData) { return (keyData == Keys.Enter && NextFocus != null) || base.IsInputKey(keyData); }
    }

    /// <summary>
    /// MemoEdit has no NextFocus, so Enter keeps its normal meaning inside the memo.
    /// </summary>
    public class MemoEdit : DevExpress.XtraEditors.MemoEdit
    {
        public MemoEdit() { LabelText = new LabelTextInfo(this); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LabelTextInfo LabelText { get; private set; }
    }

    public class CheckEdit : DevExpress.XtraEditors.CheckEdit
    {
        public CheckEdit() { LabelText = new LabelTextInfo(this); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LabelTextInfo LabelText { get; private set; }
        public Control NextFocus { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Only Handled is set here, so the KeyPress for this Enter is still raised.
            if (!e.Handled && NextFocusHelper.Go(NextFocus, e.KeyCode)) e.Handled = true;
        }

        protected override bool IsInputKey(Keys keyData) { return (keyData == Keys.Enter && NextFocus != null) || base.IsInputKey(keyData); }
    }

    public class DateEdit : DevExpress.XtraEditors.DateEdit
    {
        public DateEdit() { LabelText = new LabelTextInfo(this); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LabelTextInfo LabelText { get; private set; }
        public Control NextFocus { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && NextFocusHelper.Go(NextFocus, e.KeyCode)) { e.Handled = true; e.SuppressKeyPress = true; }
        }

        protected override bool IsInputKey(Keys keyData) { return (keyData == Keys.Enter && NextFocus != null) || base.IsInputKey(keyData); }
    }

    public class SpinEdit : DevExpress.XtraEditors.SpinEdit
    {
        public SpinEdit() { LabelText = new LabelTextInfo(this); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LabelTextInfo LabelText { get; private set; }
        public Control NextFocus { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && NextFocusHelper.Go(NextFocus, e.KeyCode)) { e.Handled = true; e.SuppressKeyPress = true; }
        }

        protected override bool IsInputKey(Keys keyData) { return (keyData == Keys.Enter && NextFocus != null) || base.IsInputKey(keyData); }
    }

    public class ColorEdit : DevExpress.XtraEditors.ColorEdit
    {
        public ColorEdit() { LabelText = new LabelTextInfo(this); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LabelTextInfo LabelText { get; private set; }
        public Control NextFocus { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && NextFocusHelper.Go(NextFocus, e.KeyCode)) { e.Handled = true; e.SuppressKeyPress = true; }
        }

        protected override bool IsInputKey(Keys keyData) { return (keyData == Keys.Enter && NextFocus != null) || base.IsInputKey(keyData); }
    }

    public class PopupEdit : DevExpress.XtraEditors.PopupContainerEdit
    {
        public PopupEdit() { LabelText = new LabelTextInfo(this); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LabelTextInfo LabelText { get; private set; }
        public Control NextFocus { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && NextFocusHelper.Go(NextFocus, e.KeyCode)) { e.Handled = true; e.SuppressKeyPress = true; }
        }

        protected override bool IsInputKey(Keys keyData) { return (keyData == Keys.Enter && NextFocus != null) || base.IsInputKey(keyData); }
    }

    /// <summary>A value/description drop-down; AddItem appends an item.</summary>
    public class ValueDisplayEdit : DevExpress.XtraEditors.ImageComboBoxEdit
    {
        public ValueDisplayEdit() { LabelText = new LabelTextInfo(this); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LabelTextInfo LabelText { get; private set; }
        public Control NextFocus { get; set; }

        public void AddItem(object value, string description)
        {
            // An image index of -1 shows no image; a null description is stored as empty text.
            Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(description ?? "", value, -1));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && NextFocusHelper.Go(NextFocus, e.KeyCode)) { e.Handled = true; e.SuppressKeyPress = true; }
        }

        protected override bool IsInputKey(Keys keyData) { return (keyData == Keys.Enter && NextFocus != null) || base.IsInputKey(keyData); }
    }

    public class RadioGroupEdit : DevExpress.XtraEditors.RadioGroup
    {
        public RadioGroupEdit() { LabelText = new LabelTextInfo(this); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LabelTextInfo LabelText { get; private set; }
        public Control NextFocus { get; set; }

        /// <summary>
        /// RadioGroup takes Enter in ProcessDialogKey rather than OnKeyDown; when Go does not act,
        /// the key goes on to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return NextFocusHelper.Go(NextFocus, keyData) || base.ProcessDialogKey(keyData);
        }
    }

    public class LabelControl : DevExpress.XtraEditors.LabelControl { }

    public class GroupControl : DevExpress.XtraEditors.GroupControl { }

    public class ButtonControl : DevExpress.XtraEditors.SimpleButton
    {
        public ButtonControl() { Size = new Size(75, 25); }
    }

    public class CheckButtonControl : DevExpress.XtraEditors.CheckButton { }

    /// <summary>A one-line ticker: its Text scrolls from right to left.</summary>
    public class RollControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Each 40 ms tick moves the text 2 pixels, about 50 pixels a second.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 40 };
        /// <summary>
        /// How far the text's left edge has moved in from the control's right edge, in pixels.
        /// </summary>
        private int offset;

        public RollControl()
        {
            // Double buffering with user paint keeps the moving text from flickering, and
            // ResizeRedraw repaints it when the width changes.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            timer.Tick += delegate { Step(); };
        }

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            // A new text starts again at the right edge; the timer runs only for a visible control
            // with non-empty text.
            set { base.Text = value; offset = 0; timer.Enabled = !string.IsNullOrEmpty(value) && Visible; Invalidate(); }
        }

        /// <summary>Moves the text one step; it comes back in from the right once it has left.</summary>
        public void Step()
        {
            int w = TextRenderer.MeasureText(Text ?? "", Font).Width;
            offset += 2;
            // The reset comes once the text's right edge has passed the left edge: with Width 200
            // and a text width of 60, offsets run from 0 to 260 and the tick that reaches 262 sets
            // 0, so one pass takes 131 ticks, about 5.2 s.
            if (offset > Width + w) offset = 0;
            Invalidate();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Hiding stops the timer and showing restarts it, so no ticks are spent on a hidden
            // ticker.
            timer.Enabled = Visible && !string.IsNullOrEmpty(Text);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            // Drawn at x = Width - offset and centred vertically by the font height.
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(Width - offset, (Height - Font.Height) / 2), ForeColor);
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is a separate component and is released only here.
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace CydaRo.Win.Controls.ErrorFunc
{
    // Only imported by the project's files; a namespace needs a type to exist in the assembly.
    internal static class NamespaceMarker { }
}

namespace CydaRo.Win.Controls.Invoke
{
    internal static class NamespaceMarker { }
}

namespace CydaRo.Win.Controls.XtraGridExcel
{
    internal static class NamespaceMarker { }
}
