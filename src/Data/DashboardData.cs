/*
 * Holds two keyed Sankey tables, both built on Data.TypedTable, so columns, key and typed rows
 * come from that base class. The connection-types table has typed getters, setters, a null check
 * and a lookup by SCONN_ID; the size table only declares its columns. Tables are found by name, so
 * the names given to the base constructors and the one used in the accessor must stay equal.
 */
using System;
using System.Data;

namespace PrireNex
{
    /// <summary>
    /// Typed DataSet of the dashboard's own tables: the Sankey flow (connection) types and their
    /// pixel sizes. Same conventions as <see cref="Data"/>.
    /// </summary>
    public class DashboardData : DataSet
    {
        public DashboardData()
        {
            DataSetName = "DashboardData";
            Tables.Add(new TB_SANKEY_CONNECTION_TYPESDataTable());
            Tables.Add(new TB_SANKEY_CONNTYPE_SIZEDataTable());
        }

        /// <summary>
        /// Gives null if no table of that name is registered.
        /// </summary>
        public TB_SANKEY_CONNECTION_TYPESDataTable TB_SANKEY_CONNECTION_TYPES => (TB_SANKEY_CONNECTION_TYPESDataTable)Tables["TB_SANKEY_CONNECTION_TYPES"];

        public class TB_SANKEY_CONNECTION_TYPESDataTable : Data.TypedTable<TB_SANKEY_CONNECTION_TYPESRow>
        {
            /// <summary>
            /// SCONN_ID is named once as key and again as the first name/type pair; the rest are
            /// pairs too.
            /// </summary>
            public TB_SANKEY_CONNECTION_TYPESDataTable() : base("TB_SANKEY_CONNECTION_TYPES", b => new TB_SANKEY_CONNECTION_TYPESRow(b), "SCONN_ID",
                "SCONN_ID", typeof(decimal), "SCONN_NAME", typeof(string), "SCONN_DESCR", typeof(string), "SCONN_COLOR", typeof(string),
                "EINH_ID", typeof(decimal)) { }

            /// <summary>
            /// Null when no row has this SCONN_ID.
            /// </summary>
            public TB_SANKEY_CONNECTION_TYPESRow FindBySCONN_ID(decimal id) => FindByKey(id);
        }

        public class TB_SANKEY_CONNECTION_TYPESRow : Data.TypedRow
        {
            internal TB_SANKEY_CONNECTION_TYPESRow(DataRowBuilder b) : base(b) { }
            public decimal SCONN_ID { get => Get<decimal>("SCONN_ID"); set => Set("SCONN_ID", value); }
            public string SCONN_NAME { get => Get<string>("SCONN_NAME"); set => Set("SCONN_NAME", value); }
            public string SCONN_DESCR { get => Get<string>("SCONN_DESCR"); set => Set("SCONN_DESCR", value); }
            public string SCONN_COLOR { get => Get<string>("SCONN_COLOR"); set => Set("SCONN_COLOR", value); }
            public decimal EINH_ID { get => Get<decimal>("EINH_ID"); set => Set("EINH_ID", value); }
            /// <summary>
            /// Check this before reading SCONN_DESCR: on DBNull the getter's cast to string throws.
            /// </summary>
            public bool IsSCONN_DESCRNull() => IsNull("SCONN_DESCR");
        }

        /// <summary>Pixel size (value per pixel) of a flow type, see Connectiontype_Size_Information.</summary>
        public class TB_SANKEY_CONNTYPE_SIZEDataTable : Data.TypedTable<TB_SANKEY_CONNTYPE_SIZERow>
        {
            /// <summary>
            /// One row per SCONN_ID because that is the key; the row type has no typed properties,
            /// so columns are read by name.
            /// </summary>
            public TB_SANKEY_CONNTYPE_SIZEDataTable() : base("TB_SANKEY_CONNTYPE_SIZE", b => new TB_SANKEY_CONNTYPE_SIZERow(b), "SCONN_ID",
                "SCONN_ID", typeof(decimal), "SCONN_SIZE_FOR_PIXEL", typeof(decimal)) { }
        }

        public class TB_SANKEY_CONNTYPE_SIZERow : Data.TypedRow
        {
            internal TB_SANKEY_CONNTYPE_SIZERow(DataRowBuilder b) : base(b) { }
        }
    }
}
