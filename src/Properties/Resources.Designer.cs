namespace GoslingLens.Properties
{
    /// <summary>
    /// The strongly typed access to Resources.resx that FormM and its designer read.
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
                    resourceMan = new global::System.Resources.ResourceManager("GoslingLens.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap _1920x1080
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_1920x1080"); }
        }

        internal static global::System.Drawing.Bitmap language
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("language"); }
        }

        internal static global::System.Drawing.Bitmap input
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("input"); }
        }

        internal static global::System.Drawing.Bitmap ZhuanHuan
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ZhuanHuan"); }
        }

        internal static global::System.Drawing.Bitmap icon_min
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("icon_min"); }
        }

        internal static global::System.Drawing.Bitmap gosling144
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gosling144"); }
        }
    }
}
