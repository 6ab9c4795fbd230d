namespace CommonTools.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   强类型资源类，用于查找 Resources.resx 中的图片。
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("CommonTools.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, Culture);
        }

        internal static Bitmap serviceassist1
        {
            get { return GetBitmap("serviceassist1"); }
        }

        internal static Bitmap repairBug
        {
            get { return GetBitmap("repairBug"); }
        }

        internal static Bitmap tools
        {
            get { return GetBitmap("tools"); }
        }

        internal static Bitmap resetPassword
        {
            get { return GetBitmap("resetPassword"); }
        }

        internal static Bitmap getHostDogIp
        {
            get { return GetBitmap("getHostDogIp"); }
        }

        internal static Bitmap CustomerService
        {
            get { return GetBitmap("CustomerService"); }
        }

        internal static Bitmap Title
        {
            get { return GetBitmap("Title"); }
        }

        internal static Bitmap menu
        {
            get { return GetBitmap("menu"); }
        }

        internal static Bitmap minus
        {
            get { return GetBitmap("minus"); }
        }

        internal static Bitmap close
        {
            get { return GetBitmap("close"); }
        }
    }
}
