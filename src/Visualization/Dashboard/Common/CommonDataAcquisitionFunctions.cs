using System;

namespace PrireNex.Visualization.Dashboard.Common
{
    public static class CommonDataAcquisitionFunctions
    {
        /// <summary>
        /// ObjectRefreshCycle is in seconds. With a cycle of 30 and a last refresh at 10:00:00, it
        /// returns false until 10:00:30.
        /// </summary>
        public static bool IsToRefresh(DateTime actTime, DateTime LastRefreshTime, int ObjectRefreshCycle, bool FirstRefresh)
        {
            //Check if the object cycle is not zero, and the first refresh is performed                
            if (!FirstRefresh && actTime < (LastRefreshTime + new TimeSpan(0, 0, 0, ObjectRefreshCycle)))
            {
                return false;
            }
            return true;
        }
    }
}
