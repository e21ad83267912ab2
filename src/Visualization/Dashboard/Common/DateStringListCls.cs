/*
 * Maps each DateStringList value to a .NET custom date and time format string, for example
 * DDMMYYYY to "dd.MM.yyyy". Every instance builds its own ten-entry lookup list in the
 * constructor, and FindDateFormat searches that list by ID. The static FindDateFormatX builds a
 * throwaway instance for each call. In these patterns uppercase MM is the month, lowercase mm the
 * minutes and HH the 24-hour clock.
 */
using System.Collections.Generic;

namespace PrireNex.Visualization.Dashboard.Common
{
    public class DateStringListCls
    {
        public List<DateStringListItem> ItemList = new List<DateStringListItem>();

        public DateStringListCls()
        {
            AddListItems();
        }

        private void AddListItems()
        {
            // The list order differs from the enum order (DDMM, value 9, is fourth); lookup goes
            // by ID, so order would only matter if an ID were added twice, where Find returns the
            // first match.
            ItemList.Add(new DateStringListItem(DateStringList.YYYY, "yyyy"));
            ItemList.Add(new DateStringListItem(DateStringList.MMYYYY, "MM.yyyy"));
            ItemList.Add(new DateStringListItem(DateStringList.DDMMYYYY, "dd.MM.yyyy"));
            ItemList.Add(new DateStringListItem(DateStringList.DDMM, "dd.MM"));

            ItemList.Add(new DateStringListItem(DateStringList.HHDDMMYYYY, "HH dd.MM.yyyy"));
            ItemList.Add(new DateStringListItem(DateStringList.HHmmDDMMYYYY, "HH:mm dd.MM.yyyy"));
            ItemList.Add(new DateStringListItem(DateStringList.HHmmssDDMMYYYY, "HH:mm:ss dd.MM.yyyy"));

            ItemList.Add(new DateStringListItem(DateStringList.HHmmss, "HH:mm:ss"));
            ItemList.Add(new DateStringListItem(DateStringList.HHmm, "HH:mm"));
            ItemList.Add(new DateStringListItem(DateStringList.mmss, "mm:ss"));
        }

        public string FindDateFormat(DateStringList id)
        {
            DateStringListItem lItem = ItemList.Find(delegate (DateStringListItem bk) { return bk.ID == id; });
            if (lItem != null)
            {
                return lItem.DateFormat;
            }
            else
            {
                // The fallback is the full time and date, in the specifiers the list entries use.
                return "HH:mm:ss dd.MM.yyyy";
            }
        }

        /// <summary>
        /// Example: FindDateFormatX(DateStringList.DD) finds no entry, because DD is the one enum
        /// member not in the list, and so returns the fallback.
        /// </summary>
        public static string FindDateFormatX(DateStringList id)
        {
            DateStringListCls lDss = new DateStringListCls();
            return lDss.FindDateFormat(id);
        }

        public enum DateStringList : int
        {
            YYYY = 0,
            MMYYYY = 1,
            DDMMYYYY = 2,
            HHDDMMYYYY = 3,
            HHmmDDMMYYYY = 4,
            HHmmssDDMMYYYY = 5,
            HHmmss = 6,
            HHmm = 7,
            mmss = 8,
            DDMM = 9,
            DD = 10
        }
    }



    public class DateStringListItem
    {
        public DateStringListCls.DateStringList ID { get; set; }
        public string DateFormat { get; set; }

        public DateStringListItem(DateStringListCls.DateStringList DateID, string DateString)
        {
            this.ID = DateID;
            this.DateFormat = DateString;
        }
    }
}
