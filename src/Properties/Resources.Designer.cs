namespace elvaRa.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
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
                    resourceMan = new ResourceManager("elvaRa.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap undo
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("undo");
            }
        }

        internal static Bitmap MoveUp
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("MoveUp");
            }
        }
    }
}
