/*
 * Holds the current theme as static colours and images that UI code reads once SetTheme has filled
 * them. SetTheme(0) applies a blue scheme and SetTheme(1) a gray one; any other number changes
 * nothing, so the fields keep their earlier values, or default colours and null images if SetTheme
 * was never called. Both schemes share the menu text colours, the header image, the "White" HTML
 * background and the white button and divider panels.
 */
using System.Drawing;
using FenriVo.CommonClasses.Properties;

namespace FenriVo.Theme
{
    public static class LHSTheme
    {
        /// <summary>
        /// Records which of the two cases SetTheme last applied.
        /// </summary>
        public static ThemeTypes ThemeType;

        public static Color MenuButtonText_MouseEnter;
        public static Color MenuButtonText_MouseLeave;
        public static Image MenuButtonBackground;
        
        public static Color UCPanel;
        public static Color UCContent;
        
        public static Color SettingHeaders;


        public static Color MainScreenBackground;
        public static Color MainScreenOuterBorderBackground;
        public static Image HeaderBackgroundImage;

        public static Image MessageBoxLHSImage;
        /// <summary>
        /// Kept as a colour name string rather than a Color; both themes set it to "White".
        /// </summary>
        public static string MessageBoxHTMLBackgroundColor;

        public static Color MessageBoxButtonPanelBackgroundColor;
        public static Color MessageBoxDividerBackgroundColor;
        public static Color BusyMessageBackgroundColor;
        public static Color LinkLabelLinkColor;

        /// <summary>
        /// Used for both main-screen fields in the blue theme.
        /// </summary>
        private static Color DarkBlue = Color.FromArgb(43, 59, 82);

        public static void SetTheme(int themeType)
        {
            switch (themeType)
            {
                case (0):
                    {
                        ThemeType = ThemeTypes.Blue;

                        MenuButtonText_MouseEnter = Color.White;
                        MenuButtonText_MouseLeave = Color.FromArgb(224, 224, 224);
                        // Resources holds the images, so each theme switch reassigns shared image
                        // objects instead of loading new ones per form.
                        MenuButtonBackground = Resources.Blue;
                        
                        UCPanel = Color.FromArgb(238, 238, 238);
                        UCContent = Color.White;

                        MainScreenBackground = DarkBlue;
                        MainScreenOuterBorderBackground = DarkBlue;
                        HeaderBackgroundImage = Resources.orangeheader;
                        LinkLabelLinkColor = Color.Black;
                        SettingHeaders = Color.Silver;

                        MessageBoxLHSImage = FenriVo.CommonClasses.Properties.Resources.mboxback_blue;
                        MessageBoxHTMLBackgroundColor = "White";

                        // The chained assignment sets both the button panel and the divider to
                        // white.
                        MessageBoxButtonPanelBackgroundColor = MessageBoxDividerBackgroundColor = Color.White;
                    }
                    break;

                case (1):
                    {
                        ThemeType = ThemeTypes.Gray;
                        MenuButtonText_MouseEnter = Color.White;
                        MenuButtonText_MouseLeave = Color.FromArgb(224, 224, 224);
                        MenuButtonBackground = Resources.Charcoal;
                        UCPanel = Color.FromArgb(128, 128, 128);
                        UCContent = Color.FromArgb(169, 169, 169);

                        // The gray theme uses black for both main-screen fields instead of
                        // DarkBlue.
                        MainScreenBackground = Color.Black;
                        MainScreenOuterBorderBackground = Color.Black;

                        HeaderBackgroundImage = Resources.orangeheader;
                        LinkLabelLinkColor = Color.Gainsboro;
                        SettingHeaders = Color.Gray;

                        MessageBoxLHSImage = FenriVo.CommonClasses.Properties.Resources.mboxback_grey;
                        MessageBoxHTMLBackgroundColor = "White";

                        MessageBoxButtonPanelBackgroundColor = MessageBoxDividerBackgroundColor = Color.White;



                    }
                    break;
            }
        }
    }
}
