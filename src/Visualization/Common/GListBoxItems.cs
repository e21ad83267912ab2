using System;
using System.Drawing;

namespace PrireNex.Visualization.Common
{
    /// <summary>
    /// One flow type as shown in flow lists and combo boxes (name, colour, unit). Its colour is
    /// kept as a colour name: a known colour's name or "AGB_" followed by the ARGB value.
    /// </summary>
    [Serializable]
    public class GListBoxItems
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal UnitID { get; set; }
        public string Unit { get; set; }
        /// <summary>Flow value drawn as one pixel of line width.</summary>
        public double ValueForPixel { get; set; } = 1;
        public string ColorString { get; private set; }
        public Color Color => GetColor();

        public GListBoxItems(DashboardData.TB_SANKEY_CONNECTION_TYPESRow row, string unitText)
        {
            ID = (long)row.SCONN_ID;
            Name = row.SCONN_NAME;
            Description = row.IsSCONN_DESCRNull() ? "" : row.SCONN_DESCR;
            UnitID = row.EINH_ID;
            Unit = unitText;
            SetColor(row.SCONN_COLOR);
        }

        public Color GetColor()
        {
            return string.IsNullOrEmpty(ColorString) ? Color.Empty : CFCN.TranslateNameToColor(ColorString);
        }

        public void SetColor(string colorName)
        {
            ColorString = colorName;
        }

        public override string ToString() => Name;
    }
}
