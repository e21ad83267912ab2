using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using PrireNex.Dashboard.Plausibility;
using PrireNex.Processing.Dashboard;
using PrireNex.Visualization.DataCollector;
using PrireNex.Visualization.Dashboard.Common;

namespace Tests
{
    static class TestTools
    {
        public static readonly DateTime T0 = new DateTime(2024, 3, 1, 10, 0, 0);

        public static T RoundTrip<T>(T obj)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, obj);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>What the object writes, less the given keys: data saved by an older version.</summary>
        public static SerializationInfo Without(ISerializable obj, params string[] keys)
        {
            var all = new SerializationInfo(obj.GetType(), new FormatterConverter());
            obj.GetObjectData(all, default(StreamingContext));
            var info = new SerializationInfo(obj.GetType(), new FormatterConverter());
            foreach (SerializationEntry e in all)
                if (!keys.Contains(e.Name))
                    info.AddValue(e.Name, e.Value, e.ObjectType);
            return info;
        }

        /// <summary>Journal rows of datapoint 1, one a minute from start.</summary>
        public static T Journal<T>(T table, DateTime start, params double[] values) where T : DataTable
        {
            for (int i = 0; i < values.Length; i++)
                table.Rows.Add(1L, start.AddMinutes(i), values[i], 0m, 0m);
            return table;
        }

        public static PlausibilitySourceData Source(params double[] values) =>
            PlausibilitySourceData.CalculateDataFromMeasurementTable(Journal(new PrireNex.Data.TB_MESZJOURNALDataTable(), T0, values), false);

        public static MeasurementValuesSelectData Range() => new MeasurementValuesSelectData { FromStart = T0, FromEnd = T0.AddHours(1) };
    }

    /// <summary>A dashboard node that records what it is handed.</summary>
    [Serializable]
    class Supply : IDataCollectorSupplyValue
    {
        public string Name, Flow, Unit;
        public decimal? Last;
        [NonSerialized] public List<object> Got = new List<object>();

        public void RegisterAdditionalSupplyValue(ISupplyValue intf) { }
        public void UnRegisterAdditionalSupplyValue(ISupplyValue intf) { }
        public void SupplyValueFromNode(decimal value, object FromNode) => Got.Add(value);
        public void SupplyValueFromNode(DatabaseDataRecord value, object FromNode) => Got.Add(value);
        public void SupplyValue(DatabaseDataRecord value) => Got.Add(value);
        public void SupplyNull() => Got.Add(null);
        public void SupplyValueChangedwithObject(object obj) { }
        public void SupplyValueDirect(DatabaseDataRecord value) => Got.Add(value);
        public void SupplyNullDirect() => Got.Add(null);
        public decimal GetLastValue() => Last ?? 0;
        public bool IsLastValueNull() => Last == null;
        public string GetName() => Name;
        public long GetFlowType() => 1;
        public bool IsFlowValid() => true;
        public string GetFlowName() => Flow;
        public string GetFlowUnit() => Unit;
        public Color GetFlowColor() => Color.Blue;
        public bool IsConnectionType() => false;
        public bool IsProcess() => true;
        public decimal GetSCONN_ID() => 1;
        public Guid GetGUID() => Guid.Empty;
        public DataTable GetConnectedFlowTypes() => null;
        public bool IsToRefresh(DateTime actTime, bool FirstRefresh = false) => true;
        public void RebuildValueInterpretation() { }
        public void SetInvokeObject(Control InvokeForm) { }
        public long GetObjectRefreshCycle() => 900;
        public long GetObjectRefreshTimeshift() => 0;
        public string GetDatapointName() => Name;
        public long GetDatapointID() => 1;
        public long GetCycleTime() => 60;
        public void SetToWebVersionMode() { }
        public PrireNexBaseDataCollector.DataSourceType GetDatapointSource() => PrireNexBaseDataCollector.DataSourceType.Database;
        public bool IsGlobalConfigured() => false;
        public void SetGlobalConfiguration(GlobalObjectConfig config, bool IsInsertObjectToCollection = false) { }
        public bool ShouldRefreshAfterConfiguration() => false;
    }
}
