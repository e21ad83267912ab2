using System;
using System.Data;

namespace DbLib
{
    public static class DataTableHelper
    {
        public enum ImportRowsMode
        {
            /// <summary>New rows are added, rows with an existing key are updated; extra source columns are ignored.</summary>
            Merge,
            /// <summary>As Merge, but source columns missing in the target are added first.</summary>
            AddMissingColumnsAddNewRowsUpdateExistingRows
        }

        public enum ConstraintsHandling
        {
            /// <summary>A row breaking a constraint throws.</summary>
            Enforce,
            /// <summary>A row breaking a constraint (key, not null) is skipped.</summary>
            IgnoreConstraints
        }

        /// <summary>
        /// Copies the rows of source into target, matching columns by name. With a primary key on
        /// target, a row whose key exists updates that row instead of being added.
        /// </summary>
        public static void ImportRows(this DataTable target, DataTable source, ImportRowsMode mode = ImportRowsMode.Merge,
            ConstraintsHandling constraints = ConstraintsHandling.Enforce)
        {
            if (source == null)
                return;
            if (mode == ImportRowsMode.AddMissingColumnsAddNewRowsUpdateExistingRows)
                foreach (DataColumn col in source.Columns)
                    if (!target.Columns.Contains(col.ColumnName))
                        target.Columns.Add(col.ColumnName, col.DataType);

            foreach (DataRow src in source.Rows)
            {
                if (src.RowState == DataRowState.Deleted)
                    continue;
                try
                {
                    DataRow row = null;
                    if (target.PrimaryKey.Length > 0)
                        row = target.Rows.Find(Array.ConvertAll(target.PrimaryKey, k => source.Columns.Contains(k.ColumnName) ? src[k.ColumnName] : null));
                    bool isNew = row == null;
                    if (isNew)
                        row = target.NewRow();
                    foreach (DataColumn col in target.Columns)
                        if (source.Columns.Contains(col.ColumnName))
                            row[col] = src[col.ColumnName];
                    if (isNew)
                        target.Rows.Add(row);
                }
                catch (Exception ex) when (constraints == ConstraintsHandling.IgnoreConstraints && (ex is DataException || ex is ArgumentException))
                {
                    // the row breaks a key or column rule of target and is left out
                }
            }
        }

        /// <summary>Removes (not deletes) the rows matching the filter expression.</summary>
        public static void RemoveRows(this DataTable table, string filterExpression)
        {
            foreach (DataRow row in table.Select(filterExpression))
                table.Rows.Remove(row);
        }
    }
}
