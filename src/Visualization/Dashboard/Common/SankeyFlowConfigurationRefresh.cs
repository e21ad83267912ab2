/*
 * Brings the colors of the flows drawn on a Sankey diagram in line with the connection-type table.
 * Both methods walk the node collection and take the flow of each node that implements
 * ISankeyConfiguration. They look up the flow's table row by its ID and, when the row's color
 * differs, write that color into the flow. They differ in the last step: the first hands the
 * altered flow back through SetAlteredFlow, while the WEB variant repaints the node and remembers
 * which flow IDs it changed.
 */
using System;
using PrireNex.Visualization.Common;
using PrireNex.Visualization.Common.Sankey.Interfaces;
using System.Collections.Generic;
using Syncfusion.Windows.Forms.Diagram;

namespace PrireNex.Visualization.Dashboard.Common
{
    public static class SankeyFlowConfigurationRefresh
    {
        public static void CheckAndSetDifferentFlowConfiguration(Syncfusion.Windows.Forms.Diagram.NodeCollection coll, DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable table)
        {
            // A null collection or table means nothing is changed.
            if (coll != null && table != null)
            {
                foreach (Node inode in coll)
                {
                    if (inode is ISankeyConfiguration)
                    {
                        GListBoxItems lba = null;
                        // An exception from GetFlow is discarded and leaves lba null, so that node
                        // is skipped like one without a flow.
                        try
                        {
                            lba = (inode as ISankeyConfiguration).GetFlow();
                        }
                        catch (Exception)
                        {
                        }

                        if (lba == null)
                            continue;

                        DashboardData.TB_SANKEY_CONNECTION_TYPESRow lRow = table.FindBySCONN_ID(lba.ID);
                        if (lRow != null)
                        {
                            // The stored name becomes a Color and then a name again through CFCN
                            // before SetColor. Color's != compares more than ARGB, so a named
                            // color and one built from the same ARGB count as different and
                            // trigger a change.
                            System.Drawing.Color MesColor = CFCN.TranslateNameToColor(lRow.SCONN_COLOR);
                            if (MesColor != lba.Color)
                            {
                                lba.SetColor(CFCN.TranslateColorToName(MesColor));
                                (inode as ISankeyConfiguration).SetAlteredFlow(lba);
                            }
                        }
                    }
                }
            }
        }

        public static void CheckAndSetDifferentFlowConfigurationWEB(Syncfusion.Windows.Forms.Diagram.NodeCollection coll, DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable table)
        {
            if (coll != null && table != null)
            {
                List<long> changedflows = new List<long>();

                foreach (Node inode in coll)
                {
                    if (inode is ISankeyConfiguration)
                    {
                        GListBoxItems lba = null;
                        try
                        {
                            lba = (inode as ISankeyConfiguration).GetFlow();
                        }
                        catch (Exception)
                        {
                        }

                        if (lba == null)
                            continue;

                        DashboardData.TB_SANKEY_CONNECTION_TYPESRow lRow = table.FindBySCONN_ID(lba.ID);
                        if (lRow != null)
                        {
                            System.Drawing.Color MesColor = CFCN.TranslateNameToColor(lRow.SCONN_COLOR);
                            // A flow ID already changed earlier in this pass forces the repaint
                            // even when this node already reports the new color, so every node
                            // sharing that ID is redrawn.
                            if (MesColor != lba.Color || changedflows.Contains(lba.ID))
                            {
                                lba.SetColor(CFCN.TranslateColorToName(MesColor));
                                (inode as ISankeyConfiguration).RePaintFlow();

                                if (!changedflows.Contains(lba.ID))
                                    changedflows.Add(lba.ID);
                            }
                        }
                    }
                }
            }
        }
    }
}
