/*
 * Wraps a supply value interface so that lists and editors can show it. Its name, flow unit and
 * colour all come from the wrapped object, and serialization stores only that object.
 */
using System;

using PrireNex.Visualization.DataCollector;
using System.Drawing;
using System.Runtime.Serialization;

namespace PrireNex.Visualization.Common
{
    [Serializable()]
    public class ConnectorItem : ISerializable
    {
        public bool IsProcess { get { return _intf.IsProcess(); } }
        public DataCollector.ISupplyValue Interface { get { return _intf; } }

        private DataCollector.ISupplyValue _intf;

        public string NameExt
        {
            get
            {
                // For name Pump, flow Flow and unit l/h this gives Pump [Flow-l/h].
                return _intf.GetName() + " [" + _intf.GetFlowName() + "-" + _intf.GetFlowUnit() + "]";
            }
        }

        public string Unit
        {
            get
            {
                return _intf.GetFlowUnit();
            }
        }

        public ConnectorItem(DataCollector.ISupplyValue intf)
        {
            _intf = intf;
        }

        public Color GetColor()
        {
            return _intf.GetFlowColor();
        }

        public override string ToString()
        {
            return _intf.GetName();
        }

        protected ConnectorItem(SerializationInfo info, StreamingContext context)
        {
            // The key intf must match the one written in GetObjectData.
            _intf = (DataCollector.ISupplyValue)info.GetValue("intf", typeof(DataCollector.ISupplyValue));
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("intf", _intf);
        }
    }
}
