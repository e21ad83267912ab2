/*
 * Declares the typed tables and rows the Data set registers: measuring points and their
 * plausibility rows, plausibility differences and limits, the measurement journal and its
 * versioned view, and lookup tables. Each table hands TypedTable its name, a row factory, an
 * optional key column and name/type pairs, and each row property reads or writes its column
 * through TypedRow's Get and Set. Tables given a null key have no primary key, so duplicate rows
 * are accepted. Some nullable columns have IsXNull methods; callers check them before the getter,
 * whose cast throws on DBNull.
 */
using System;
using System.Data;

namespace PrireNex
{
    public partial class Data
    {
        #region Measuring points

        /// <summary>
        /// Keyed on MESS_ID, a long. The nested flags are 1, 2 and 4, so they combine: 5 means
        /// USE_ERFA_DIFFERENCE and USE_CST_DIFFERENCE.
        /// </summary>
        public class TB_MESSUNGDataTable : TypedTable<TB_MESSUNGRow>
        {
            /// <summary>Bits of the plausibility DIFF_FLAGS telling which difference checks run.</summary>
            [Flags]
            public enum MESS_PLAUS_ACTIVE_FLAGS { USE_ERFA_DIFFERENCE = 1, USE_PLAN_DIFFERENCE = 2, USE_CST_DIFFERENCE = 4 }

            /// <summary>
            /// Nine columns, with MESS_ID as the key.
            /// </summary>
            public TB_MESSUNGDataTable() : base("TB_MESSUNG", b => new TB_MESSUNGRow(b), "MESS_ID",
                "MESS_ID", typeof(long), "MESS_KTEXT", typeof(string), "MESS_LTEXT", typeof(string), "EINH_ID", typeof(decimal),
                "ZYKL_ID", typeof(decimal), "MESS_UPPER_LIMIT", typeof(decimal), "MESS_LOWER_LIMIT", typeof(decimal),
                "MESS_DIFF_TO_REFERENCE", typeof(decimal), "MESS_ID_REF", typeof(long)) { }

            /// <summary>
            /// Searches the MESS_ID key; null when absent.
            /// </summary>
            public TB_MESSUNGRow FindByMESS_ID(long id) => FindByKey(id);
        }

        public class TB_MESSUNGRow : TypedRow
        {
            internal TB_MESSUNGRow(DataRowBuilder b) : base(b) { }
            public long MESS_ID { get => Get<long>("MESS_ID"); set => Set("MESS_ID", value); }
            public string MESS_KTEXT { get => Get<string>("MESS_KTEXT"); set => Set("MESS_KTEXT", value); }
            public string MESS_LTEXT { get => Get<string>("MESS_LTEXT"); set => Set("MESS_LTEXT", value); }
            public decimal EINH_ID { get => Get<decimal>("EINH_ID"); set => Set("EINH_ID", value); }
            public decimal ZYKL_ID { get => Get<decimal>("ZYKL_ID"); set => Set("ZYKL_ID", value); }
            /// <summary>
            /// Limits and MESS_DIFF_TO_REFERENCE may be DBNull; the getter then throws, so check
            /// the matching IsNull method first.
            /// </summary>
            public decimal MESS_UPPER_LIMIT { get => Get<decimal>("MESS_UPPER_LIMIT"); set => Set("MESS_UPPER_LIMIT", value); }
            public decimal MESS_LOWER_LIMIT { get => Get<decimal>("MESS_LOWER_LIMIT"); set => Set("MESS_LOWER_LIMIT", value); }
            public decimal MESS_DIFF_TO_REFERENCE { get => Get<decimal>("MESS_DIFF_TO_REFERENCE"); set => Set("MESS_DIFF_TO_REFERENCE", value); }
            public long MESS_ID_REF { get => Get<long>("MESS_ID_REF"); set => Set("MESS_ID_REF", value); }
            /// <summary>
            /// Null checks exist only for MESS_LTEXT, the two limits, MESS_DIFF_TO_REFERENCE and
            /// MESS_ID_REF; the other getters expect a value.
            /// </summary>
            public bool IsMESS_LTEXTNull() => IsNull("MESS_LTEXT");
            public bool IsMESS_UPPER_LIMITNull() => IsNull("MESS_UPPER_LIMIT");
            public bool IsMESS_LOWER_LIMITNull() => IsNull("MESS_LOWER_LIMIT");
            public bool IsMESS_DIFF_TO_REFERENCENull() => IsNull("MESS_DIFF_TO_REFERENCE");
            public bool IsMESS_ID_REFNull() => IsNull("MESS_ID_REF");
        }

