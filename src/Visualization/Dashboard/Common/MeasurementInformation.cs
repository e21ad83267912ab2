/*
 * Serializable holder for one measurement's ID, short and long text, unit text and cycle time.
 * FromTB_MESSUNGRow fills every field from a TB_MESSUNG row. It looks the unit up through
 * DataBaseHelper and turns the ZYKL_ID into a cycle time in seconds, following the table in the
 * comment below the method. Before that call only MESS_UNIT has a value, the empty string.
 */
using System;
using System.Windows.Forms;
using PrireNex.AddIns.Sankey;
using PrireNex.Visualization.Common;

namespace PrireNex.Visualization.Dashboard.Common
{
    [Serializable]
    public class MeasurementInformation
    {
        public long MESS_ID;
        public string MESS_KTEXT;
        public string MESS_LTEXT;
        public decimal CYCLE_TIME;
        public string MESS_UNIT = "";

        public MeasurementInformation()
        {
        }

        private string GetUnit(decimal UnitID)
        {
            // Loads the unit table on every call and matches by EINH_ID; an unknown ID yields an
            // empty unit text rather than null.
            Data.TB_EINHEITRow unit = DataBaseHelper.GetUnitTable().FindByEINH_ID(UnitID);
            if (unit == null)
                return "";
            else
            {
                return unit.EINH_KTEXT;
            }

        }

        public void FromTB_MESSUNGRow(Data.TB_MESSUNGRow row)
        {
            // The decimal-to-long cast drops any fraction and throws OverflowException outside the
            // long range.
            MESS_ID = (long)row.MESS_ID;
            MESS_KTEXT = row.MESS_KTEXT;
            MESS_UNIT = GetUnit(row.EINH_ID);
            // A null long text becomes the empty string, so MESS_LTEXT is never null after this
            // call.
            if (!row.IsMESS_LTEXTNull())
            {
                MESS_LTEXT = row.MESS_LTEXT;
            }
            else
            {
                MESS_LTEXT = "";
            }

            // Example: ZYKL_ID 1807 (5 min in the list below) gives 300, while an ID not listed,
            // such as 1811, falls to the default of 30.
            switch ((long)row.ZYKL_ID)
            {
                case 1801:
                    CYCLE_TIME = 1;
                    break;
                case 1802:
                    CYCLE_TIME = 5;
                    break;
                case 1803:
                    CYCLE_TIME = 10;
                    break;
                case 1804:
                    CYCLE_TIME = 15;
                    break;
                case 1805:
                    CYCLE_TIME = 30;
                    break;
                case 1806:
                    CYCLE_TIME = 60;
                    break;
                case 1807:
                    CYCLE_TIME = 300;
                    break;
                case 1808:
                    CYCLE_TIME = 600;
                    break;
                case 1809:
                    CYCLE_TIME = 1800;
                    break;
                case 1810:
                    CYCLE_TIME = 3600;
                    break;
                case 1814:
                    CYCLE_TIME = 86400;
                    break;
                case 1815:
                    CYCLE_TIME = 900;
                    break;
                case 1816:
                    CYCLE_TIME = 604800;
                    break;
                case 1818:
                    CYCLE_TIME = 2638000;
                    break;
                case 1819:
                    CYCLE_TIME = 31536000;
                    break;
                case 1820:
                    CYCLE_TIME = 120;
                    break;
                case 1823:
                    CYCLE_TIME = 7200;
                    break;
                default:
                    CYCLE_TIME = 30;
                    break;
            }
        }
        /*
        
        Liste der ZYKL_IDs
1801 - 1sek
1802 - 5sek
1803 - 10sek
1804 - 15sek
1805 - 30sek
1806 - 1min
1807 - 5min
1808 - 10min
1809 - 30min
1810 - 1h
1814 - 1d
1815 - 15min
1816 - 7d / 1w
1818 - 1 Monat
1819 - 365d / 1y
1820 - 2min
1823 - 2h

        */
    }
}
