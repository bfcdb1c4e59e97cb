namespace AppControl.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 强类型资源类（Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("AppControl.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap circle_down
        {
            get { return (Bitmap)ResourceManager.GetObject("circle_down", Culture); }
        }

        internal static Bitmap circle_move
        {
            get { return (Bitmap)ResourceManager.GetObject("circle_move", Culture); }
        }

        internal static Bitmap circle_normal
        {
            get { return (Bitmap)ResourceManager.GetObject("circle_normal", Culture); }
        }
    }
}