        /// <summary>
        /// Keyed on MESS_ID, so a measuring point has at most one plausibility row.
        /// </summary>
        public class TB_MESSUNG_PLAUSIDataTable : TypedTable<TB_MESSUNG_PLAUSIRow>
        {
            /// <summary>DIFF_FLAGS bits: the last-period and the datapoint difference use absolute limits.</summary>
            [Flags]
            public enum MSPL_PLAUS_DIFF_FLAGS : long { ACTIVE_LAST = 1, ACTIVE_DP = 2 }

            public TB_MESSUNG_PLAUSIDataTable() : base("TB_MESSUNG_PLAUSI", b => new TB_MESSUNG_PLAUSIRow(b), "MESS_ID",
                "MESS_ID", typeof(long), "DIFF_FLAGS", typeof(long), "MSPL_PLAUS_DIFF_MO_ABS", typeof(double),
                "MSPL_PLAUS_DIFF_MO_REL", typeof(double), "MSPL_PLAUS_DIFF_DP_REL", typeof(double)) { }
        }

        public class TB_MESSUNG_PLAUSIRow : TypedRow
        {
            internal TB_MESSUNG_PLAUSIRow(DataRowBuilder b) : base(b) { }
            public long MESS_ID { get => Get<long>("MESS_ID"); set => Set("MESS_ID", value); }
            /// <summary>
            /// DIFF_FLAGS combines ACTIVE_LAST = 1 and ACTIVE_DP = 2; a stored 3 reads as both.
            /// </summary>
            public TB_MESSUNG_PLAUSIDataTable.MSPL_PLAUS_DIFF_FLAGS DIFF_FLAGS
            {
                // The stored long is cast to the enum without checks, so bits beyond 1 and 2 pass
                // through as they are.
                get => (TB_MESSUNG_PLAUSIDataTable.MSPL_PLAUS_DIFF_FLAGS)Get<long>("DIFF_FLAGS");
                // The enum is cast back to long to match the column's type.
                set => Set("DIFF_FLAGS", (long)value);
            }
            /// <summary>
            /// These columns are double, so the getters unbox to double, not to decimal as most
            /// other tables do.
            /// </summary>
            public double MSPL_PLAUS_DIFF_MO_ABS { get => Get<double>("MSPL_PLAUS_DIFF_MO_ABS"); set => Set("MSPL_PLAUS_DIFF_MO_ABS", value); }
            public double MSPL_PLAUS_DIFF_MO_REL { get => Get<double>("MSPL_PLAUS_DIFF_MO_REL"); set => Set("MSPL_PLAUS_DIFF_MO_REL", value); }
            public double MSPL_PLAUS_DIFF_DP_REL { get => Get<double>("MSPL_PLAUS_DIFF_DP_REL"); set => Set("MSPL_PLAUS_DIFF_DP_REL", value); }
        }

        #endregion

        #region Plausibility limits and differences

        /// <summary>
        /// No key is given: several rows may share a MESS_ID and nothing enforces uniqueness.
        /// </summary>
        public class TB_MESS_PLAUSI_DIFFDataTable : TypedTable<TB_MESS_PLAUSI_DIFFRow>
        {
            public TB_MESS_PLAUSI_DIFFDataTable() : base("TB_MESS_PLAUSI_DIFF", b => new TB_MESS_PLAUSI_DIFFRow(b), null,
                "MESS_ID", typeof(long), "MESS_ID_REF", typeof(long), "COMP_LEVEL", typeof(decimal), "ALCL_ID", typeof(decimal),
                "MPLD_ID", typeof(decimal), "MPDD_ID", typeof(decimal), "ZYKL_ID", typeof(decimal), "MEPD_TIME_DELTA_VALUE", typeof(decimal),
                "MEPD_VALUE_ABS", typeof(double), "MEPD_VALUE_REL", typeof(double)) { }

