// Stands in for DevExpress.Utils, DevExpress.Utils.Animation, DevExpress.LookAndFeel, DevExpress.UserSkins,
// DevExpress.Images and DevExpress.XtraSplashScreen: appearance holders, formats, image collections, skins.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        /// <summary>The WinForms alignment that HAlignment/VAlignment give.</summary>
        public ContentAlignment ToContentAlignment(ContentAlignment fallback)
        {
            int col = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : HAlignment == HorzAlignment.Near ? 0 : -1;
            int row = VAlignment == VertAlignment.Center ? 1 : VAlignment == VertAlignment.Bottom ? 2 : VAlignment == VertAlignment.Top ? 0 : -1;
            if (col < 0 && row < 0) return fallback;
            int fc = 0, fr = 0, f = (int)fallback;
            for (int i = 0; i < 12; i++) if ((1 << i) == f) { fr = i / 4; fc = i % 4; }
            if (col < 0) col = fc;
            if (row < 0) row = fr;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
    }

    /// <summary>Colours, font, image and text layout of a part of a control; the owner reads it when it paints.</summary>
    public class AppearanceObject
    {
        private Font font;
        private Color backColor, foreColor;
        private Image image;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; Options.UseImage = value != null; OnChanged(); } }
        public ContentAlignment ImageAlign { get; set; }

        /// <summary>Raised when a value that changes the look is set.</summary>
        public event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>How a value is turned into display text.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None || !(value is IFormattable f))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            string fmt = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try { return string.Format(CultureInfo.CurrentCulture, fmt, f); }
            catch (FormatException) { return f.ToString(null, CultureInfo.CurrentCulture); }
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>The images of an ImageCollection as kept in a .resx: a PNG strip cut into squares of its height.</summary>
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(byte[] data) { Data = data; }
        public byte[] Data { get; private set; }

        public List<Image> ReadImages()
        {
            List<Image> list = new List<Image>();
            if (Data == null || Data.Length == 0) return list;
            using (Bitmap strip = new Bitmap(new MemoryStream(Data)))
            {
                int side = Math.Max(1, strip.Height);
                for (int x = 0; x + side <= strip.Width; x += side)
                    list.Add(strip.Clone(new Rectangle(x, 0, side, side), strip.PixelFormat));
            }
            return list;
        }
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is byte[] b) return new ImageCollectionStreamer(b);
            if (value is string s) return new ImageCollectionStreamer(Convert.FromBase64String(s.Trim()));
            return base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>The image list of an ImageCollection, with a key name per index.</summary>
    public class Images : List<Image>
    {
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        public void SetKeyName(int index, string name) { keys[index] = name; }

        public Image this[string key]
        {
            get
            {
                foreach (KeyValuePair<int, string> p in keys)
                    if (p.Value == key && p.Key < Count) return this[p.Key];
                return null;
            }
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        private ImageCollectionStreamer stream;

        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        public Images Images { get; } = new Images();
        public Size ImageSize { get; set; } = new Size(16, 16);

        public ImageCollectionStreamer ImageStream
        {
            get { return stream; }
            set
            {
                stream = value;
                Images.Clear();
                if (value != null) Images.AddRange(value.ReadImages());
            }
        }

        /// <summary>Puts a gallery image at index; a missing one is a blank image of ImageSize.</summary>
        public void InsertGalleryImage(string imageName, string resourceName, Image image, int index)
        {
            Image img = image ?? new Bitmap(Math.Max(1, ImageSize.Width), Math.Max(1, ImageSize.Height));
            index = Math.Max(0, Math.Min(index, Images.Count));
            Images.Insert(index, img);
            Images.SetKeyName(index, imageName);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SuperToolTip
    {
        public override string ToString() { return ""; }
    }
}

namespace DevExpress.Images
{
    using System.Drawing;

    /// <summary>The built-in icon library: icons are not shipped, so each name gets a blank 16x16 image.</summary>
    public class ImageResourceCache
    {
        private readonly System.Collections.Generic.Dictionary<string, Image> cache = new System.Collections.Generic.Dictionary<string, Image>();
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImage(string name)
        {
            Image img;
            // Any name, including null, gets a blank bitmap that is cached and reused: 32x32 when
            // the name contains that text, else 16x16. The real cache loads the named icon.
            if (!cache.TryGetValue(name ?? "", out img))
                cache[name ?? ""] = img = new Bitmap(name != null && name.Contains("32x32") ? 32 : 16, name != null && name.Contains("32x32") ? 32 : 16);
            return img;
        }
    }
}

namespace DevExpress.Utils.Animation
{
    using DevExpress.XtraEditors;

    public enum CoverEffectOptions { FromLeft, FromTop, FromRight, FromBottom }

    public class CoverTransitionParameters
    {
        public CoverEffectOptions EffectOptions { get; set; }
    }

    public class Transition
    {
        public PanelControl Control { get; set; }
        public DefaultBoolean ShowWaitingIndicator { get; set; }
        public object TransitionType { get; set; }
    }

    public class CoverTransition : Transition
    {
        public CoverTransitionParameters Parameters { get; } = new CoverTransitionParameters();
    }

    public class PushTransition : Transition { }

    public class TransitionCollection : List<Transition> { }

    /// <summary>Holds the transitions of a form; the stand-in switches its panels at once.</summary>
    public class TransitionManager : Component
    {
        public TransitionManager() { }
        public TransitionManager(IContainer container) { container?.Add(this); }
        public TransitionCollection Transitions { get; } = new TransitionCollection();
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The skin of the application; the stand-in draws plain WinForms whatever the name.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Registers the extra skins; there are none to register here.</summary>
    public static class BonusSkins
    {
        public static void Register() { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    // Only imported by the project's files; a namespace needs a type to exist in the assembly.
    internal static class NamespaceMarker { }
}
