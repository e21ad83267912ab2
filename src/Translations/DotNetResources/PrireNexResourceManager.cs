/*
 * Adds an optional second ComponentResourceManager: ApplyResources runs it before the class's own
 * resources, and GetObject and GetString ask it only when the own lookup returns null.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace PrireNex.Translations.DotNetResources
{
    /// <summary>
    /// Resource manager of a localizable class. A second manager, when given, is applied first and
    /// answers the names the class's own resources lack.
    /// </summary>
    public class PrireNexResourceManager : ComponentResourceManager
    {
        private readonly ComponentResourceManager fallback;

        public PrireNexResourceManager(Type t)
            : base(t)
        {
        }

        public PrireNexResourceManager(Type t, ComponentResourceManager fallback)
            : base(t)
        {
            this.fallback = fallback;
        }

        public override void ApplyResources(object value, string objectName, CultureInfo culture)
        {
            // Running the fallback first lets the class's own resources overwrite any property
            // both set, so fallback values remain only where the own resources set nothing.
            if (fallback != null)
                fallback.ApplyResources(value, objectName, culture);
            base.ApplyResources(value, objectName, culture);
        }

        public override object GetObject(string name, CultureInfo culture)
        {
            // The own resources win; without a fallback a missing name still yields null.
            return base.GetObject(name, culture) ?? (fallback != null ? fallback.GetObject(name, culture) : null);
        }

        public override string GetString(string name, CultureInfo culture)
        {
            return base.GetString(name, culture) ?? (fallback != null ? fallback.GetString(name, culture) : null);
        }
    }
}