            /// <summary>
            /// Accessors cover seven of the ten columns; MPDD_ID, MEPD_VALUE_ABS and MEPD_VALUE_REL
            /// are reached only through the row. Each looks its column up by name on every call.
            /// </summary>
            public DataColumn MESS_IDColumn => Columns["MESS_ID"];
            public DataColumn MESS_ID_REFColumn => Columns["MESS_ID_REF"];
            public DataColumn COMP_LEVELColumn => Columns["COMP_LEVEL"];
            public DataColumn ALCL_IDColumn => Columns["ALCL_ID"];
            public DataColumn MPLD_IDColumn => Columns["MPLD_ID"];
            public DataColumn ZYKL_IDColumn => Columns["ZYKL_ID"];
            public DataColumn MEPD_TIME_DELTA_VALUEColumn => Columns["MEPD_TIME_DELTA_VALUE"];
        }

        public class TB_MESS_PLAUSI_DIFFRow : TypedRow
        {
            internal TB_MESS_PLAUSI_DIFFRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// No IsNull methods here, so every getter throws on a DBNull value.
            /// </summary>
            public long MESS_ID { get => Get<long>("MESS_ID"); set => Set("MESS_ID", value); }
            public long MESS_ID_REF { get => Get<long>("MESS_ID_REF"); set => Set("MESS_ID_REF", value); }
            public decimal COMP_LEVEL { get => Get<decimal>("COMP_LEVEL"); set => Set("COMP_LEVEL", value); }
            public decimal ALCL_ID { get => Get<decimal>("ALCL_ID"); set => Set("ALCL_ID", value); }
            public decimal MPLD_ID { get => Get<decimal>("MPLD_ID"); set => Set("MPLD_ID", value); }
            public decimal MPDD_ID { get => Get<decimal>("MPDD_ID"); set => Set("MPDD_ID", value); }
            public decimal ZYKL_ID { get => Get<decimal>("ZYKL_ID"); set => Set("ZYKL_ID", value); }
            public decimal MEPD_TIME_DELTA_VALUE { get => Get<decimal>("MEPD_TIME_DELTA_VALUE"); set => Set("MEPD_TIME_DELTA_VALUE", value); }
            public double MEPD_VALUE_ABS { get => Get<double>("MEPD_VALUE_ABS"); set => Set("MEPD_VALUE_ABS", value); }
            public double MEPD_VALUE_REL { get => Get<double>("MEPD_VALUE_REL"); set => Set("MEPD_VALUE_REL", value); }
        }

        /// <summary>Kinds of difference definition (MPDD_ID 1 = absolute, otherwise relative).</summary>
        public class TB_MESS_PLAUSI_DIFF_DEFDataTable : TypedTable<TB_MESS_PLAUSI_DIFF_DEFRow>
        {
            /// <summary>
            /// Keyed on MPDD_ID; the row type exposes no properties, so MPDD_KTEXT is read by name.
            /// </summary>
            public TB_MESS_PLAUSI_DIFF_DEFDataTable() : base("TB_MESS_PLAUSI_DIFF_DEF", b => new TB_MESS_PLAUSI_DIFF_DEFRow(b), "MPDD_ID",
                "MPDD_ID", typeof(decimal), "MPDD_KTEXT", typeof(string)) { }
        }

        public class TB_MESS_PLAUSI_DIFF_DEFRow : TypedRow
        {
            internal TB_MESS_PLAUSI_DIFF_DEFRow(DataRowBuilder b) : base(b) { }
        }

        public class TB_MESS_PLAUSI_LIMITDataTable : TypedTable<TB_MESS_PLAUSI_LIMITRow>
        {
            /// <summary>
            /// No key, so FindByKey cannot serve this table; SelectFirstOfCOMP_LEVELMPLD_IDALCL_ID
            /// is the lookup.
            /// </summary>
            public TB_MESS_PLAUSI_LIMITDataTable() : base("TB_MESS_PLAUSI_LIMIT", b => new TB_MESS_PLAUSI_LIMITRow(b), null,
                "MESS_ID", typeof(long), "COMP_LEVEL", typeof(decimal), "MPLD_ID", typeof(decimal), "ALCL_ID", typeof(decimal),
                "MEPL_VALUE", typeof(double)) { }

            /// <summary>First row with these compression level, limit definition and alarm class, or null.</summary>
            public TB_MESS_PLAUSI_LIMITRow SelectFirstOfCOMP_LEVELMPLD_IDALCL_ID(decimal compLevel, decimal mpldId, decimal alclId)
            {
                // Linear scan in Rows order; with several matches the first wins, and MESS_ID is
                // not compared, so rows of different measuring points match alike.
                foreach (TB_MESS_PLAUSI_LIMITRow row in this)
                    if (row.COMP_LEVEL == compLevel && row.MPLD_ID == mpldId && row.ALCL_ID == alclId)
                        return row;
                // An empty table or no match gives null.
                return null;
            }
        }

