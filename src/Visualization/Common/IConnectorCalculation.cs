using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections.Generic;
using PrireNex.Visualization.DataCollector;
using System.Windows.Forms;

namespace PrireNex.Visualization.Common
{
    /// <summary>
    /// interface supplying functionality for creating a collection of all Datasupplyinterfaces in an special format
    /// </summary>
    public interface IConnectorCalculation
    {
        /// <summary>
        /// Flat list of every connected value supplier.
        /// </summary>
        List<ISupplyValue> GetConnectorList();
        /// <summary>
        /// Get collection with connected SKES
        /// </summary>
        /// <returns></returns>
        ConnectorValueCollector GetConnectorCollection();
        /// <summary>
        /// Set new connector collection to object
        /// </summary>
        /// <param name="newColl"></param>
        void SetConnectorCollection(ConnectorValueCollector newColl);
        /// <summary>
        /// Rebuild the internal List of connected SKES objects
        /// </summary>
        void RebuildInterfaceList();

    }
}
