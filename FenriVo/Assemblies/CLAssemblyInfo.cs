using System;
using System.Reflection;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace FenriVo.Assemblies
{
    /// <summary>
    /// Every member describes the assembly that calls it, found with GetCallingAssembly, which is
    /// not necessarily this library.
    /// </summary>
    public static class CLAssemblyInfo
	{
        public static string UserName()
        {
            return Environment.UserName;
        }

        public static string PCName()
        {
            return Environment.MachineName;
        }


		public static string Title
		{
			get
			{
                var x = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				if (x.Length > 0)
				{
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)x[0];
					// An empty title falls through to the file name, the same as a missing
					// attribute.
					if (titleAttribute.Title != "")
						return titleAttribute.Title;
				}
				// CodeBase is a URI. Only the file name without its extension is kept.
				return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetCallingAssembly().CodeBase);
			}
		}

		public static string Version
		{
			get
			{
				// Returned as major.minor.build.revision, e.g. 1.2.0.0.
				return Assembly.GetCallingAssembly().GetName().Version.ToString();
			}
		}

		public static string Description
		{
			get
			{
                var attributes = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
				// A missing attribute gives an empty string, never null.
				if (attributes.Length == 0)
				{
					return String.Empty;
				}

                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
			}
		}

		public static string Product
		{
			get
			{
                var attributes = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
				if (attributes.Length == 0)
				{
					return String.Empty;
				}

                return ((AssemblyProductAttribute)attributes[0]).Product;
			}
		}

		public static string Copyright
		{
			get
			{
                var attributes = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
				if (attributes.Length == 0)
				{
					return String.Empty;
				}

                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
			}
		}

        public static string Company
		{
			get
			{
                var attributes = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
				if (attributes.Length == 0)
				{
					return String.Empty;
				}

                return ((AssemblyCompanyAttribute)attributes[0]).Company;
			}
		}
	}
}
