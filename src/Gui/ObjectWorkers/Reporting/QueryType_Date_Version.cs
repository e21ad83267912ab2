/*
 * Edits a report time selection: a query type, the From/To range it yields and a data version
 * choice, kept in a filler object that goes in and comes back out. Callers hand over the filler
 * and the core first, then call InitializeUserControl, which loads the query types from the
 * session and shows the filler's values, and read the result with GetFillerClass. Picking another
 * query type asks the server's query type for the range containing now and overwrites From and To.
 * The filling flag stops this while InitializeUserControl binds the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrireNex.Gui.Basis;
using PrireNex.Gui.UserObjects;

namespace PrireNex.Gui.ObjectWorkers.Reporting
{
    /// <summary>The values QueryType_Date_Version shows and gives back.</summary>
    public class QueryType_Date_Version_Filler_Class
    {
        public long QueryTypeIDTo_Select { get; set; }
        public DateTime FromTime { get; set; }
        public DateTime ToTime { get; set; }
        public DateTime VersionTime { get; set; }
        /// <summary>
        /// VersionAct outranks VersionAll, and with both false the version-as-of time applies.
        /// </summary>
        public bool VersionAll { get; set; }
        public bool VersionAct { get; set; }
    }

    /// <summary>
    /// Query type with its From/To range and, optionally, the data version (current, all, or as of a time).
    /// Choosing a query type recomputes From/To through the server's query type.
    /// </summary>
    public class QueryType_Date_Version : UserControl
    {
        public StandardGroupPanel groupPanel_version = new StandardGroupPanel { Text = "Version", Dock = DockStyle.Fill, AutoSize = true };

        private readonly StandardComboBox cmbQueryType = new StandardComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        private readonly StandardDateTimeInput dtFrom = new StandardDateTimeInput { Dock = DockStyle.Fill };
        private readonly StandardDateTimeInput dtTo = new StandardDateTimeInput { Dock = DockStyle.Fill };
        private readonly StandardDateTimeInput dtVersion = new StandardDateTimeInput { Dock = DockStyle.Fill };
        private readonly StandardRadioButton rbVersionAct = new StandardRadioButton { Text = "Current version", AutoSize = true };
        private readonly StandardRadioButton rbVersionAll = new StandardRadioButton { Text = "All versions", AutoSize = true };
        private readonly StandardRadioButton rbVersionTime = new StandardRadioButton { Text = "Version as of", AutoSize = true };
        /// <summary>
        /// GetFillerClass writes into this object, so a filler passed to SetFillerClass is changed
        /// in place and returned.
        /// </summary>
        private QueryType_Date_Version_Filler_Class filler = new QueryType_Date_Version_Filler_Class();
        private ICore core;
        private bool filling;

        public QueryType_Date_Version()
        {
            var table = new StandardTablePanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4, AutoSize = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.Controls.Add(new StandardLabel { Text = "Query type", AutoSize = true }, 0, 0);
            table.Controls.Add(cmbQueryType, 1, 0);
            table.Controls.Add(new StandardLabel { Text = "From", AutoSize = true }, 0, 1);
            table.Controls.Add(dtFrom, 1, 1);
            table.Controls.Add(new StandardLabel { Text = "To", AutoSize = true }, 0, 2);
            table.Controls.Add(dtTo, 1, 2);
            table.Controls.Add(groupPanel_version, 0, 3);
            table.SetColumnSpan(groupPanel_version, 2);

            var version = new StandardTablePanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3, AutoSize = true };
            version.Controls.Add(rbVersionAct, 0, 0);
            version.Controls.Add(rbVersionAll, 0, 1);
            version.Controls.Add(rbVersionTime, 0, 2);
            version.Controls.Add(dtVersion, 1, 2);
            groupPanel_version.Controls.Add(version);
            Controls.Add(table);

            // The version time only counts with its own choice, so its input is enabled just then.
            // InitializeUserControl also sets Enabled itself, because this handler fires only when
            // Checked changes.
            rbVersionTime.CheckedChanged += (s, e) => dtVersion.Enabled = rbVersionTime.Checked;
            cmbQueryType.SelectedValueChanged += (s, e) => CalculateRange();
        }

        public bool VisibilityOfVersionInput
        {
            get { return groupPanel_version.Visible; }
            set { groupPanel_version.Visible = value; }
        }

        public void SetFillerClass(QueryType_Date_Version_Filler_Class fillerClass)
        {
            filler = fillerClass;
        }

        public void SetDocLiber(ICore core)
        {
            this.core = core;
        }

        /// <summary>Loads the query types through the core and shows the filler's values.</summary>
        public void InitializeUserControl(bool readOnly)
        {
            // The core must be set through SetDocLiber before this call, as it is used here
            // without a check. Binding the table and setting IdToSelect can raise
            // SelectedValueChanged; with filling set, CalculateRange returns at once, and the
            // filler's From/To written below are what shows.
            filling = true;
            DataTable queryTypes = core.DataAccess.Report.SelectAllQueryTypes();
            cmbQueryType.DisplayMember = "ABAR_KTEXT";
            cmbQueryType.ValueMember = "ABAR_ID";
            cmbQueryType.DataTableSource = queryTypes;
            cmbQueryType.IdToSelect = filler.QueryTypeIDTo_Select;
            dtFrom.Value = filler.FromTime;
            dtTo.Value = filler.ToTime;
            dtVersion.Value = filler.VersionTime;
            // Example: with VersionAct and VersionAll both true, only the current version is
            // checked; with both false, version-as-of is checked.
            rbVersionAct.Checked = filler.VersionAct;
            rbVersionAll.Checked = filler.VersionAll && !filler.VersionAct;
            rbVersionTime.Checked = !filler.VersionAct && !filler.VersionAll;
            dtVersion.Enabled = rbVersionTime.Checked;
            // Disabling the whole control makes every child read-only at once.
            Enabled = !readOnly;
            filling = false;
        }

        /// <summary>The filler with the values now shown.</summary>
        public QueryType_Date_Version_Filler_Class GetFillerClass()
        {
            // With nothing selected, the filler keeps its previous query type id.
            if (cmbQueryType.SelectedValue != null)
                filler.QueryTypeIDTo_Select = Convert.ToInt64(cmbQueryType.SelectedValue);
            filler.FromTime = dtFrom.Value;
            filler.ToTime = dtTo.Value;
            // The version time is stored even when another version choice is checked, so it
            // survives to the next load.
            filler.VersionTime = dtVersion.Value;
            filler.VersionAct = rbVersionAct.Checked;
            filler.VersionAll = rbVersionAll.Checked;
            return filler;
        }

        private void CalculateRange()
        {
            // SelectedValueChanged can fire before SetDocLiber or with nothing selected, so those
            // cases and the filling phase leave From/To as they are.
            if (filling || core == null || cmbQueryType.SelectedValue == null)
                return;
            DateTime from, to;
            // The range is the one containing the current local time; passing false for repeated
            // asks for a first calculation, not a recalculation.
            core.DataAccess.Report.SelectQueryType2(Convert.ToInt64(cmbQueryType.SelectedValue)).Calculate(DateTime.Now, out from, out to, false);
            dtFrom.Value = from;
            dtTo.Value = to;
        }
    }
}
