// Stands in for the application server's query type calculator (IQueryType of SelectQueryType2).
using System;
using PrireNex.DataAccessWorks;

namespace ApplicationServer
{
    /// <summary>
    /// Time rule of a query type: calendar ranges of count units ("1 day", "3 month"). A range runs
    /// after its start up to and including its end, as a journal value is stamped at the end of its
    /// interval; so a contained time on a boundary belongs to the range it ends, while a start on a
    /// boundary is that of the range it begins. Calendar ranges come out the same on a repeated
    /// calculation.
    /// </summary>
    public class QueryType : IQueryType
    {
        private readonly int count;
        private readonly string unit;

        public QueryType(string period)
        {
            string[] parts = period.Split(' ');
            count = int.Parse(parts[0]);
            unit = parts[1];
        }

        public void Calculate(DateTime contained, out DateTime from, out DateTime to, bool repeated)
        {
            from = Floor(contained.AddTicks(-1));
            to = Step(from, 1);
        }

        public void CalculateDirection(DateTime start, int offset, out DateTime from, out DateTime to)
        {
            from = Step(Floor(start), offset);
            to = Step(from, 1);
        }

        private DateTime Floor(DateTime t)
        {
            switch (unit)
            {
                case "hour": return t.Date.AddHours(t.Hour / count * count);
                case "day": return t.Date;
                case "week": return t.Date.AddDays(-(((int)t.DayOfWeek + 6) % 7));
                case "month": return new DateTime(t.Year, (t.Month - 1) / count * count + 1, 1);
                default: return new DateTime(t.Year, 1, 1);
            }
        }

        private DateTime Step(DateTime t, int ranges)
        {
            int n = ranges * count;
            switch (unit)
            {
                case "hour": return t.AddHours(n);
                case "day": return t.AddDays(n);
                case "week": return t.AddDays(7 * n);
                case "month": return t.AddMonths(n);
                default: return t.AddYears(n);
            }
        }
    }
}
