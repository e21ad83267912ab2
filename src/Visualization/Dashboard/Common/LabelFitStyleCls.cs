/*
 * Maps each LabelFitList value to the text of its label angle, for example Minus45 to "-45". An
 * instance builds an eleven-entry list in the constructor, and FindDateFormat searches it by ID.
 * The static FindDateFormatX wraps that search in a throwaway instance. Each enum member's integer
 * value equals the number in its text, so the string parses back to the same value.
 */
using System.Collections.Generic;

namespace PrireNex.Visualization.Dashboard.Common
{
    public class LabelFitStyleCls
    {
        public List<LabelFitStyleItem> ItemList = new List<LabelFitStyleItem>();

        public LabelFitStyleCls()
        {
            AddListItems();
        }

        private void AddListItems()
        {
            // Every enum member has exactly one entry here, so the lookup fails only for an
            // integer cast to LabelFitList that no member defines.
            ItemList.Add(new LabelFitStyleItem(LabelFitList.Plus90, "+90"));
            ItemList.Add(new LabelFitStyleItem(LabelFitList.Plus60, "+60"));
            ItemList.Add(new LabelFitStyleItem(LabelFitList.Plus45, "+45"));
            ItemList.Add(new LabelFitStyleItem(LabelFitList.Plus30, "+30"));
            ItemList.Add(new LabelFitStyleItem(LabelFitList.Plus15, "+15"));

            ItemList.Add(new LabelFitStyleItem(LabelFitList.Zero, "0"));

            ItemList.Add(new LabelFitStyleItem(LabelFitList.Minus15, "-15"));
            ItemList.Add(new LabelFitStyleItem(LabelFitList.Minus30, "-30"));
            ItemList.Add(new LabelFitStyleItem(LabelFitList.Minus45, "-45"));
            ItemList.Add(new LabelFitStyleItem(LabelFitList.Minus60, "-60"));
            ItemList.Add(new LabelFitStyleItem(LabelFitList.Minus90, "-90"));
        }

        public string FindDateFormat(LabelFitList id)
        {
            LabelFitStyleItem lItem = ItemList.Find(delegate (LabelFitStyleItem bk) { return bk.ID == id; });
            if (lItem != null)
            {
                return lItem.FitFormat;
            }
            else
            {
                // Example: (LabelFitList)20 has no entry and yields "0", the same text as Zero.
                return "0";
            }
        }

        public static string FindDateFormatX(LabelFitList id)
        {
            LabelFitStyleCls lDss = new LabelFitStyleCls();
            return lDss.FindDateFormat(id);
        }

        public enum LabelFitList : int
        {
            Plus90 = 90,
            Plus60 = 60,
            Plus45 = 45,
            Plus30 = 30,
            Plus15 = 15,

            Zero = 0,

            Minus15 = -15,
            Minus30 = -30,
            Minus45 = -45,
            Minus60 = -60,
            Minus90 = -90,
        }
    }

    public class LabelFitStyleItem
    {
        public LabelFitStyleCls.LabelFitList ID { get; set; }
        public string FitFormat { get; set; }

        public LabelFitStyleItem(LabelFitStyleCls.LabelFitList DateID, string FitString)
        {
            this.ID = DateID;
            this.FitFormat = FitString;
        }
    }
}
