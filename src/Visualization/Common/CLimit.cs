/*
 * Limit classes decide whether a measured value falls into a limit. A caller passes the value and
 * the limit chosen so far, and each subclass applies its own test; the base class always returns
 * false.
 */
using System;
using System.Drawing;


using System.Windows.Forms;

using PrireNex.Visualization.DataCollector;

namespace PrireNex.Visualization.Common
{
    public class CLimitBase
    {
        public LimitTypes LimitType { get; set; }
        
        public Color LimitColor { get; set; }

        public decimal LastLimitValue { get; set; }

        public virtual bool IsLimitActive(decimal val, CLimitBase actLimitVal)
        {
            return false;   
        }
    }

    
    public class CLimit : CLimitBase
    {
        public CLimit()
        {
            IsLowerLimitActive = true;
            IsUpperLimitActive = true;
        }

        public bool IsLowerLimitActive { get; set; }
        public bool IsUpperLimitActive { get; set; }

        public decimal LowerLimit { get; set; }
        public decimal UpperLimit { get; set; }

        public decimal UpperTolerance { get; set; }
        public decimal LowerTolerance { get; set; }
        
        /// <summary>
        /// Ignores actLimitVal, and bounds are inclusive and can be switched off one by one: with
        /// Lower 10 and Upper 20, both 15 and 20 give true and 25 gives false, but 25 gives true
        /// once IsUpperLimitActive is false.
        /// </summary>
        public override bool IsLimitActive(decimal val, CLimitBase actLimitVal)
        {
            if (this.IsLowerLimitActive && val < this.LowerLimit) return false;
            if (this.IsUpperLimitActive && val > this.UpperLimit) return false;
            return true;
        }
      
    }


    public class CSingleLimit : CLimitBase
    {
        public decimal Limit { get; set; }

        public override bool IsLimitActive(decimal val, CLimitBase actLimitVal)
        {
            // A candidate single limit with a higher Limit blocks this one, so with limits 50 and
            // 80 and val 90 the result is 80 in either list order.
            CSingleLimit act = actLimitVal as CSingleLimit;
            if (act != null)
                if (act.Limit > this.Limit) return false;


            if (Math.Abs(val) >= Math.Abs(this.Limit))
                return true;   
            

            return false;
        }
    }
}
