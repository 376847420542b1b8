namespace FenriVo.CommonClasses.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx, in the form Visual Studio generates. The art is a
    /// blank placeholder.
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
                    resourceMan = new System.Resources.ResourceManager("FenriVo.CommonClasses.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Blue
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Blue", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Charcoal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Charcoal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap orangeheader
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("orangeheader", resourceCulture); }
        }

        internal static System.Drawing.Bitmap mboxback_blue
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("mboxback_blue", resourceCulture); }
        }

        internal static System.Drawing.Bitmap mboxback_grey
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("mboxback_grey", resourceCulture); }
        }
    }
}
