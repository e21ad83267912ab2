using System;

namespace PrireNex
{
    public static class DateTimeExtensions
    {
        /// <summary>The same time without the fractions of its second (Kind is kept).</summary>
        public static DateTime TrimFractionsOfSecond(this DateTime value) => new DateTime(value.Ticks - value.Ticks % TimeSpan.TicksPerSecond, value.Kind);
    }
}
