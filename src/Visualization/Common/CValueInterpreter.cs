/*
 * Tracks which limit a stream of values currently falls into. Whenever that limit changes, it
 * raises evLimitChanged along with the supply object given at construction. Limits are registered
 * with AddLimit and tested in the order they were added.
 */
using System.Collections.Generic;
using PrireNex.Visualization.DataCollector;

namespace PrireNex.Visualization.Common
{
    public class CValueInterpreter
    {
        private List<CLimitBase> m_Limits = new List<CLimitBase>();

        public CLimitBase DefaultLimit { get; set; }
        
        public delegate void LimitChanged(CLimitBase SwitchToLimit, IDataCollectorSupplyValue supplyObj);
        public event LimitChanged evLimitChanged;

        public void AddLimit(CLimitBase LimittoAdd)
        {
            this.m_Limits.Add(LimittoAdd);
        }

        CLimitBase m_LastLimit;
        IDataCollectorSupplyValue iSupply;

        public CValueInterpreter(IDataCollectorSupplyValue supply)
        {
            this.iSupply = supply;
        }

        /// <summary>
        /// Raises the event only when the found limit differs by reference from the last one; this
        /// includes the first call, because m_LastLimit starts null. A null result changes nothing,
        /// and the method returns true in every case.
        /// </summary>
        public bool WorkForActualValue(decimal val)
        {
           
            CLimitBase actLimit = FindLimit(val);
            
                     
            if(actLimit != null)
            {
                if(actLimit != this.m_LastLimit)
                {
                    this.m_LastLimit = actLimit;

                    if (this.evLimitChanged != null)
                        this.evLimitChanged(this.m_LastLimit, this.iSupply);                    
                }

                this.m_LastLimit.LastLimitValue = val;
            }
           

            

            return true;
        }

        private CLimitBase FindLimit(decimal val)
        {            
            CLimitBase actLimit = DefaultLimit;

            // Starting from DefaultLimit, each later limit replaces the current candidate whenever
            // its test passes against that candidate.
            foreach (CLimitBase limit in this.m_Limits)
            {
                if(limit.IsLimitActive(val, actLimit))
                {
                    actLimit = limit;
                }
            }

            return actLimit;
        }
    }
}
