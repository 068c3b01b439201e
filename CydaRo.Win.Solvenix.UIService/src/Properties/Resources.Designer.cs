namespace CydaRo.Win.Solvenix.UIService.Properties
{
    /// <summary>
    /// 强类型资源类（Resources.resx：水印、caChallengeImageBack）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("CydaRo.Win.Solvenix.UIService.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap 水印
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("水印"); }
        }

        internal static global::System.Drawing.Bitmap caChallengeImageBack
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("caChallengeImageBack"); }
        }
    }
}
