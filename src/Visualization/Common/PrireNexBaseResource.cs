/*
 * Each text is fetched by key, on every access, through one shared ResourceManager built on first
 * use.
 */
using System.Resources;

namespace PrireNex.Visualization.Common
{
    /// <summary>
    /// Strings of PrireNexBaseResource.resx in the current UI culture. Property texts
    /// of DisplayNameAttributeLocalizable are read through ResourceManager by key.
    /// </summary>
    public static class PrireNexBaseResource
    {
        private static ResourceManager resourceManager;

        /// <summary>
        /// The base name has to match the embedded resource. The manager is built on first access
        /// and then kept in the static field.
        /// </summary>
        public static ResourceManager ResourceManager =>
            resourceManager ?? (resourceManager = new ResourceManager("PrireNex.Visualization.Common.PrireNexBaseResource", typeof(PrireNexBaseResource).Assembly));

        /// <summary>
        /// Each property uses its own name as the key; ResourceManager.GetString returns null for a
        /// key it cannot find.
        /// </summary>
        public static string ConnectionTypeDelete => ResourceManager.GetString("ConnectionTypeDelete");
        public static string Online => ResourceManager.GetString("Online");
        public static string Historic => ResourceManager.GetString("Historic");
        public static string ImageNone => ResourceManager.GetString("ImageNone");
        public static string NoQueryTypeSelected => ResourceManager.GetString("NoQueryTypeSelected");
        public static string QueryTypeNotExists => ResourceManager.GetString("QueryTypeNotExists");
        public static string difftomonth => ResourceManager.GetString("difftomonth");
        public static string difftoyear => ResourceManager.GetString("difftoyear");
        public static string difftodesired => ResourceManager.GetString("difftodesired");
    }
}
