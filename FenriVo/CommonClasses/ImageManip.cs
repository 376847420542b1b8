/*
 * Converts between Image objects and byte arrays by saving to, or loading from, an in-memory
 * stream.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

namespace FenriVo.CommonClasses
{
    public class ImageManip
    {
        public static Byte[] ConvertImageToByteArray(Image imageToConvert, System.Drawing.Imaging.ImageFormat formatOfImage)
        {
            Byte[] TheValue;

            try
            {
                using (MemoryStream TheStream = new MemoryStream())
                {
                    imageToConvert.Save(TheStream, formatOfImage);
                    TheValue = TheStream.ToArray();
                }
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged, so save errors reach the caller with their
                // stack trace.
                throw;
            }

            return TheValue;

        }

        public static Image ConvertByteArrayToImage(byte[] byteArray)
        {
            Image TheImage;
            MemoryStream TheStream;

            if (byteArray != null)
            {
                try
                {
                    TheStream = new System.IO.MemoryStream(byteArray, 0, byteArray.Length);
                    // Writing the array into the stream built on it copies the bytes onto
                    // themselves and leaves the position at the end.
                    TheStream.Write(byteArray, 0, byteArray.Length);
                    // The stream is left open because an image loaded this way needs its stream
                    // for its whole lifetime.
                    TheImage = Image.FromStream(TheStream, true);
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else
            {
                // A null array gives a null image rather than an exception.
                return null;
            }

            return TheImage;
        }
    }
}
