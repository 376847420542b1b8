namespace ShareWatcher.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx, in the form Visual Studio generates. The art is a
    /// blank placeholder. The string entries are read by name through Settings.MyGet.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Runtime.CompilerServices.CompilerGenerated()]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("ShareWatcher.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap AdminSetup
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("AdminSetup", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HelpBar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HelpBar", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ad
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ad", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ak
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ak", resourceCulture); }
        }

        internal static System.Drawing.Bitmap c
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("c", resourceCulture); }
        }

        internal static System.Drawing.Bitmap e
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("e", resourceCulture); }
        }

        internal static System.Drawing.Bitmap pin
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pin", resourceCulture); }
        }

        internal static System.Drawing.Bitmap pin_down
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pin_down", resourceCulture); }
        }

        internal static System.Drawing.Bitmap r
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("r", resourceCulture); }
        }

        internal static System.Drawing.Bitmap s
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("s", resourceCulture); }
        }
    }
}
