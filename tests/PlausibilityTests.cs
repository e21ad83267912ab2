/*
 * Tests the plausibility configuration. It covers how the limit, warning and difference checks
 * rate journal values, how the configuration survives Clone and serialization, and how it is
 * filled from measurement rows. It also covers how the helper shifts comparison time ranges.
 * Several tests call BuildPlausibility with a datapoint ID and a cycle time in seconds before
 * CheckPlausibility rates source data over a range.
 */
using System;
using System.Runtime.Serialization;
using PrireNex.Dashboard.Plausibility;
using PrireNex.DataBlock;
using PrireNex.Processing.Dashboard;
using Xunit;
using static PrireNex.Data;
using static Tests.TestTools;

namespace Tests
{
    public class PlausibilityTests
    {
        /// <summary>
        /// Upper limit 100 with a warning threshold of 80, lower limit 10, and the warning level
        /// switched on; the theory below is rated against these numbers.
        /// </summary>
        static PlausibilityConfiguration LimitsConfiguration()
        {
            var config = new PlausibilityConfiguration();
            config.UpperLimitPlausi.Limit.IsActive = true;
            config.UpperLimitPlausi.Limit.Limit = 100;
            config.UpperLimitPlausi.WarningDBVersion = 80;
            config.LowerLimitPlausi.Limit.IsActive = true;
            config.LowerLimitPlausi.Limit.Limit = 10;
            config.WarningLevel.IsActive = true;
            return config;
        }