        public class TB_MESS_PLAUSI_LIMITRow : TypedRow
        {
            internal TB_MESS_PLAUSI_LIMITRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// The search compares through these getters, so a DBNull in any of the three columns
            /// throws during the scan.
            /// </summary>
            public decimal COMP_LEVEL { get => Get<decimal>("COMP_LEVEL"); set => Set("COMP_LEVEL", value); }
            public decimal MPLD_ID { get => Get<decimal>("MPLD_ID"); set => Set("MPLD_ID", value); }
            public decimal ALCL_ID { get => Get<decimal>("ALCL_ID"); set => Set("ALCL_ID", value); }
            public double MEPL_VALUE { get => Get<double>("MEPL_VALUE"); set => Set("MEPL_VALUE", value); }
        }

        #endregion

        #region Measurement journal

        /// <summary>
        /// No key: nothing stops two rows with the same MESS_ID and MSJO_DATUM.
        /// </summary>
        public class TB_MESZJOURNALDataTable : TypedTable<TB_MESZJOURNALRow>
        {
            /// <summary>
            /// Passes the shared JournalColumns array as the whole params list.
            /// </summary>
            public TB_MESZJOURNALDataTable() : base("TB_MESZJOURNAL", b => new TB_MESZJOURNALRow(b), null, JournalColumns) { }

            /// <summary>
            /// Static, so it is set before any constructor reads it; the view reuses it, so both
            /// tables start with the same seven columns in the same order.
            /// </summary>
            internal static readonly object[] JournalColumns = { "MESS_ID", typeof(long), "MSJO_DATUM", typeof(DateTime), "MSJO_WERT", typeof(double),
                "STER_FLAG", typeof(decimal), "STKO_FLAG", typeof(decimal), "COMP_LEVEL", typeof(decimal), "MSJO_INTERVALL", typeof(decimal) };
        }

        /// <summary>
        /// COMP_LEVEL and MSJO_INTERVALL have no typed properties and are read by name.
        /// </summary>
        public class TB_MESZJOURNALRow : TypedRow
        {
            internal TB_MESZJOURNALRow(DataRowBuilder b) : base(b) { }
            public long MESS_ID { get => Get<long>("MESS_ID"); set => Set("MESS_ID", value); }
            public DateTime MSJO_DATUM { get => Get<DateTime>("MSJO_DATUM"); set => Set("MSJO_DATUM", value); }
            public double MSJO_WERT { get => Get<double>("MSJO_WERT"); set => Set("MSJO_WERT", value); }
            public decimal STER_FLAG { get => Get<decimal>("STER_FLAG"); set => Set("STER_FLAG", value); }
            public decimal STKO_FLAG { get => Get<decimal>("STKO_FLAG"); set => Set("STKO_FLAG", value); }
        }

        /// <summary>Journal view with the version information (ZEIT_ID) of each value.</summary>
        public class VW_MESZJOURNAL_VERSIONEDDataTable : TypedTable<VW_MESZJOURNAL_VERSIONEDRow>
        {
            /// <summary>
            /// ZEIT_ID is added after the shared columns, making it the eighth column.
            /// </summary>
            public VW_MESZJOURNAL_VERSIONEDDataTable() : base("VW_MESZJOURNAL_VERSIONED", b => new VW_MESZJOURNAL_VERSIONEDRow(b), null,
                TB_MESZJOURNALDataTable.JournalColumns)
            {
                Columns.Add("ZEIT_ID", typeof(decimal));
            }
        }

        /// <summary>
        /// Derives from the journal row, so it works wherever a TB_MESZJOURNALRow is expected and
        /// shares its getters.
        /// </summary>
        public class VW_MESZJOURNAL_VERSIONEDRow : TB_MESZJOURNALRow
        {
            internal VW_MESZJOURNAL_VERSIONEDRow(DataRowBuilder b) : base(b) { }
            public decimal ZEIT_ID { get => Get<decimal>("ZEIT_ID"); set => Set("ZEIT_ID", value); }
        }

        #endregion

        #region Lookup tables

