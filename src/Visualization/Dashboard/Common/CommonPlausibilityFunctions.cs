/*
 * Supplies a PlausibilityConfigurationControl with its TB_MESSUNG data, and the static
 * DiffDPFromMessung switch picks the source. When the switch is on, a table for one measurement ID
 * is loaded through DataBaseHelper. When it is off, the control gets null on refill and the full
 * datapoint table from the configuration supply on binding.
 */
using PrireNex.AddIns.Sankey;
using PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls;
using PrireNex.Dashboard.Plausibility;
using PrireNex.Visualization.Common;

namespace PrireNex.Visualization.Dashboard.Common
{
    public static class CommonPlausibilityFunctions
    {
        /// <summary>
        /// Static and public, so one setting applies to every control in the process.
        /// </summary>
        public static bool DiffDPFromMessung = true;

        public static void ReFillPlausibilityConfigurationToControl(PlausibilityConfigurationControl ctrl, decimal IDToCompare)
        {
            if (DiffDPFromMessung)
            {
                Data.TB_MESSUNGDataTable messTable = DataBaseHelper.GetTBMessungObjectInTable(IDToCompare);
                ctrl.ReFillPlausibilityConfiguration(messTable);
                return;
            }

            ctrl.ReFillPlausibilityConfiguration(null);
        }

        public static void FillBindingsToControl(PlausibilityConfigurationControl ctrl, PlausibilityConfiguration PlausibilityCheck, decimal IDToCompare,
            IConfigurationSupply intfConfigSupply)
        {
            if (DiffDPFromMessung)
            {
                // The ID comes from the configuration's MaxDiffDPPlausi, not from the IDToCompare
                // argument.
                Data.TB_MESSUNGDataTable messTable = DataBaseHelper.GetTBMessungObjectInTable(PlausibilityCheck.MaxDiffDPPlausi.IDtoCompare);
                ctrl.FillBindings(PlausibilityCheck, messTable);
            }
            else
            {
                // The cast throws InvalidCastException if the supply returns a table of another
                // type.
                Data.TB_MESSUNGDataTable allDPsMessungAsTable = (Data.TB_MESSUNGDataTable)intfConfigSupply.GetAllDatapoints();
                ctrl.FillBindings(PlausibilityCheck, allDPsMessungAsTable);
            }
        }
    }
}
