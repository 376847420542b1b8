/*
 * Renders text as a grey antialiased bitmap and turns it into a Cursor to use as a drag indicator;
 * drawing errors are shown in a message box.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using FenriVo.CommonClasses;

namespace FenriVo.DragAndDrop
{
    public static class CustomDragDrop
    {
        public static Cursor dragcursor = null;


        public static Cursor CreateCursor(string sImageText)
        {
            Bitmap resizedBitmap;
            Cursor cr;

            resizedBitmap = DragIndicatorGraphic(sImageText);                    //capture an image of the text
            // GetHicon makes a native icon handle from the bitmap, and the Cursor wraps that
            // handle.
            cr = new Cursor(resizedBitmap.GetHicon());                          //take the image and create an hicon from it, and create a cursor out of it.
            return cr;
        }

        private static Bitmap DragIndicatorGraphic(string sImageText)
        {
            // The 1x1 bitmap exists only so a Graphics object can measure the text before the real
            // size is known.
            Bitmap TheBitmap = new Bitmap(1, 1);
            int TheWidth;
            int TheHeight;
            Font TheFont;
            Graphics TheGraphics;

            try
            {
                TheWidth = 0;
                TheHeight = 0;
                TheFont = new Font(FontFamily.GenericSansSerif, 20f, FontStyle.Bold, GraphicsUnit.Pixel);

                //measure the text on a dummy bitmap
                TheGraphics = Graphics.FromImage(TheBitmap);
                // Sizes are truncated to whole pixels, so the bitmap can be up to one pixel
                // narrower or shorter than the measured text.
                TheWidth = (int)TheGraphics.MeasureString(sImageText, TheFont).Width;
                TheHeight = (int)TheGraphics.MeasureString(sImageText, TheFont).Height;

                //resize the bitmap to fit the text and draw it
                TheBitmap = new Bitmap(TheBitmap, new Size(TheWidth, TheHeight));
                TheGraphics = Graphics.FromImage(TheBitmap);
                TheGraphics.Clear(Color.Transparent);
                TheGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                TheGraphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                TheGraphics.DrawString(sImageText, TheFont, new SolidBrush(Color.FromArgb(102, 102, 102)), 0f, 0f);
                TheGraphics.Flush();

                return TheBitmap;
            }
            catch (Exception ex)
            {
                // On any drawing error the user sees this message and the method returns null.
                MessageBox.Show("Error creating the drag image: " + ex.Message);
                return null;
            }
        }
    }
}
