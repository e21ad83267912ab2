/*
 * Builds DataTable/DataView filter expressions: the nested Create methods write each condition as
 * text, the private constructor wraps it, and the implicit conversion hands it back as the string
 * that Select and RowFilter take. Equal and NotEqual share Compare, which uses Name for column
 * names and Literal for values.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace PrireNex.DbBasis
{
    /// <summary>
    /// A row condition built from columns and values. It converts to a DataTable/DataView filter
    /// expression, so it can be passed wherever Select or RowFilter takes a string.
    /// </summary>
    public class Filter
    {
        public enum CaseSensitivMode
        {
            /// <summary>Strings compare case-sensitively, as Oracle does.</summary>
            CaseSensitivAndOracleCaseSense
        }

        private readonly string expression;

        private Filter(string expression)
        {
            this.expression = expression;
        }

        public override string ToString() => expression;

        /// <summary>
        /// A null Filter converts to a null string instead of throwing.
        /// </summary>
        public static implicit operator string(Filter filter) => filter?.expression;

        public static class Create
        {
            /// <summary>All conditions hold.</summary>
            public static Filter And(params Filter[] filters) => new Filter(string.Join(" AND ", filters.Select(f => "(" + f.expression + ")")));

            public static Filter Equal(DataColumn column, object value) => Compare(column, "=", value);

            public static Filter Equal(DataColumn column, object value, CaseSensitivMode mode)
            {
                // Sets CaseSensitive on the whole table and leaves it set, so later Select or
                // RowFilter calls on that table also compare strings case-sensitively.
                if (value is string && column.Table != null)
                    column.Table.CaseSensitive = true;
                return Equal(column, value);
            }

            public static Filter NotEqual(DataColumn column, object value) => Compare(column, "<>", value);

            /// <summary>Both columns of the same row hold the same value.</summary>
            public static Filter ColumnsEqual(DataColumn column1, DataColumn column2) => new Filter(Name(column1) + " = " + Name(column2));

            public static Filter NotColumnsEqual(DataColumn column1, DataColumn column2) => new Filter(Name(column1) + " <> " + Name(column2));

            private static Filter Compare(DataColumn column, string op, object value)
            {
                // A null value gives IS NULL for "=" and IS NOT NULL for any other operator, here
                // "<>".
                if (value == null || value == DBNull.Value)
                    return new Filter(Name(column) + (op == "=" ? " IS NULL" : " IS NOT NULL"));
                return new Filter(Name(column) + " " + op + " " + Literal(value));
            }

            /// <summary>
            /// A "]" in the name is escaped, so "a]b" becomes [a\]b].
            /// </summary>
            private static string Name(DataColumn column) => "[" + column.ColumnName.Replace("]", "\\]") + "]";

            private static string Literal(object value)
            {
                // Quotes inside are doubled, e.g. O'Neil becomes 'O''Neil'.
                if (value is string || value is char || value is Guid)
                    return "'" + value.ToString().Replace("'", "''") + "'";
                if (value is DateTime)
                    return "#" + ((DateTime)value).ToString("MM/dd/yyyy HH:mm:ss.fff", CultureInfo.InvariantCulture) + "#";
                if (value is bool)
                    return (bool)value ? "true" : "false";
                // Enums are written as their number and other values in invariant culture, so 1.5m
                // stays "1.5".
                return Convert.ToString(value is Enum ? Convert.ToInt64(value) : value, CultureInfo.InvariantCulture);
            }
        }
    }

    public static class FilterExtensions
    {
        /// <summary>First row of a Select result, or null when nothing matched.</summary>
        public static TRow GetFirstRow<TRow>(this TRow[] rows) where TRow : DataRow => rows != null && rows.Length > 0 ? rows[0] : null;
    }
}
