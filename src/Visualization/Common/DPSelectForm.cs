/*
 * A dialog for picking one measurement row. Rows from the passed table are copied into the form's
 * own dataset on Load and shown in a read-only grid bound to that table's DefaultView. Typing in
 * the filter box narrows the grid with a LIKE filter on MESS_KTEXT, and keys that would produce an
 * unusable filter are refused. On OK or double-click, the first selected row is stored in DPname,
 * DPid and actRow for the caller to read. A comparer that matches list items by ID alone sits
 * alongside.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using PrireNex.Gui.Basis;
using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources;

namespace PrireNex.Visualization.Common
{
    public partial class DPSelectForm : ClientForm
    {
        #region public member
        #region public static member
        public static IConfigurationSupply statConfSupply;
        #endregion public static member
        #region public properties
        public string DPname { get; set; }

        public decimal DPid { get; set; }

        public decimal CycleTime { get; set; }

        public Data.TB_MESSUNGRow actRow { get; set; }

        #endregion public properties
        #endregion public member

        #region constructor
        public DPSelectForm()
        {
            this.InitializeComponent();
            actRow = null;
            // Rebinding to the DefaultView lets the RowFilter set in txtFilter_TextChanged show
            // directly in the grid.
            dgv.DataSource = null;
            dgv.DataSource = data1.TB_MESSUNG.DefaultView;
        }
        public DPSelectForm(ICore Core)
            : base(Core, null)
        {
            this.InitializeComponent();
            dgv.DataSource = null;
            dgv.DataSource = data1.TB_MESSUNG.DefaultView;
        }

        public DPSelectForm(DataTable tbl)
        {
            // messTable must be set before Load runs, because the Load handler imports its rows.
            // With the other constructors it stays empty.
            messTable = (Data.TB_MESSUNGDataTable)tbl;
            this.InitializeComponent();
            dgv.DataSource = null;
            dgv.DataSource = data1.TB_MESSUNG.DefaultView;
        }
        #endregion constructor
        #region private member
        Data.TB_MESSUNGDataTable messTable = new Data.TB_MESSUNGDataTable();
        #endregion private member
        #region private methods
        # region form loading
        private void DPSelectForm_Load(object sender, EventArgs e)
        {
            foreach (Data.TB_MESSUNGRow row in messTable)
            {
                // ImportRow copies each row into data1, so the caller's table is not changed by
                // the dialog.
                this.data1.TB_MESSUNG.ImportRow(row);
            }
        }
        #endregion form loading

        protected override void ClientFormEvent_OkSave(object sender, CancelEventArgs cea)
        {
            SaveSelectedItem();
        }
        #region row filtering stuff
        /// <summary>
        /// Doubling single quotes keeps the text inside one string literal, and an empty or blank
        /// filter becomes "*", which matches every row. For example, " O'Ne " gives MESS_KTEXT LIKE
        /// 'O''Ne'. No wildcard is added, so "abc" matches only an exact "abc" unless the user
        /// types one.
        /// </summary>
        public static string GetCompatibleRowFilterString(string rawFilter)
        {
            string ret = rawFilter.Replace("'", "''").Trim();

            if (ret.Length == 0)
            {
                ret = "*";
            }

            return "MESS_KTEXT LIKE '" + ret + "'";
        }

        public bool IsAllowedRowFilter(string rawFilter)
        {
            // A wildcard may appear only as the first or last character, so for text longer than
            // two characters the inner part is checked. For example, "a*b" is refused, while
            // "*ab*" passes.
            if (rawFilter.Length > 2)
            {
                string tmp = rawFilter.Substring(1, rawFilter.Length - 2);
                if (tmp.Contains("*") || tmp.Contains("%"))
                {
                    return false;
                }
            }

            string checkedRowFilter = GetCompatibleRowFilterString(rawFilter);

            try
            {
                // A throwaway DataView tests whether the expression parses; any exception makes
                // the filter not allowed.
                new DataView(this.data1.TB_MESSUNG)
                {
                    RowFilter = checkedRowFilter
                };

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            this.data1.TB_MESSUNG.DefaultView.RowFilter = GetCompatibleRowFilterString(txtFilter.Text);
        }


        private void txtFilter_KeyPressExtended(object sender, KeyPressEventArgs e, PreviewKeyDownEventArgs lastPreviewKeyDownEventArgs, string expectedTextAfterChanges)
        {
            string calc = txtFilter.CalculateVirtualKeyPress(e);

            // Marking the key handled keeps it out of the text box, so the current filter stays in
            // force.
            if (!this.IsAllowedRowFilter(calc))
            {
                // Opened with only a table (as NameToID does), the form has no core; the key is
                // then refused without a message.
                Core?.ShowDialogPrireNexMsgBox(this, string.Format("NotAllowed", calc), true);
                e.Handled = true;
            }
        }
        #endregion

        private void DPSelectForm_Shown(object sender, EventArgs e)
        {
            this.txtFilter.SelectionStart = 0;
            this.txtFilter.SelectionLength = 0;
        }

        private void SaveSelectedItem()
        {
            // Only the first selected row counts. With nothing selected, the properties keep their
            // earlier values.
            if (dgv.SelectedDataRows.Length > 0)
            {
                Data.TB_MESSUNGRow row;
                row = (Data.TB_MESSUNGRow)dgv.SelectedDataRows[0];
                DPname = row.MESS_KTEXT;
                DPid = row.MESS_ID;
                actRow = row;
            }
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            SaveSelectedItem();
            // The dialog closes with OK even when no row is selected.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion private methods

    }

    public class GListBoxItemComparer : IEqualityComparer<GListBoxItems>
    {

        #region IEqualityComparer<GListBoxItems> Members

        public bool Equals(GListBoxItems x, GListBoxItems y)
        {
            if (x.ID == y.ID)
            {
                return true;
            }
            return false;
        }

        public int GetHashCode(GListBoxItems item)
        {
            // Every item gets the same hash, so matching always falls to Equals, which compares
            // only ID.
            return 0;
        }
        #endregion
    }
}
