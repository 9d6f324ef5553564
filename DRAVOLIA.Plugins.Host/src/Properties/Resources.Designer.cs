namespace DRAVOLIA.Plugins.Host.Properties
{
    /// <summary>
    /// 强类型资源类
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("DRAVOLIA.Plugins.Host.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap bg
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("bg")));
            }
        }
    }
}
