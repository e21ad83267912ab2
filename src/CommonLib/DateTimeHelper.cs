using System;
using PrireNex;

namespace CommonLib
{
    public static class DateTimeHelper
    {
        /// <summary>The current local time cut to whole seconds.</summary>
        public static DateTime Now_WithoutMilliseconds => DateTime.Now.TrimFractionsOfSecond();
    }
}