        /// <summary>
        /// 20 and 50 lie inside both limits. 90 passes the warning threshold 80 but not the limit
        /// 100, 120 passes the limit, and 5 falls under the lower limit 10. In each case a single
        /// value out of range decides the state.
        /// </summary>
        [Theory]
        [InlineData(new double[] { 20, 50 }, PlausibilityStates.OK, "Green")]
        [InlineData(new double[] { 20, 90 }, PlausibilityStates.WARNING, "Yellow")]
        [InlineData(new double[] { 20, 120 }, PlausibilityStates.ALARM, "Red")]
        [InlineData(new double[] { 5, 50 }, PlausibilityStates.ALARM, "Red")]
        public void LimitCheckOfJournalRowsGivesStateAndColour(double[] values, PlausibilityStates state, string colour)
        {
            var config = LimitsConfiguration();
            config.BuildPlausibility(1, 60);

            var result = config.CheckPlausibility(Source(values), Range());

            Assert.Equal(state, result.PlausiState);
            Assert.Equal(colour, result.PlausiColor.Name);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ConfigurationSurvivesCloneAndSerialization(bool serialize)
        {
            var config = LimitsConfiguration();
            // These values are moved away from their defaults, so the copy can only show them if
            // it carried them over.
            config.WarningLevel.Limit = 75;
            config.DiffDP = 7;
            config.MaxDiffDPPlausi.RelLimit.Limit = 5;

            var copy = serialize ? RoundTrip(config) : (PlausibilityConfiguration)config.Clone();

            Assert.Equal(7, copy.DiffDP);
            Assert.Equal(5, copy.MaxDiffDPPlausi.RelLimit.Limit);
            Assert.True(copy.WarningLevel.IsActive);
            Assert.Equal(75, copy.WarningLevel.Limit);
            // 90 lies between the warning threshold 80 and the limit 100, so WARNING shows that
            // the limits came across as well, not only the changed fields.
            Assert.Equal(PlausibilityStates.WARNING, copy.CheckPlausibility(Source(90), Range()).PlausiState);
        }

        [Fact]
        public void OlderDataWithoutNewerKeysFallsBackToDefaults()
        {
            // The source is set away from the defaults (last-year check on, warning on, threshold
            // 80), so the asserts below can only pass through fallback values, not copied ones.
            var config = new PlausibilityConfiguration();
            config.MaxDiffLastYearPlausi.IsActive = true;
            config.UpperLimitPlausi.SetWarning(true, 0);
            config.UpperLimitPlausi.WarningDBVersion = 80;

            // The deserialization constructors get data lacking these keys, as data saved before
            // the keys existed would; missing keys must give defaults rather than fail.
            var old = new PlausibilityConfiguration(Without(config, "IsCompareWithActive", "WarningLevel"), default(StreamingContext));
            var oldLimit = new LimitPlausibility(Without(config.UpperLimitPlausi, "IsWarningActive", "WarningDBVersion"), default(StreamingContext));

            // Expected defaults: comparison on, no warning level, warning off, and NaN as the
            // unset warning threshold.
            Assert.True(old.IsCompareWithActive);
            Assert.Null(old.WarningLevel);
            Assert.False(oldLimit.IsWarningActive);
            Assert.True(double.IsNaN(oldLimit.WarningDBVersion));
        }

        [Fact]
        public void LimitCheckKeepsItsCommonSettingsWhenSaved()
        {
            var limit = new LimitPlausibility(LimitPlausibility.LimitCheckTypes.Greater) { IsActive = true };
            limit.SetDPInformation(5, 60);
            // IDtoCompare and IDCycleTime come from SetDPInformation(5, 60) and must come back as
            // the decimals 5 and 60.
            var loaded = RoundTrip(limit);
            Assert.Equal(new object[] { true, 5m, 60m }, new object[] { loaded.IsActive, loaded.IDtoCompare, loaded.IDCycleTime });
        }

        [Fact]
        public void TakesLimitsAndDiffCheckFromMeasurementRows()
        {
            var m = new Measurement();
            m.MeasurementRow.Row = (TB_MESSUNGRow)new TB_MESSUNGDataTable().Rows.Add(1L);
            m.MeasurementRow.Row.MESS_LOWER_LIMIT = 5;
            // The two limit rows differ only in their fourth value. The row with 2 is expected to
            // give the upper limit 100 and the row with 1 the warning threshold 80, while the
            // lower limit 5 comes from the measurement row itself.
            m.PlausiLimitTable.Rows.Add(1L, 2100m, 2m, 2m, 100.0);
            m.PlausiLimitTable.Rows.Add(1L, 2100m, 2m, 1m, 80.0);
            // other point 7, upper limit (MPLD 2), relative (MPDD 2) 25 %, no time delta
            m.PlausiDiffTable.Rows.Add(1L, 7L, 2100m, 2m, 2m, 2m, 0m, 0m, 0.0, 0.25);
            var config = new PlausibilityConfiguration();

            config.TakePlausibilityFromDatapoint(m);
            // The cycle time 60 asserted on the difference check comes from this call, and the
            // compared point 7 from the difference row. Only that row exists, so the last-period
            // and last-year checks stay off.
            config.BuildPlausibility(1, 60);

            Assert.Equal(100, config.UpperLimitPlausi.Limit.Limit);
            Assert.Equal(80, config.UpperLimitPlausi.WarningDBVersion);
            Assert.Equal(5, config.LowerLimitPlausi.Limit.Limit);
            Assert.True(config.MaxDiffDPPlausi.IsActive && config.MaxDiffDPPlausi.RelLimit.IsActive);
            Assert.Equal(25, config.MaxDiffDPPlausi.RelLimit.Limit);
            Assert.False(config.MaxDiffLastPeriodPlausi.IsActive || config.MaxDiffLastYearPlausi.IsActive);
            Assert.Equal(7, config.MaxDiffDPPlausi.IDtoCompare);
            Assert.Equal(60, config.MaxDiffDPPlausi.IDCycleTime);
        }

        [Fact]
        public void MeasurementRowLimitWithoutWarningThresholdDoesNotWarn()
        {
            var m = new Measurement();
            m.MeasurementRow.Row = (TB_MESSUNGRow)new TB_MESSUNGDataTable().Rows.Add(1L);
            m.MeasurementRow.Row.MESS_UPPER_LIMIT = 900;
            var config = new PlausibilityConfiguration();
            config.TakePlausibilityFromDatapoint(m);
            config.UpperLimitPlausi.Limit.IsActive = true;
            config.WarningLevel.IsActive = true;
            config.BuildPlausibility(1, 60);

            // The row gives only the limit 900 and no warning row, so no warning threshold exists.
            // 671 is under the limit, and the active warning level must not turn it into WARNING.
            Assert.Equal(PlausibilityStates.OK, config.CheckPlausibility(Source(671), Range()).PlausiState);
        }

        [Theory]
        [InlineData(LimitPlausibility.LimitCheckTypes.MaxRaise, 16, PlausibilityStates.ALARM)]
        [InlineData(LimitPlausibility.LimitCheckTypes.MaxRaise, 14, PlausibilityStates.OK)]
        [InlineData(LimitPlausibility.LimitCheckTypes.MinRaise, 12, PlausibilityStates.ALARM)]
        public void RiseCheckComparesConsecutiveReadings(LimitPlausibility.LimitCheckTypes type, double second, PlausibilityStates state)
        {
            var check = new LimitPlausibility(type);
            // With limit -5, MaxRaise alarms on a rise of 6 (10 to 16) and passes a rise of 4 (10
            // to 14). MinRaise alarms on a rise of 2 (10 to 12). The first reading has nothing
            // before it and passes.
            check.Limit.Limit = -5;
            Func<int, double, PlausibilitySourceData> reading = (minute, v) =>
                PlausibilitySourceData.CalculateDataFromMeasurementTable(Journal(new TB_MESZJOURNALDataTable(), T0.AddMinutes(minute), v), true);

            Assert.Equal(PlausibilityStates.OK, check.CheckPlausibility(reading(0, 10), Range()));
            Assert.Equal(state, check.CheckPlausibility(reading(1, second), Range()));
            // Checking the same reading again must repeat the state, so it is not compared with
            // itself.
            Assert.Equal(state, check.CheckPlausibility(reading(1, second), Range()));
        }

        [Fact]
        public void SourceDataAggregatesRowsOrTakesTheNewest()
        {
            // Three journal rows with values 3, 8 and 5, one minute apart from T0.
            var table = Journal(new TB_MESZJOURNALDataTable(), T0, 3, 8, 5);

            var all = PlausibilitySourceData.CalculateDataFromMeasurementTable(table, false);
            var single = PlausibilitySourceData.CalculateDataFromMeasurementTable(table, true);

            // With all rows: sum 3 + 8 + 5 = 16, average 16/3, minimum 3, maximum 8, count 3, and
            // the record takes the first row's time. Taking only the newest gives 5 at T0 plus two
            // minutes.
            Assert.Equal(new double[] { 16, 16.0 / 3, 3, 8, 3 }, new double[] { all.SUM, all.AVG, all.MIN, all.MAX, all.CNT });
            Assert.Equal(T0, all.Single_DatabaseDataRecord.dtTimeStamp);
            Assert.Equal(5, single.Single_DatabaseDataRecord.dValue);
            Assert.Equal(T0.AddMinutes(2), single.Single_DatabaseDataRecord.dtTimeStamp);
        }

        [Theory]
        [InlineData(0, "2024-02-01", "2024-02-29 23:59:59")]
        [InlineData(1, "2023-03-01", "2023-03-31 23:59:59")]
        [InlineData(2, "2024-03-01", "2024-03-31 23:59:59")]
        public void ComparisonRangeIsMovedByPeriodOrYear(int type, string from, string to)
        {
            var range = new MeasurementValuesSelectData { FromStart = new DateTime(2024, 3, 1), FromEnd = new DateTime(2024, 3, 31, 23, 59, 59) };

            // Type 0 moves the one-month range to the month before, type 1 to the same month a
            // year earlier, and type 2 leaves it. The end keeps to the last second of the target
            // month, even when that month is shorter.
            var result = PlausibilityHelper.CalculationDiffValue(type, 60, range);

            Assert.Equal(new[] { DateTime.Parse(from), DateTime.Parse(to) }, result);
        }

        [Theory]
        [InlineData(60, "2024-02-15 10:04:01", "2024-02-15 10:05:00")]
        [InlineData(3600, "2024-02-15 09:00:01", "2024-02-15 10:00:00")]
        [InlineData(86400, "2024-02-14 00:00:01", "2024-02-15 00:00:00")]
        public void LastPeriodOfATimeBetweenCyclesIsItsCycleAMonthEarlier(long cycle, string from, string to)
        {
            // The end is the start of the cycle holding the timestamp, moved one month earlier,
            // and the start is one cycle before that plus one second. For 10:05:30 with 60 seconds
            // this gives 10:04:01 to 10:05:00; with a day it gives midnight plus one second to the
            // next midnight.
            var result = PlausibilityHelper.CalculationDiffValue(0, cycle, new DateTime(2024, 3, 15, 10, 5, 30));

            Assert.Equal(new[] { DateTime.Parse(from), DateTime.Parse(to) }, result);
        }
    }
}
