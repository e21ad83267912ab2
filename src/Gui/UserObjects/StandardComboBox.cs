/*
 * Extends the data-bound combo box and grid with row access. StandardComboBox remembers an id and
 * tries again to select the matching item whenever the id, the data source or ValueMember changes,
 * so these can be set in any order. StandardDataGrid maps its selected cells to the DataRows
 * behind them, keeps DataMember valid when the source changes and can colour the headers of
 * columns holding selected cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace PrireNex.Gui.UserObjects
{
    /// <summary>
    /// A ComboBox over a DataTable or DataView. IdToSelect selects the item whose ValueMember (else
    /// the table's key or first column) equals the id, also once the list is (re)bound.
    /// </summary>
    public class StandardComboBox : ComboBox
    {
        /// <summary>
        /// Starts at 0, so if IdToSelect is never set, a newly bound item whose id is 0 gets
        /// selected.
        /// </summary>
        private decimal idToSelect;

        public DataTable DataTableSource
        {
            // DataTableSource and DataViewSource set the same DataSource; each getter yields null
            // when the source is of the other kind.
            get { return DataSource as DataTable; }
            set { DataSource = value; }
        }

        public DataView DataViewSource
        {
            get { return DataSource as DataView; }
            set { DataSource = value; }
        }

        public decimal IdToSelect
        {
            get { return idToSelect; }
            set
            {
                idToSelect = value;
                SelectId();
            }
        }

        public TRow GetSelectedRow<TRow>() where TRow : DataRow
        {
            var view = SelectedItem as DataRowView;
            // Null when nothing is selected, when the item is not a DataRowView or when its row is
            // of another type.
            return view == null ? null : view.Row as TRow;
        }

        private void SelectId()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                decimal id;
                object value = IdOf(Items[i]);
                // Ids are compared as decimals parsed from their invariant text, so 5 stored as a
                // long or as a decimal 5.0 both match 5. DBNull gives empty text and never
                // matches. The first match wins; with none, the selection stays as it was.
                if (value != null && decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out id) && id == idToSelect)
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }

        private object IdOf(object item)
        {
            // ValueMember decides the id. Without it, a row's first key column is used, else its
            // first column, and an item that is not a row is its own id.
            if (!string.IsNullOrEmpty(ValueMember))
                return FilterItemOnProperty(item, ValueMember);
            var view = item as DataRowView;
            if (view == null)
                return item;
            DataTable table = view.Row.Table;
            return view.Row[table.PrimaryKey.Length > 0 ? table.PrimaryKey[0] : table.Columns[0]];
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            SelectId();
        }

        protected override void OnValueMemberChanged(EventArgs e)
        {
            base.OnValueMemberChanged(e);
            SelectId();
        }

        /// <summary>Owner-drawn items show their display text.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when no item is drawn, which leaves just the background and focus. The
            // base call then raises DrawItem, so handlers paint on top.
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class StandardComboBoxEditingControl : StandardComboBox
    {
    }

    /// <summary>A DataGridView that gives the DataRows bound to its selection.</summary>
    public class StandardDataGrid : DataGridView
    {
        private bool highlightSelectedColumnHeaders, useCustomBackgroundColor;

        public StandardDataGrid()
        {
            BackgroundColor = SystemColors.Window;
        }

        public DataRow SelectedDataRow
        {
            get
            {
                // The topmost selected row wins; with no bound row selected, the current row is
                // used, else null.
                DataRow[] rows = SelectedDataRows;
                if (rows.Length > 0)
                    return rows[0];
                return CurrentRow != null && CurrentRow.DataBoundItem is DataRowView ? ((DataRowView)CurrentRow.DataBoundItem).Row : null;
            }
        }

        /// <summary>As on .NET, a new source drops a DataMember that names no list of it (Mono keeps it and throws).</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                // Example: with DataMember "Orders" and a new DataTable that has no such list,
                // DataMember is cleared before binding. Callers that hold the grid as a plain
                // DataGridView reach the base setter and skip this check.
                if (value != null && DataMember.Length > 0 && ListBindingHelper.GetListItemProperties(value).Find(DataMember, false) == null)
                    DataMember = "";
                base.DataSource = value;
            }
        }

        /// <summary>The rows of all selected cells, top to bottom.</summary>
        public DataRow[] SelectedDataRows
        {
            get
            {
                // Example: cells in rows 4, 1 and 4 give rows 1 and 4; rows not bound to a
                // DataRowView are left out.
                return SelectedCells.Cast<DataGridViewCell>().Select(c => Rows[c.RowIndex]).Distinct().OrderBy(r => r.Index)
                    .Select(r => r.DataBoundItem as DataRowView).Where(v => v != null).Select(v => v.Row).ToArray();
            }
        }

        /// <summary>Headers of columns with selected cells are shown in the selection colour.</summary>
        public bool HighlightSelectedColumnHeaders
        {
            get { return highlightSelectedColumnHeaders; }
            set
            {
                highlightSelectedColumnHeaders = value;
                // Running the selection handler again recolours the headers at once; it also
                // raises SelectionChanged for subscribers.
                OnSelectionChanged(EventArgs.Empty);
            }
        }

        /// <summary>Without a custom colour the grid keeps the window colour behind its rows.</summary>
        public bool UseCustomBackgroundColor
        {
            get { return useCustomBackgroundColor; }
            set
            {
                useCustomBackgroundColor = value;
                if (!value)
                    BackgroundColor = SystemColors.Window;
            }
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            var selected = new HashSet<int>(SelectedCells.Cast<DataGridViewCell>().Select(c => c.ColumnIndex));
            // Header back colours only show while header visual styles are off, and Color.Empty
            // returns a header to its inherited colour. Example: selected cells in columns 0 and 2
            // colour those two headers.
            EnableHeadersVisualStyles = !highlightSelectedColumnHeaders;
            foreach (DataGridViewColumn column in Columns)
                column.HeaderCell.Style.BackColor = highlightSelectedColumnHeaders && selected.Contains(column.Index) ? SystemColors.Highlight : Color.Empty;
        }
    }
}