        public class TB_EINHEITDataTable : TypedTable<TB_EINHEITRow>
        {
            /// <summary>
            /// Keyed on EINH_ID; FindByEINH_ID returns null when absent.
            /// </summary>
            public TB_EINHEITDataTable() : base("TB_EINHEIT", b => new TB_EINHEITRow(b), "EINH_ID",
                "EINH_ID", typeof(decimal), "EINH_KTEXT", typeof(string)) { }

            public DataColumn EINH_IDColumn => Columns["EINH_ID"];
            public DataColumn EINH_KTEXTColumn => Columns["EINH_KTEXT"];
            public TB_EINHEITRow FindByEINH_ID(decimal id) => FindByKey(id);
        }

        public class TB_EINHEITRow : TypedRow
        {
            internal TB_EINHEITRow(DataRowBuilder b) : base(b) { }
            public decimal EINH_ID { get => Get<decimal>("EINH_ID"); set => Set("EINH_ID", value); }
            public string EINH_KTEXT { get => Get<string>("EINH_KTEXT"); set => Set("EINH_KTEXT", value); }
        }

        /// <summary>Cycle times; ZYKL_WERT is the cycle length in seconds.</summary>
        public class TB_ZYKLUSZEITDataTable : TypedTable<TB_ZYKLUSZEITRow>
        {
            /// <summary>
            /// Keyed on ZYKL_ID. A ZYKL_WERT of 3600 is a cycle of one hour.
            /// </summary>
            public TB_ZYKLUSZEITDataTable() : base("TB_ZYKLUSZEIT", b => new TB_ZYKLUSZEITRow(b), "ZYKL_ID",
                "ZYKL_ID", typeof(decimal), "ZYKL_KTEXT", typeof(string), "ZYKL_WERT", typeof(decimal), "ZYKL_INTERVAL_WERT", typeof(decimal),
                "ZYKL_INTERVAL_EINH_ID", typeof(decimal), "EINH_ID", typeof(decimal)) { }

            public DataColumn ZYKL_IDColumn => Columns["ZYKL_ID"];
            public DataColumn ZYKL_KTEXTColumn => Columns["ZYKL_KTEXT"];
            public DataColumn ZYKL_WERTColumn => Columns["ZYKL_WERT"];
            public TB_ZYKLUSZEITRow FindByZYKL_ID(decimal id) => FindByKey(id);
            /// <summary>
            /// Creates a detached row; it joins the table only through AddTB_ZYKLUSZEITRow, which
            /// throws on a duplicate ZYKL_ID.
            /// </summary>
            public TB_ZYKLUSZEITRow NewTB_ZYKLUSZEITRow() => (TB_ZYKLUSZEITRow)NewRow();
            public void AddTB_ZYKLUSZEITRow(TB_ZYKLUSZEITRow row) => Rows.Add(row);
        }

        public class TB_ZYKLUSZEITRow : TypedRow
        {
            internal TB_ZYKLUSZEITRow(DataRowBuilder b) : base(b) { }
            public decimal ZYKL_ID { get => Get<decimal>("ZYKL_ID"); set => Set("ZYKL_ID", value); }
            public string ZYKL_KTEXT { get => Get<string>("ZYKL_KTEXT"); set => Set("ZYKL_KTEXT", value); }
            public decimal ZYKL_WERT { get => Get<decimal>("ZYKL_WERT"); set => Set("ZYKL_WERT", value); }
            public decimal ZYKL_INTERVAL_WERT { get => Get<decimal>("ZYKL_INTERVAL_WERT"); set => Set("ZYKL_INTERVAL_WERT", value); }
            public decimal ZYKL_INTERVAL_EINH_ID { get => Get<decimal>("ZYKL_INTERVAL_EINH_ID"); set => Set("ZYKL_INTERVAL_EINH_ID", value); }
            public decimal EINH_ID { get => Get<decimal>("EINH_ID"); set => Set("EINH_ID", value); }
        }

        /// <summary>Tree nodes (panels, datapoint folders) with their parent node.</summary>
        public class TB_NODESDataTable : TypedTable<TB_NODESRow>
        {
            /// <summary>
            /// Keyed on NODE_ID; the row type exposes no properties, so parent and text are read by
            /// name.
            /// </summary>
            public TB_NODESDataTable() : base("TB_NODES", b => new TB_NODESRow(b), "NODE_ID",
                "NODE_ID", typeof(long), "NODE_PARENT_ID", typeof(long), "NODE_KTEXT", typeof(string)) { }
        }

        public class TB_NODESRow : TypedRow
        {
            internal TB_NODESRow(DataRowBuilder b) : base(b) { }
        }

