/*
 * Tests how DataConnectionInfos turns its settings into selection text and select data, how it is
 * cloned, serialized and compared, and how picker ranges reach clients. It also tests several
 * lookup and timing helpers used in data acquisition. Window tests fill a
 * MeasurementValuesSelectData by ref and compare its fields with the infos. Copy tests compare
 * every public property through reflection. The collector-item test feeds a node and then asks
 * whether given times still fall within the item's cycle.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using PrireNex.AddIns.Visualization;
using PrireNex.Gui.ObjectWorkers.Visualization;
using PrireNex.Processing.Dashboard;
using PrireNex.Visualization.DataCollector;
using PrireNex.Visualization.Dashboard.Common;
using PrireNex.Visualization.Dashboard.Common_Controls;
using Xunit;
using static PrireNex.Data;
using static Tests.TestTools;

namespace Tests
{
    public class DataAcquisitionTests
    {
        [Fact]
        public void ConnectionInfosGiveSelectTextAndRequestForTheirWindow()
        {
            var infos = new DataConnectionInfos { FromTimestamp = new DateTime(2024, 1, 1), ToTimestamp = new DateTime(2024, 2, 1), CycleTimeID = 1806 };
            var sel = new MeasurementValuesSelectData();

            infos.GetPartialSelectString(ref sel);

            // Default infos are expected to use comp level 2100. Only the cycle time 1806 is set,
            // so the text filters on it and on the window, with the start exclusive (>) and the
            // end inclusive (<=).
            Assert.Equal(" where COMP_LEVEL = 2100 and MSJO_INTERVALL = 1806 and MSJO_DATUM > TO_DATE('2024-01-01 00:00:00','YYYY-MM-DD HH24:MI:SS')"
                + " and MSJO_DATUM <= TO_DATE('2024-02-01 00:00:00','YYYY-MM-DD HH24:MI:SS')", infos.GetPartialSelectString());
            Assert.Equal(2100, sel.CompLevelID);
            Assert.True(sel.CycleTimeEnabled);
            Assert.Equal(1806, sel.CycleTimeID);
            // No correction state was set, so its filter is expected to stay off.
            Assert.False(sel.CorrStateEnabled);
            Assert.Equal(infos.FromTimestamp, sel.FromStart);
            Assert.Equal(infos.ToTimestamp, sel.FromEnd);
        }

        [Fact]
        public void CycleWindowEndsNowAndReachesBackCyclePlusTimeshift()
        {
            // The window is expected to be 900 + 60 = 960 seconds long and to end at the time of
            // the call.
            var infos = new DataConnectionInfos { Refresh_Timeshift = 60 };
            var sel = new MeasurementValuesSelectData();
            // Taken before the call so that FromEnd can be bounded between this time and the time
            // after the call.
            var before = DateTime.Now;

            infos.GetPartialSelectStringOverCycle(900, ref sel);

            Assert.InRange(sel.FromEnd, before, DateTime.Now);
            Assert.Equal(TimeSpan.FromSeconds(960), sel.FromEnd - sel.FromStart);
            Assert.True(sel.HasToCorrectTimestamps);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ConnectionInfosSurviveCloneAndSerialization(bool serialize)
        {
            // Every property is set away from its default, so a property dropped by Clone or by
            // serialization shows up as the failing property name.
            var infos = new DataConnectionInfos
            {
                FromTimestamp = new DateTime(2024, 1, 1), ToTimestamp = new DateTime(2024, 2, 1), QueryTypeID = 1005, CycleTimeID = 1806,
                CompLevelID = 2200, CorrStateID = 3, CycleTimeEnabled = true, CorrStateEnabled = true, DateTimePickerGUID = Guid.NewGuid(),
                IsTimeConfigPicker = true, IsTimeConfigCurrent = true, IsTimeConfigLast = true, IsTimeConfigOffset = false, IsTimeConfigFix = true,
                IsTimeConfigFixDateTimePicker = true, OffsetValue = -2, Offset_UnitID = 4, Refresh_Cycle = 60, Refresh_Timeshift = 5
            };

            var copy = serialize ? RoundTrip(infos) : (DataConnectionInfos)infos.Clone();

            foreach (var p in typeof(DataConnectionInfos).GetProperties())
                Assert.True(Equals(p.GetValue(infos), p.GetValue(copy)), p.Name);
        }

        [Fact]
        public void PickerEqualityIgnoresFiltersAndMissingQueryTypeIsRefused()
        {
            var a = new DataConnectionInfos();
            var b = (DataConnectionInfos)a.Clone();
            // CycleTimeID is expected not to count for picker equality, while OffsetValue does.
            b.CycleTimeID = 1806;
            Assert.True(a.IsEqual_ForDateTimepickerUsage(b));
            b.OffsetValue = 1;
            Assert.False(a.IsEqual_ForDateTimepickerUsage(b));

            a.QueryTypeID = -1;
            // Assert.Throws needs exactly System.Exception, not a subclass, carrying this message.
            Assert.Equal("No query type selected.", Assert.Throws<Exception>(() => a.CheckSettings()).Message);
        }

        [Theory]
        [InlineData(true, 3, true)]
        [InlineData(true, 0, false)]
        [InlineData(false, 3, false)]
        public void PickerRangeReachesPickerDrivenClientAndChangeIsReported(bool pickerDriven, int offset, bool changed)
        {
            var client = new DataConnectionInfos { IsTimeConfigPicker = pickerDriven };
            var picker = (DataConnectionInfos)client.Clone();
            picker.OffsetValue = offset;

            Assert.Equal(changed, CommonConfigurationFunctions.AdjustDataConnectionInfosWithDateTimePickerSettings(ref client, picker));
            Assert.Equal(changed ? offset : 0, client.OffsetValue);
        }

        [Theory]
        [InlineData(false, "2024-02-01")]
        [InlineData(true, "2024-01-01")]
        public void FixedRangeIsOnlyPutInOrderAndPickerRangeLeftAlone(bool picker, string to)
        {
            var infos = new DataConnectionInfos { IsTimeConfigFix = true, IsTimeConfigPicker = picker, FromTimestamp = new DateTime(2024, 2, 1), ToTimestamp = new DateTime(2024, 1, 1) };

            // Built with null because only RebuildValueInterpretation is used.
            new ValueAcquisitionCalculation(null).RebuildValueInterpretation(infos);

            Assert.Equal(new DateTime(2024, 2, 1), infos.FromTimestamp);
            Assert.Equal(DateTime.Parse(to), infos.ToTimestamp);
        }

        [Fact]
        public void GlobalConfigSurvivesSerializationAndOldDataGetsDefaultCycle()
        {
            var config = new GlobalObjectConfig { BasicFont = new Font("Arial", 12, FontStyle.Bold), SankeyDatabaseRefreshCycle = 60, SankeyDatabaseRefreshTimeshift = 5 };

            var copy = RoundTrip(config);
            // old is built through the serialization constructor from the data passed through
            // Without with the two refresh names. It is expected to end up with 900 and 0.
            var old = new GlobalObjectConfig(Without(config, "SankeyDatabaseRefreshCycle", "SankeyDatabaseRefreshTimeshift"), default(StreamingContext));

            Assert.Equal(new long[] { 60, 5 }, new[] { copy.SankeyDatabaseRefreshCycle, copy.SankeyDatabaseRefreshTimeshift });
            Assert.True(copy.BasicFont.Bold);
            Assert.Equal(12, copy.BasicFont.Size);
            Assert.Equal(new long[] { 900, 0 }, new[] { old.SankeyDatabaseRefreshCycle, old.SankeyDatabaseRefreshTimeshift });
        }

        [Theory]
        [InlineData(DateStringListCls.DateStringList.DDMMYYYY, "07.05.2024")]
        [InlineData(DateStringListCls.DateStringList.DD, "08:09:10 07.05.2024")]
        public void DateFormatOfListEntryFormatsTheDate(DateStringListCls.DateStringList id, string text)
        {
            // Invariant culture keeps the output fixed: 7 May 2024 08:09:10 formats as shown for
            // each entry.
            Assert.Equal(text, new DateTime(2024, 5, 7, 8, 9, 10).ToString(DateStringListCls.FindDateFormatX(id), CultureInfo.InvariantCulture));
        }

        [Theory]
        [InlineData(LabelFitStyleCls.LabelFitList.Minus45, "-45")]
        [InlineData((LabelFitStyleCls.LabelFitList)7, "0")]
        public void LabelAngleTextOfListEntry(LabelFitStyleCls.LabelFitList id, string text)
        {
            // The cast value 7 is expected to give "0".
            Assert.Equal(text, LabelFitStyleCls.FindDateFormatX(id));
        }

        [Theory]
        [InlineData("#116586", 17, 101, 134)]
        [InlineData("#FFF", 255, 255, 255)]
        public void HexTextBecomesColour(string hex, int r, int g, int b)
        {
            Assert.Equal(Color.FromArgb(r, g, b).ToArgb(), CommonConstants.TransformHexToColor(hex).ToArgb());
        }

        [Theory]
        [InlineData(29, false, false)]
        [InlineData(30, false, true)]
        [InlineData(0, true, true)]
        public void RefreshIsDueAfterTheCycleOrOnFirstRefresh(int seconds, bool first, bool due)
        {
            Assert.Equal(due, CommonDataAcquisitionFunctions.IsToRefresh(T0.AddSeconds(seconds), T0, 30, first));
        }

        [Fact]
        public void CollectorItemHandsValuesToItsNodeAndTracksTheirAge()
        {
            var node = new VizualizationDiffSymbol();
            var item = new PrireNexBaseDataCollector.DataCollectorItem(60, 1, node);
            var row = Journal(new VW_MESZJOURNAL_VERSIONEDDataTable(), T0, 42)[0];
            row.ZEIT_ID = 3;
            row.STER_FLAG = 2048;
            row.STKO_FLAG = 1;

            // The node is expected to take 10. Times up to 1120 = 1000 + 2 × 60 count as current,
            // and 1121 does not.
            item.SupplyValue(10, 0, 0, 1000, 60);
            Assert.Equal(10m, node.GetLastValue());
            Assert.True(item.CheckTimeStamp(1120));
            Assert.False(item.CheckTimeStamp(1121));
            item.SupplyValue(row);

            var record = node.LastValue;
            // The record is expected to carry 42, T0, ZEIT_ID 3 as a short and both flags as
            // longs; object equality needs these exact boxed types.
            Assert.Equal(new object[] { 42.0, T0, (short)3, 2048L, 1L }, new object[] { record.dValue, record.dtTimeStamp, record.dZeitID, record.LastState, record.LastCorState });
            // After the journal row, the current range is expected to reach T0 as time_t plus 120
            // seconds.
            Assert.True(item.CheckTimeStamp(VisualizationHelperFcns.ConvertDateTimeToTime_t(T0) + 120));
        }
    }
}
