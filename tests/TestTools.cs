/*
 * Shared helpers for the tests: finding controls, copying objects through binary serialization,
 * building reduced serialization data, and filling measurement journals with rows one minute apart
 * from a fixed start time.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using PrireNex.Dashboard.Plausibility;
using PrireNex.Processing.Dashboard;

namespace Tests
{
    static class TestTools
    {
        /// <summary>
        /// A fixed start time so that journal timestamps and query ranges line up from one run to
        /// the next.
        /// </summary>
        public static readonly DateTime T0 = new DateTime(2024, 3, 1, 10, 0, 0);

        /// <summary>The control of that name anywhere inside parent.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested children. If no control has that name, indexing the empty result
            // throws.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Used to check that objects survive being saved and loaded.
        /// </summary>
        public static T RoundTrip<T>(T obj)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, obj);
                // Rewinds the stream so that deserialization reads from the first byte written.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>What the object writes, less the given keys: data saved by an older version.</summary>
        public static SerializationInfo Without(ISerializable obj, params string[] keys)
        {
            // Collects everything the object writes, then copies the entries into a fresh info.
            // Each copied entry keeps its declared type.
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
            // For example, values {5, 7} give rows at T0 and T0 plus one minute. The rows are
            // added in column order.
            for (int i = 0; i < values.Length; i++)
                table.Rows.Add(1L, start.AddMinutes(i), values[i], 0m, 0m);
            return table;
        }

        public static PlausibilitySourceData Source(params double[] values) =>
            PlausibilitySourceData.CalculateDataFromMeasurementTable(Journal(new PrireNex.Data.TB_MESZJOURNALDataTable(), T0, values), false);

        /// <summary>
        /// Covers one hour from T0, which spans up to 60 journal rows built from T0.
        /// </summary>
        public static MeasurementValuesSelectData Range() => new MeasurementValuesSelectData { FromStart = T0, FromEnd = T0.AddHours(1) };
    }
}