        public class TB_COMP_LEVELDataTable : TypedTable<TB_COMP_LEVELRow>
        {
            /// <summary>
            /// Keyed on COMP_LEVEL.
            /// </summary>
            public TB_COMP_LEVELDataTable() : base("TB_COMP_LEVEL", b => new TB_COMP_LEVELRow(b), "COMP_LEVEL",
                "COMP_LEVEL", typeof(decimal), "COMP_KTEXT", typeof(string)) { }

            public DataColumn COMP_LEVELColumn => Columns["COMP_LEVEL"];
            public DataColumn COMP_KTEXTColumn => Columns["COMP_KTEXT"];
        }

        public class TB_COMP_LEVELRow : TypedRow
        {
            internal TB_COMP_LEVELRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// Only COMP_LEVEL is typed; COMP_KTEXT is read by name.
            /// </summary>
            public decimal COMP_LEVEL { get => Get<decimal>("COMP_LEVEL"); set => Set("COMP_LEVEL", value); }
        }

        /// <summary>Correction states of journal values.</summary>
        public class TB_STATUS_KORDataTable : TypedTable<TB_STATUS_KORRow>
        {
            /// <summary>
            /// Keyed on STKO_FLAG, the same column name and type as the journal rows carry.
            /// </summary>
            public TB_STATUS_KORDataTable() : base("TB_STATUS_KOR", b => new TB_STATUS_KORRow(b), "STKO_FLAG",
                "STKO_FLAG", typeof(decimal), "STKO_KTEXT", typeof(string), "STKO_LTEXT", typeof(string)) { }

            public DataColumn STKO_FLAGColumn => Columns["STKO_FLAG"];
            public DataColumn STKO_KTEXTColumn => Columns["STKO_KTEXT"];
            /// <summary>
            /// As with cycle times, the new row is detached until added, and adding rejects a
            /// duplicate STKO_FLAG.
            /// </summary>
            public TB_STATUS_KORRow NewTB_STATUS_KORRow() => (TB_STATUS_KORRow)NewRow();
            public void AddTB_STATUS_KORRow(TB_STATUS_KORRow row) => Rows.Add(row);
        }

        public class TB_STATUS_KORRow : TypedRow
        {
            internal TB_STATUS_KORRow(DataRowBuilder b) : base(b) { }
            public decimal STKO_FLAG { get => Get<decimal>("STKO_FLAG"); set => Set("STKO_FLAG", value); }
            public string STKO_KTEXT { get => Get<string>("STKO_KTEXT"); set => Set("STKO_KTEXT", value); }
            public string STKO_LTEXT { get => Get<string>("STKO_LTEXT"); set => Set("STKO_LTEXT", value); }
        }

        /// <summary>Query types (time ranges such as "current month").</summary>
        public class TB_ABFRAGE_ARTDataTable : TypedTable<TB_ABFRAGE_ARTRow>
        {
            /// <summary>
            /// Keyed on ABAR_ID, with an ID and a text column only.
            /// </summary>
            public TB_ABFRAGE_ARTDataTable() : base("TB_ABFRAGE_ART", b => new TB_ABFRAGE_ARTRow(b), "ABAR_ID",
                "ABAR_ID", typeof(decimal), "ABAR_KTEXT", typeof(string)) { }

            public DataColumn ABAR_IDColumn => Columns["ABAR_ID"];
            public DataColumn ABAR_KTEXTColumn => Columns["ABAR_KTEXT"];
        }

        public class TB_ABFRAGE_ARTRow : TypedRow
        {
            internal TB_ABFRAGE_ARTRow(DataRowBuilder b) : base(b) { }
        }

        /// <summary>Report text kinds.</summary>
        public class TB_XTEXT_ARTDataTable : TypedTable<TB_XTEXT_ARTRow>
        {
            /// <summary>
            /// Keyed on XTAR_ID; rows carry no typed properties.
            /// </summary>
            public TB_XTEXT_ARTDataTable() : base("TB_XTEXT_ART", b => new TB_XTEXT_ARTRow(b), "XTAR_ID",
                "XTAR_ID", typeof(decimal), "XTAR_KTEXT", typeof(string)) { }
        }

        public class TB_XTEXT_ARTRow : TypedRow
        {
            internal TB_XTEXT_ARTRow(DataRowBuilder b) : base(b) { }
        }

        #endregion
    }
}
