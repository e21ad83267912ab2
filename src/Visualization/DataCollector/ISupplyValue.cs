/*
 * Contract for node objects that receive values and expose flow details for display. Values arrive
 * as decimals or database records, optionally together with the sending node, or as null, and
 * direct variants exist for records and null. Implementers can register further ISupplyValue
 * instances and report their last value, flow type, name, unit and colour, their connection or
 * process role, and their identifiers.
 */
using System;
using PrireNex.Visualization.Common.Sankey;
using System.Data;
using System.Drawing;

namespace PrireNex.Visualization.DataCollector
{
    /// <summary>
    /// Interface class for node objects with abilitiy for a visual display
    /// </summary>
    public interface ISupplyValue
    {
        void RegisterAdditionalSupplyValue(ISupplyValue intf);
        void UnRegisterAdditionalSupplyValue(ISupplyValue intf);

        void SupplyValueFromNode(decimal value, object FromNode);
        void SupplyValueFromNode(DatabaseDataRecord value, object FromNode);
        void SupplyValue(DatabaseDataRecord value);
        void SupplyNull();

        void SupplyValueChangedwithObject(object obj);

        void SupplyValueDirect(DatabaseDataRecord value);
        void SupplyNullDirect();

        decimal GetLastValue();

        bool IsLastValueNull();

        string GetName();

        long GetFlowType();

        bool IsFlowValid();

        string GetFlowName();

        string GetFlowUnit();

        Color GetFlowColor();

        bool IsConnectionType();

        bool IsProcess();

        decimal GetSCONN_ID();

        Guid GetGUID();

        DataTable GetConnectedFlowTypes();

    }
}
