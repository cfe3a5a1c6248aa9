namespace www.brinelin.de.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("www.brinelin.de.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap SAPLogonLarge
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SAPLogonLarge"); }
        }

        internal static System.Drawing.Bitmap SAPLogon32x32_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SAPLogon32x32_32"); }
        }

        internal static System.Drawing.Bitmap SAPGuiIconLarge
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SAPGuiIconLarge"); }
        }

        internal static System.Drawing.Bitmap SAPGuiIconSmall
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SAPGuiIconSmall"); }
        }
    }
}
