using System.Drawing;

namespace PrireNex.Visualization.Common.Dashboard
{
    /// <summary>
    /// Converts a colour into a short readable description: its name, or its ARGB parts.
    /// </summary>
    public static class ColorToStringHelper
    {
        public static string ConvertToReadableString(Color col)
        {
            if (col.IsEmpty)
                return "(none)";
            return col.IsNamedColor ? col.Name : col.A + "; " + col.R + "; " + col.G + "; " + col.B;
        }
    }
}
