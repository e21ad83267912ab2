/*
 * Builds the Data set by registering one instance of each typed table from the other partial part
 * and gives most of them a property that finds the table by name. TypedTable turns a flat list of
 * name/type pairs into columns, sets an optional one-column key and creates rows through a
 * factory, so rows from NewRow, Select, loading and enumeration have the table's row type.
 * TypedRow gives rows a cast-based Get and a plain Set by column name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace PrireNex
{
    /// <summary>
    /// Typed DataSet of the server tables the client reads. Table and column names are those of
    /// the database, so the set reads and writes the server's XML (ReadXml/WriteXml) unchanged.
    /// </summary>
    public partial class Data : DataSet
    {
        public Data()
        {
            DataSetName = "Data";
            // Every accessor below uses a literal name, which must equal the name each table
            // passes to its base constructor.
            Tables.AddRange(new DataTable[] { new TB_MESSUNGDataTable(), new TB_MESSUNG_PLAUSIDataTable(), new TB_MESS_PLAUSI_DIFFDataTable(),
                new TB_MESS_PLAUSI_DIFF_DEFDataTable(), new TB_MESS_PLAUSI_LIMITDataTable(), new TB_MESZJOURNALDataTable(),
                new VW_MESZJOURNAL_VERSIONEDDataTable(), new TB_EINHEITDataTable(), new TB_ZYKLUSZEITDataTable(), new TB_NODESDataTable(),
                new TB_COMP_LEVELDataTable(), new TB_STATUS_KORDataTable(), new TB_ABFRAGE_ARTDataTable(), new TB_XTEXT_ARTDataTable() });
        }

        public TB_MESSUNGDataTable TB_MESSUNG => (TB_MESSUNGDataTable)Tables["TB_MESSUNG"];
        public TB_MESSUNG_PLAUSIDataTable TB_MESSUNG_PLAUSI => (TB_MESSUNG_PLAUSIDataTable)Tables["TB_MESSUNG_PLAUSI"];
        public TB_MESS_PLAUSI_DIFFDataTable TB_MESS_PLAUSI_DIFF => (TB_MESS_PLAUSI_DIFFDataTable)Tables["TB_MESS_PLAUSI_DIFF"];
        public TB_MESS_PLAUSI_DIFF_DEFDataTable TB_MESS_PLAUSI_DIFF_DEF => (TB_MESS_PLAUSI_DIFF_DEFDataTable)Tables["TB_MESS_PLAUSI_DIFF_DEF"];
        public TB_MESS_PLAUSI_LIMITDataTable TB_MESS_PLAUSI_LIMIT => (TB_MESS_PLAUSI_LIMITDataTable)Tables["TB_MESS_PLAUSI_LIMIT"];
        /// <summary>
        /// The versioned journal view is registered but has no property; reach it through Tables by
        /// name.
        /// </summary>
        public TB_MESZJOURNALDataTable TB_MESZJOURNAL => (TB_MESZJOURNALDataTable)Tables["TB_MESZJOURNAL"];
        public TB_EINHEITDataTable TB_EINHEIT => (TB_EINHEITDataTable)Tables["TB_EINHEIT"];
        public TB_ZYKLUSZEITDataTable TB_ZYKLUSZEIT => (TB_ZYKLUSZEITDataTable)Tables["TB_ZYKLUSZEIT"];
        public TB_NODESDataTable TB_NODES => (TB_NODESDataTable)Tables["TB_NODES"];
        public TB_COMP_LEVELDataTable TB_COMP_LEVEL => (TB_COMP_LEVELDataTable)Tables["TB_COMP_LEVEL"];
        public TB_STATUS_KORDataTable TB_STATUS_KOR => (TB_STATUS_KORDataTable)Tables["TB_STATUS_KOR"];
        public TB_ABFRAGE_ARTDataTable TB_ABFRAGE_ART => (TB_ABFRAGE_ARTDataTable)Tables["TB_ABFRAGE_ART"];
        public TB_XTEXT_ARTDataTable TB_XTEXT_ART => (TB_XTEXT_ARTDataTable)Tables["TB_XTEXT_ART"];

        /// <summary>
        /// Base of every typed table: creates the columns (name/type pairs) and the key, makes new
        /// rows of type TRow, so Select results and enumeration give typed rows.
        /// </summary>
        public abstract class TypedTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
        {
            /// <summary>
            /// Set once by the constructor and called for each new row.
            /// </summary>
            private readonly Func<DataRowBuilder, TRow> newRow;

            /// <summary>
            /// Entries are read two at a time: ("A", typeof(long), "B", typeof(string)) gives
            /// columns A and B; a non-string name, a non-Type type or an odd count throws.
            /// </summary>
            protected TypedTable(string name, Func<DataRowBuilder, TRow> newRow, string key, params object[] columns) : base(name)
            {
                this.newRow = newRow;
                for (int i = 0; i < columns.Length; i += 2)
                    Columns.Add((string)columns[i], (Type)columns[i + 1]);
                // A null key leaves the table without a primary key, so FindByKey there throws
                // instead of searching.
                if (key != null)
                    PrimaryKey = new DataColumn[] { Columns[key] };
            }

            /// <summary>
            /// Both read Rows directly, which still holds rows marked deleted until changes are
            /// accepted.
            /// </summary>
            public int Count => Rows.Count;
            public TRow this[int index] => (TRow)Rows[index];

            /// <summary>
            /// The cast holds because GetRowType makes DataTable build the result array with TRow
            /// as its element type.
            /// </summary>
            public new TRow[] Select(string filterExpression) => (TRow[])base.Select(filterExpression);
            public new TRow[] Select(string filterExpression, string sort) => (TRow[])base.Select(filterExpression, sort);

            /// <summary>Row with this primary key, or null.</summary>
            protected TRow FindByKey(object key) => (TRow)Rows.Find(key);

            /// <summary>
            /// Tells DataTable the row type, so the row arrays it builds are TRow arrays.
            /// </summary>
            protected override Type GetRowType() => typeof(TRow);
            /// <summary>
            /// Every row the table makes, by NewRow or while reading data, comes from the factory.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => newRow(builder);

            /// <summary>
            /// Casts each row while yielding, so foreach over the table gives TRow with no cast at
            /// the call site.
            /// </summary>
            public IEnumerator<TRow> GetEnumerator()
            {
                foreach (TRow row in Rows)
                    yield return row;
            }

            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }

        /// <summary>Base of every typed row: column access by name.</summary>
        public abstract class TypedRow : DataRow
        {
            protected TypedRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Unboxing needs the exact stored type: Get&lt;int&gt; on a long column throws even
            /// for 5, and DBNull throws as well.
            /// </summary>
            protected T Get<T>(string column) => (T)this[column];
            /// <summary>
            /// The value is handed to DataRow's indexer as an object, so type handling and checks
            /// are DataRow's.
            /// </summary>
            protected void Set(string column, object value) => this[column] = value;
        }
    }
}
