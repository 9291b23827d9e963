namespace IMS.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找图片资源
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("IMS.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap actn0101
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("actn0101"); }
        }

        internal static global::System.Drawing.Bitmap gif_0457
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gif_0457"); }
        }

        internal static global::System.Drawing.Bitmap gif_0460_3
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gif_0460_3"); }
        }

        internal static global::System.Drawing.Bitmap nopicListdemo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("nopicListdemo"); }
        }

        internal static global::System.Drawing.Bitmap wrench
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("wrench"); }
        }

        internal static global::System.Drawing.Bitmap 发票管理
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("发票管理"); }
        }

        internal static global::System.Drawing.Bitmap 图标__624_
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("图标__624_"); }
        }

        internal static global::System.Drawing.Bitmap 图标__625_
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("图标__625_"); }
        }

        internal static global::System.Drawing.Bitmap 报告
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("报告"); }
        }

        internal static global::System.Drawing.Bitmap 系统管理
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("系统管理"); }
        }
    }
}
