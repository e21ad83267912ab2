/*
 * Supplies the starting size and colours for new dashboard objects. Each colour getter passes one
 * hex string constant from the nested constants class through TransformHexToColor. The exceptions
 * are the panel-switch text colour, which is fixed to white, and the two gauge background getters,
 * which delegate to the object background and border getters. No state is kept, and every call
 * builds a new Color value.
 */
using System;
using System.Linq;
using System.Drawing;

namespace PrireNex.Visualization.Dashboard.Common
{
    public static class CommonConstants
    {
        //InitialSize
        public const int InitialChartWidth = 340;
        public const int InitialChartLength = 200;

        //Switch between styles (needed for testing)
        private const bool UseSiemensStyle = true;


        /// <summary>
        /// GetInitialGaugeBackgroundColorBright returns this value, so changing the constant here
        /// also changes the bright gauge background.
        /// </summary>
        public static Color GetInitialObjectBackground()
        {
            return CommonConstants.TransformHexToColor(Siemens.AlternativGrayFullBright);
        }

        /// <summary>
        /// GetInitialGaugeBackgroundColorDark delegates here, so the object border and the dark
        /// gauge background stay the same colour.
        /// </summary>
        public static Color GetInitialObjectBorderColor()
        {
            return CommonConstants.TransformHexToColor(Siemens.ObjectBorderColor);
        }

        public static Color GetInitialPanelswitchBackgroundColor()
        {
            return CommonConstants.TransformHexToColor(Siemens.PanelSwitchBackground);
        }

        public static Color GetInitialPanelswitchBorderColor()
        {
            return CommonConstants.TransformHexToColor(Siemens.PanelSwitchForeground);
        }

        public static Color GetInitialPanelswitchTextColor()
        {
            return System.Drawing.Color.White;
        }

        public static Color GetInitialObjectTextColor()
        {
            return CommonConstants.TransformHexToColor(Siemens.AlternativGrayBright);
        }

        public static Color GetInitialGaugeBackgroundColorBright()
        {
            return GetInitialObjectBackground();
        }

        public static Color GetInitialGaugeBackgroundColorDark()
        {
            return GetInitialObjectBorderColor();
        }

        public static Color GetInitialGaugePointerBackgroundColor()
        {
            return CommonConstants.TransformHexToColor(Siemens.GaugePointerBackground);
        }

        /// <summary>
        /// The From and To getters of each gauge section (normal, warning and alarm) read the same
        /// constant, so each pair returns identical colours. Point one of them at another constant
        /// to make the two ends differ.
        /// </summary>
        public static Color GetInitialGaugeNormalSectionFromColor()
        {
            return CommonConstants.TransformHexToColor(Siemens.AlternativBlueDark);
        }

        public static Color GetInitialGaugeNormalSectionToColor()
        {
            return CommonConstants.TransformHexToColor(Siemens.AlternativBlueDark);
        }

        public static Color GetInitialGaugeWarningSectionFromColor()
        {
            return CommonConstants.TransformHexToColor(Siemens.AlternativOrangeDark);
        }

        public static Color GetInitialGaugeWarningSectionToColor()
        {
            return CommonConstants.TransformHexToColor(Siemens.AlternativOrangeDark);
        }

        public static Color GetInitialGaugeAlarmSectionFromColor()
        {
            return CommonConstants.TransformHexToColor(Siemens.AlternativRedDark);
        }

        public static Color GetInitialGaugeAlarmSectionToColor()
        {
            return CommonConstants.TransformHexToColor(Siemens.AlternativRedDark);
        }

        public static Color GetInitialPieSection1Color()
        {
            return CommonConstants.TransformHexToColor(Siemens.AlternativGrayBright);
        }

        public static Color GetInitialPieSection2Color()
        {
            return CommonConstants.TransformHexToColor(Siemens.AlternativBlueDark);
        }

        public static Color GetInitialPieSection3Color()
        {
            return CommonConstants.TransformHexToColor(Siemens.ObjectBackgroundBright);
        }

        public static Color GetInitialPieSection4Color()
        {
            return CommonConstants.TransformHexToColor(Siemens.ObjectBorderColor);
        }

        //Specific values
        public static class Siemens
        {
            public const string AlternativGrayDark = "#101922";//Anthracite
            public const string AlternativGrayBright = "#505a64";
            public const string AlternativGrayFullBright = "#EBF0F4";
            public const string AlternativOrangeDark = "#e8761f";
            public const string AlternativRedDark = "#9e0f1e";
            public const string AlternativBlueDark = "#116586";
            public const string AlternativPurpleDark = "#621946";
            public const string AlternativGreenDark = "#657c31";

            /// <summary>
            /// Holds the same string as AlternativRedDark but as a separate constant, so the
            /// pointer colour can change without affecting the alarm sections.
            /// </summary>
            public const string GaugePointerBackground = "#9e0f1e";
            public const string PanelSwitchBackground = "#fdb725";
            /// <summary>
            /// Same string as AlternativOrangeDark; the panel-switch border getter reads this
            /// constant.
            /// </summary>
            public const string PanelSwitchForeground = "#e8761f";
            public const string ObjectBackgroundBright = "#cbd9e1";
            public const string ObjectBorderColor = "#647988";
            /// <summary>
            /// An integer, not a colour string, so it is never passed to TransformHexToColor.
            /// </summary>
            public const int ObjectBorderRadius = 4;
        }

        /// <summary>
        /// from http://stackoverflow.com/questions/3722307/is-there-an-easy-way-to-convert-a-hex-string-representation-to-system-drawing-co
        /// </summary>
        /// <param name="hexString">must begin with "#", has 7 characters, example: "#455667"</param>
        /// <returns></returns>
        public static Color TransformHexToColor(string hexString)
        {
            Color colorRet;
            int red = 0;
            int green = 0;
            int blue = 0;

            // Only a "#" followed by exactly six characters is parsed; any other length or prefix
            // falls back to white instead of throwing. Six characters that are not valid hex
            // digits still reach Convert.ToInt32, which throws FormatException.
            if ((hexString.StartsWith("#")) && (hexString.Length == 7))
            {
                // Each pair of hex digits is read in base 16. For "#0A1B2C", red is 0x0A = 10,
                // green is 0x1B = 27 and blue is 0x2C = 44.
                red = Convert.ToInt32(hexString.Substring(1, 2), 16);
                green = Convert.ToInt32(hexString.Substring(3, 2), 16);
                blue = Convert.ToInt32(hexString.Substring(5, 2), 16);
                // The three-argument FromArgb sets alpha to 255, so every parsed colour is fully
                // opaque.
                colorRet = Color.FromArgb(red, green, blue);
            }
            else
            {
                colorRet = Color.White;
            }

            return colorRet;
        }
    }
}
