/*
 * Reads resources embedded in this assembly by their manifest name. Images come back as standalone
 * bitmaps, MP3 data comes back as a raw stream, and a name that matches no resource yields null.
 */
using System.Drawing;
using System.IO;
using System.Reflection;

namespace AppRes
{
    /// <summary>
    /// 读取本程序集内嵌的图片和音效资源（按资源名）
    /// </summary>
    public static class ImageHelper
    {
        private static readonly Assembly Asm = typeof(ImageHelper).Assembly;

        /// <summary>
        /// 取内嵌图片，找不到时返回 null
        /// </summary>
        public static Image GetImage(string name)
        {
            using (Stream s = Asm.GetManifestResourceStream(name))
            {
                if (s == null)
                    return null;
                // Image.FromStream needs its stream for as long as the image lives, so the pixels
                // are copied into a new Bitmap before the stream and the temporary image are both
                // disposed.
                using (Image img = Image.FromStream(s))
                    return new Bitmap(img);
            }
        }

        /// <summary>
        /// 取内嵌 mp3 的数据流，找不到时返回 null
        /// </summary>
        public static Stream GetMp3(string name)
        {
            // The caller owns the returned stream and must dispose it.
            return Asm.GetManifestResourceStream(name);
        }
    }
}
