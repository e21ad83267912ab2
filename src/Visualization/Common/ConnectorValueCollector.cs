/*
 * Recomputes connector calculations when one of their source nodes reports a change.
 * CalculateInterfaceList inverts ConnectorValueCalculationTable into InterfaceList, which maps
 * each added or subtracted source node to the calculations that read it. When a node calls
 * SupplyValueFromNode, each of its calculations is rerun and any successful result is pushed to
 * that calculation's DestinationNode, with this collector as sender. CalculateInterfaceList must
 * run after the table is filled, or nothing propagates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CommonLib;
using PrireNex.Visualization.DataCollector;

namespace PrireNex.Visualization.Common
{
    [Serializable]
    public class ConnectorValueCollector : ICloneable
    {
        /// <summary>
        /// Source node to a List&lt;ConnectorValueCalculation&gt;, filled only by
        /// CalculateInterfaceList.
        /// </summary>
        public Hashtable InterfaceList = new Hashtable();
        public Hashtable ConnectorValueCalculationTable = new Hashtable();
        public List<ISupplyValue> AllConnectorList = new List<ISupplyValue>();
    
        public bool CalculateNodeValue(ISupplyValue node)
        {
            if (InterfaceList.ContainsKey(node))
            {
                foreach( ConnectorValueCalculation c in (List<ConnectorValueCalculation>)InterfaceList[node])
                {
                    decimal val = default(decimal);
                    // A calculation returning false forwards nothing.
                    if (c.CalculateNodeValue(ref val))
                    {
                        c.DestinationNode.SupplyValueFromNode(val, this);
                    }
                }
            }
            // Returns true even when the node has no calculations.
            return true;
        }

        public void CalculateInterfaceList()
        {
            InterfaceList.Clear();
            foreach( ConnectorValueCalculation c in ConnectorValueCalculationTable.Values)
            {
                // Subtracted nodes are registered too: a change of theirs alters the result as well.
                foreach (ISupplyValue o in c.ConnectorValuesToAdd.Concat(c.ConnectorValuesToSubtract))
                {
                    List<ConnectorValueCalculation> l;
                    if (InterfaceList.ContainsKey(o))
                    {
                        l = (List<ConnectorValueCalculation>)InterfaceList[o];
                    }
                    else
                    {
                        l = new List<ConnectorValueCalculation>();
                        InterfaceList.Add(o, l);
                    }
                    // A node listed twice in one calculation, or both added and subtracted, still
                    // triggers that calculation only once.
                    if (!l.Contains(c))
                    {
                        l.Add(c);
                    }
                }
            }
        }

        public void SupplyValueFromNode(DatabaseDataRecord value, object FromNode)
        {
            try
            {
                // The incoming value is not read here. A non-ISupplyValue sender throws on the
                // cast, and the empty catch ignores it; a null sender passes the cast and is
                // skipped.
                ISupplyValue s = (ISupplyValue)FromNode;
                if (s != null)
                {
                    CalculateNodeValue(s);
                }
            }
            catch (Exception)
            {
            }
        }

        public void SupplyValueFromNode(decimal value, object FromNode)
        {
            try
            {
                ISupplyValue s = (ISupplyValue)FromNode;
                if (s != null)
                {
                    CalculateNodeValue(s);
                }
            }
            catch (Exception)
            {
            }
        }

        public object Clone()
        {
            ConnectorValueCollector c = new ConnectorValueCollector();
            // Shared by reference with the clone, not copied.
            c.AllConnectorList = AllConnectorList;
            foreach (ISupplyValue id in ConnectorValueCalculationTable.Keys)
            {
                ConnectorValueCalculation a = (ConnectorValueCalculation)ConnectorValueCalculationTable[id];
                c.ConnectorValueCalculationTable.Add(id, a.Clone());
            }
            // The clone's InterfaceList stays empty until CalculateInterfaceList is called on it.
            return c;
        }

    }
}
