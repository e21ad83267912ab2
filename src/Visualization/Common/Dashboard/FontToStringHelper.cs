using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrireNex.Visualization.Common.Dashboard 
{
    /// <summary>
    /// Converts a font into a short readable description (name; size; Bold).
    /// </summary>
    public static class FontToStringHelper
    {


        public static string ConvertToReadableString(Font fnt)
        {
            // Null input yields "(none)" rather than throwing.
            string fntStr = "(none)";
            if(fnt != null)
            {
                // Size is rounded to whole points, so 10.5 pt shows as "10" (banker's rounding)
                // and 11.6 pt as "12".
                fntStr = fnt.Name + "; " + Math.Round(fnt.SizeInPoints, 0);
                if(fnt.Bold)
                    fntStr += "; Bold";
            }
            return fntStr;
        }

    }
}
