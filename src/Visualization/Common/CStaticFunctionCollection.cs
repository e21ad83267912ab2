/*
 * Static helpers. One pair maps an Office 2007 colour scheme choice to the matching Syncfusion
 * toolstrip colour scheme or Office2007Theme. The other pair turns a Color into a storable name
 * and back again: named colours are stored by their name, and all other colours by a prefixed ARGB
 * integer.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using DevComponents.DotNetBar.Rendering;

using System.Windows.Forms;
using PrireNex.Gui;

using PrireNex.Visualization.DataCollector;
using static Syncfusion.Windows.Forms.Tools.ToolStripEx;
using Syncfusion.Windows.Forms;

namespace PrireNex.Visualization.Common
{
    public static class VisuColorScheme
    {
        public static Syncfusion.Windows.Forms.Tools.ToolStripEx.ColorScheme GetOfficeColorScheme(eOffice2007ColorScheme schema = eOffice2007ColorScheme.Blue)
        {
            Syncfusion.Windows.Forms.Tools.ToolStripEx.ColorScheme visuScheme = ColorScheme.Office2010Blue;
            // Custom and any unlisted value fall back to Silver, so the Blue initial value only
            // survives the Blue case.
            switch (schema)
            {
                case eOffice2007ColorScheme.Silver: visuScheme = ColorScheme.Office2010Silver; break;
                case eOffice2007ColorScheme.Black: visuScheme = ColorScheme.Office2010Black; break;
                case eOffice2007ColorScheme.Blue: visuScheme = ColorScheme.Office2010Blue; break;
                case eOffice2007ColorScheme.Custom: visuScheme = ColorScheme.Office2010Silver; break;
                
                default: visuScheme = ColorScheme.Office2010Silver; break;
            }
            return visuScheme;
        }

        public static Syncfusion.Windows.Forms.Office2007Theme GetOffice2007ThemeColorScheme(eOffice2007ColorScheme schema)
        {
            Syncfusion.Windows.Forms.Office2007Theme visuScheme = Syncfusion.Windows.Forms.Office2007Theme.Blue;
            // Same mapping as GetOfficeColorScheme: Custom and unlisted values become Silver.
            switch (schema)
            {
                case eOffice2007ColorScheme.Silver: visuScheme = Syncfusion.Windows.Forms.Office2007Theme.Silver; break;
                case eOffice2007ColorScheme.Black: visuScheme = Syncfusion.Windows.Forms.Office2007Theme.Black; break;
                case eOffice2007ColorScheme.Blue: visuScheme = Syncfusion.Windows.Forms.Office2007Theme.Blue; break;
                case eOffice2007ColorScheme.Custom: visuScheme = Syncfusion.Windows.Forms.Office2007Theme.Silver; break;

                default: visuScheme = Syncfusion.Windows.Forms.Office2007Theme.Silver; break;
            }
            return visuScheme;
        }
    }

	public class CFCN
	{


		public static Color TranslateNameToColor(string ColorName)
		{
			// ColorName must not be null, because StartsWith is called on it directly; names
			// without the prefix go to Color.FromName.
			if(ColorName.StartsWith("AGB_"))
			{             
				ColorName = ColorName.Remove(0,4);            
				return System.Drawing.Color.FromArgb(Convert.ToInt32(ColorName));
			}
			else
				return Color.FromName(ColorName);		
		}

		public static String TranslateColorToName(Color _Color)
		{
			string ColorName = _Color.Name;

			if((!_Color.IsNamedColor))
			{
				// An unnamed colour is stored as the prefix plus its signed ARGB integer. For
				// example, alpha 255, red 0, green 0 and blue 1 give AGB_-16777215, which
				// TranslateNameToColor parses back to the same colour.
				ColorName = "AGB_" + _Color.ToArgb().ToString();
			}
			return ColorName;
		}
	}
}
