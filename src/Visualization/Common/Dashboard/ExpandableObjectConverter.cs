using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace PrireNex.Visualization.Common.Dashboard
{
    /// <summary>
    /// Shows a settings object in the property grid as an expandable entry whose collapsed text
    /// lists its property values, e.g. "True; 20".
    /// </summary>
    public class ExpandableObjectConverter : System.ComponentModel.ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null)
                return string.Join("; ", TypeDescriptor.GetProperties(value).Cast<PropertyDescriptor>().Select(p => Convert.ToString(p.GetValue(value), culture)));
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>Marks a property whose value is edited as an expandable object.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ExpandableObjectAttribute : Attribute
    {
    }
}
