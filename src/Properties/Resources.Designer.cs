namespace AIAOConfig.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx (button images).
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
                    resourceMan = new global::System.Resources.ResourceManager("AIAOConfig.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap but_qd
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("but_qd"))); }
        }

        internal static global::System.Drawing.Bitmap but_qx
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("but_qx"))); }
        }
    }
}
