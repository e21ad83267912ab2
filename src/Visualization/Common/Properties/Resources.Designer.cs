// Strongly-typed access to Properties/Resources.resx (the images the designers name).
namespace PrireNex.Visualization.Common.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("PrireNex.Visualization.Common.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap edit_16x16 { get { return (Bitmap)ResourceManager.GetObject("edit_16x16"); } }

        internal static Bitmap edit_add { get { return (Bitmap)ResourceManager.GetObject("edit_add"); } }

        internal static Bitmap edit_remove { get { return (Bitmap)ResourceManager.GetObject("edit_remove"); } }

        internal static Bitmap expl_search_16x16 { get { return (Bitmap)ResourceManager.GetObject("expl_search_16x16"); } }

        internal static Bitmap Error_16x16 { get { return (Bitmap)ResourceManager.GetObject("Error_16x16"); } }
    }
}
