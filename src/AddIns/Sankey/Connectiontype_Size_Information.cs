/*
 * Plain data holder pairing a connection type ID with a per-pixel size value.
 */
namespace PrireNex.AddIns.Sankey
{
    public class Connectiontype_Size_Information
    {
        public decimal ConnTypeID { get; set; }
        public decimal SizeForPixel { get; set; }
    }
}
