/*
 * Shows and edits a plausibility configuration: upper and lower limits, a warning level, and three
 * maximum-difference checks (to a chosen measurement, to the previous period, to the previous
 * year), each with an absolute and a relative limit. FillBindings stores the configuration and
 * binds each checkbox's Checked to an IsActive flag and each numeric's Text to a Limit, so edits
 * flow back into that object. ReFillPlausibilityConfiguration pushes the stored configuration's
 * values into the controls, so FillBindings must have run first. The value inputs and the combo
 * box are disabled after construction and after each fill, while the active checkboxes are left as
 * they are. After ActivateSingleDiff, the three difference checkboxes exclude each other.
 */
using System.ComponentModel;
using System.Data;
using PrireNex.Dashboard.Plausibility;
using PrireNex.Gui.ObjectWorkers.Measurement;
using PrireNex.Gui.UserObjects;
using PrireNex.Visualization.Dashboard.Common;
using PrireNex.Translations.DotNetResources;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class PlausibilityConfigurationControl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        /// <summary>
        /// Set only by FillBindings and null until then; ReFillPlausibilityConfiguration
        /// dereferences it without a check.
        /// </summary>
        private PlausibilityConfiguration tmpConfiguration;
        /// <summary>
        /// False until ActivateSingleDiff sets it; nothing in this class resets it. The three
        /// CheckedChanged handlers read it.
        /// </summary>
        private bool SingleDiff;


        /// <summary>
        /// Wenn das Control nicht mit dem validierenden Benutzerinput beendet werden sollte, dann müssen die Text-Werte
        /// der Ctrls aufgrund der sonst entsänden Inkonsistenz an Hand der Değault-Werte neu gesetzt weren.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            // BoxedValue is nullable; when it holds a number, copying it into Value makes the base
            // validation and the explicit Validate call work on the entered number. An empty box
            // leaves Value unchanged.
            if (this.num_warninglevel.BoxedValue != null)
            {
                this.num_warninglevel.Value = this.num_warninglevel.BoxedValue.Value;
            }
            base.OnValidating(e);
            num_warninglevel.Validate();
        }

        public PlausibilityConfigurationControl()
        {
            InitializeComponent();
            // Runs before SetToReadonly and before any binding exists, so the cleared numerics
            // start empty rather than showing a value.
            SetNullValues();
            SetToReadonly();
        }

        /// <summary>
        /// Setzt die Werte auf null. Wird verwendet um Binding exception in der Designer zu vermeiden
        /// </summary>
        private void SetNullValues()
        {
            SetNullValues(ctrl_maxdifftodp);
            SetNullValues(ctrl_maxdifftoprevmonth);
            SetNullValues(ctrl_maxdifftoprevyear);
        }

        /// <summary>
        /// Setzt die Werte auf null. Wird verwendet um Binding Excpetion im designer zu verhindern
        /// </summary>
        /// <param name="ctrls"></param>
        private void SetNullValues(AbsolutOrRelativeDiffControl ctrls)
        {
            // Clears both numeric fields of one difference control.
            ctrls.numAbsolute.BoxedValue = null;
            ctrls.numRelative.BoxedValue = null;
        }

        /// <summary>
        /// Die max diff Prüfungen können nur einzeln benutzt werden
        /// </summary>
        public void ActivateSingleDiff()
        {
            this.SingleDiff = true;
        }

        /// <summary>
        /// Deaktiviert alle Controls
        /// </summary>
        public void SetToReadonly()
        {
            // Disables the radio buttons and numerics of all three difference controls, plus the
            // limit and warning numerics and the combo box. The active checkboxes are not touched,
            // so the user can still switch checks on and off.
            this.ctrl_maxdifftodp.rdbAbsolute.Enabled = false;
            this.ctrl_maxdifftoprevmonth.rdbAbsolute.Enabled = false;
            this.ctrl_maxdifftoprevyear.rdbAbsolute.Enabled = false;

            this.ctrl_maxdifftodp.rdbRelative.Enabled = false;
            this.ctrl_maxdifftoprevmonth.rdbRelative.Enabled = false;
            this.ctrl_maxdifftoprevyear.rdbRelative.Enabled = false;

            this.ctrl_maxdifftodp.numAbsolute.Enabled = false;
            this.ctrl_maxdifftodp.numRelative.Enabled = false;

            this.ctrl_maxdifftoprevmonth.numAbsolute.Enabled = false;
            this.ctrl_maxdifftoprevmonth.numRelative.Enabled = false;

            this.ctrl_maxdifftoprevyear.numAbsolute.Enabled = false;
            this.ctrl_maxdifftoprevyear.numRelative.Enabled = false;

            this.num_upperlimit.Enabled = false;
            this.num_lowerlimit.Enabled = false;
            this.num_maxchange.Enabled = false;
            this.num_warninglevel.Enabled = false;
            this.combox_difftodp.Enabled = false;
        }

        public void FillBindings(PlausibilityConfiguration para, DataTable messTable)
        {
            this.tmpConfiguration = para;

            // A direct cast: any other non-null DataTable type throws InvalidCastException here.
            combox_difftodp.DataTableSource = (Data.TB_MESSUNGDataTable) messTable;
            combox_difftodp.DisplayMember = "MESS_KTEXT";
            combox_difftodp.ValueMember = "MESS_ID";

            // With DiffDPFromMessung, the selection is taken once from IDtoCompare and is not
            // bound. Otherwise SelectedValue is bound two-way to the configuration's DiffDP
            // property.
            if (CommonPlausibilityFunctions.DiffDPFromMessung)
            {
                combox_difftodp.SelectedValue = this.tmpConfiguration.MaxDiffDPPlausi.IDtoCompare;
            }
            else
                combox_difftodp.DataBindings.Add("SelectedValue", para, "DiffDP", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // Each call binds a checkbox's Checked to the object's IsActive and the numeric's Text
            // to its Limit. Both update the source on every property change. Call FillBindings
            // once per control: WinForms rejects a second binding to the same control property.
            AddActiveValueBinding(cb_chkUpperLimit_active, num_upperlimit, para.UpperLimitPlausi.Limit);
            AddActiveValueBinding(cb_chkLowerLimit_active, num_lowerlimit, para.LowerLimitPlausi.Limit);
            AddActiveValueBinding(cb_warninglevel_active, num_warninglevel, para.WarningLevel);

            AddActiveBinding(cb_chkDiffToDp_active, para.MaxDiffDPPlausi);
            AddActiveBinding(cb_chkDiffToPrevMonth_active, para.MaxDiffLastPeriodPlausi);
            AddActiveBinding(cb_DiffToPrevYear_active, para.MaxDiffLastYearPlausi);

            // The absolute and relative radio buttons of each difference control bind to the
            // IsActive flag of the matching AbsLimit or RelLimit.
            AddActiveValueBinding(ctrl_maxdifftodp.rdbAbsolute, ctrl_maxdifftodp.numAbsolute, para.MaxDiffDPPlausi.AbsLimit);
            AddActiveValueBinding(ctrl_maxdifftoprevmonth.rdbAbsolute, ctrl_maxdifftoprevmonth.numAbsolute, para.MaxDiffLastPeriodPlausi.AbsLimit);
            AddActiveValueBinding(ctrl_maxdifftoprevyear.rdbAbsolute, ctrl_maxdifftoprevyear.numAbsolute, para.MaxDiffLastYearPlausi.AbsLimit);

            AddActiveValueBinding(ctrl_maxdifftodp.rdbRelative, ctrl_maxdifftodp.numRelative, para.MaxDiffDPPlausi.RelLimit);
            AddActiveValueBinding(ctrl_maxdifftoprevmonth.rdbRelative, ctrl_maxdifftoprevmonth.numRelative, para.MaxDiffLastPeriodPlausi.RelLimit);
            AddActiveValueBinding(ctrl_maxdifftoprevyear.rdbRelative, ctrl_maxdifftoprevyear.numRelative, para.MaxDiffLastYearPlausi.RelLimit);

            // Binding may push values into the controls, so the read-only state is applied again
            // afterwards.
            SetToReadonly();
        }

        /// <summary>
        /// Again fills the dataset witch current stored plausi configuration
        /// </summary>
        /// <param name="messTable">Categorys of the current dashboard</param>
        public void ReFillPlausibilityConfiguration(DataTable messTable = null)
        {
            // The combo source and selection are refreshed only in the DiffDPFromMessung mode and
            // only when a table is passed. In every other case the combo is left unchanged.
            if (CommonPlausibilityFunctions.DiffDPFromMessung && messTable != null)
            {
                combox_difftodp.DataTableSource = (Data.TB_MESSUNGDataTable)messTable;
                combox_difftodp.DisplayMember = "MESS_KTEXT";
                combox_difftodp.ValueMember = "MESS_ID";
                combox_difftodp.SelectedValue = this.tmpConfiguration.MaxDiffDPPlausi.IDtoCompare;
            }

                                               
            // Converting NaN to decimal throws, so a NaN limit leaves Value as it was and only
            // shows "0". For example, a limit of 12.5 sets Value to 12.5 and the text to its
            // culture-formatted string.
            if (!double.IsNaN(this.tmpConfiguration.UpperLimitPlausi.Limit.Limit))
            {
                this.num_upperlimit.Value = (decimal)this.tmpConfiguration.UpperLimitPlausi.Limit.Limit;
                this.num_upperlimit.TextBoxFieldText = this.num_upperlimit.Value.ToString();
            }
            else
            {
                this.num_upperlimit.TextBoxFieldText = "0";
            }
            this.cb_chkUpperLimit_active.Checked = this.tmpConfiguration.UpperLimitPlausi.Limit.IsActive;

            if (!double.IsNaN(this.tmpConfiguration.LowerLimitPlausi.Limit.Limit))
            {
                this.num_lowerlimit.Value = (decimal)this.tmpConfiguration.LowerLimitPlausi.Limit.Limit;
                this.num_lowerlimit.TextBoxFieldText = this.num_lowerlimit.Value.ToString();
            }
            else
            {
                this.num_lowerlimit.TextBoxFieldText = "0";
            }


            this.cb_chkLowerLimit_active.Checked = this.tmpConfiguration.LowerLimitPlausi.Limit.IsActive;


            // Casting the double into the numeric's Value; the designer gives this numeric a range
            // of 0 to 100.
            this.num_warninglevel.Value = (decimal)this.tmpConfiguration.WarningLevel.Limit;
            this.cb_warninglevel_active.Checked = this.tmpConfiguration.WarningLevel.IsActive;

            // Setting Checked fires the CheckedChanged handlers. With SingleDiff and both the DP
            // and year checks active, DP is checked first and clears the other two. Then year is
            // checked and clears DP, so the last active check in this order wins. Through the
            // bindings, the cleared flags are also written to the configuration.
            this.cb_chkDiffToDp_active.Checked = this.tmpConfiguration.MaxDiffDPPlausi.IsActive;
            this.cb_chkDiffToPrevMonth_active.Checked = this.tmpConfiguration.MaxDiffLastPeriodPlausi.IsActive;
            this.cb_DiffToPrevYear_active.Checked = this.tmpConfiguration.MaxDiffLastYearPlausi.IsActive;

            // Each difference control gets its absolute and relative values and which of the two
            // is selected.
            this.ctrl_maxdifftodp.numAbsolute.Value = (decimal)this.tmpConfiguration.MaxDiffDPPlausi.AbsLimit.Limit;
            this.ctrl_maxdifftodp.rdbAbsolute.Checked = this.tmpConfiguration.MaxDiffDPPlausi.AbsLimit.IsActive;

            this.ctrl_maxdifftoprevmonth.numAbsolute.Value = (decimal)this.tmpConfiguration.MaxDiffLastPeriodPlausi.AbsLimit.Limit;
            this.ctrl_maxdifftoprevmonth.rdbAbsolute.Checked = this.tmpConfiguration.MaxDiffLastPeriodPlausi.AbsLimit.IsActive;

            this.ctrl_maxdifftoprevyear.numAbsolute.Value = (decimal)this.tmpConfiguration.MaxDiffLastYearPlausi.AbsLimit.Limit;
            this.ctrl_maxdifftoprevyear.rdbAbsolute.Checked = this.tmpConfiguration.MaxDiffLastYearPlausi.AbsLimit.IsActive;

            this.ctrl_maxdifftodp.numRelative.Value = (decimal)this.tmpConfiguration.MaxDiffDPPlausi.RelLimit.Limit;
            this.ctrl_maxdifftodp.rdbRelative.Checked = this.tmpConfiguration.MaxDiffDPPlausi.RelLimit.IsActive;

            this.ctrl_maxdifftoprevmonth.numRelative.Value = (decimal)this.tmpConfiguration.MaxDiffLastPeriodPlausi.RelLimit.Limit;
            this.ctrl_maxdifftoprevmonth.rdbRelative.Checked = this.tmpConfiguration.MaxDiffLastPeriodPlausi.RelLimit.IsActive;

            this.ctrl_maxdifftoprevyear.numRelative.Value = (decimal)this.tmpConfiguration.MaxDiffLastYearPlausi.RelLimit.Limit;
            this.ctrl_maxdifftoprevyear.rdbRelative.Checked = this.tmpConfiguration.MaxDiffLastYearPlausi.RelLimit.IsActive;

            // Reapplies the disabled state after values were written into the controls.
            SetToReadonly();
        }

        private void AddActiveValueBinding(System.Windows.Forms.Control ctrl_active, System.Windows.Forms.Control ctrl_value,
            object obj)
        {
            AddActiveBinding(ctrl_active, obj);
            // Formatting is off, so the raw Text string is exchanged with the numeric Limit
            // property.
            ctrl_value.DataBindings.Add("Text", obj, "Limit", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        private void AddActiveBinding(System.Windows.Forms.Control ctrl_active, object obj)
        {
            ctrl_active.DataBindings.Add("Checked", obj, "IsActive", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        private void cb_chkDiffToDp_active_CheckedChanged(object sender, System.EventArgs e)
        {
            // Acts only when the box is turned on. Unchecking does nothing, so all three may be
            // off. The forced unchecks re-enter the sibling handlers, which stop at their Checked
            // test, so there is no loop.
            if (cb_chkDiffToDp_active.Checked && this.SingleDiff)
            {
                this.cb_chkDiffToPrevMonth_active.Checked = false;
                this.cb_DiffToPrevYear_active.Checked = false;
            }
        }

        private void cb_chkDiffToPrevMonth_active_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cb_chkDiffToPrevMonth_active.Checked && this.SingleDiff)
            {
                this.cb_chkDiffToDp_active.Checked = false;
                this.cb_DiffToPrevYear_active.Checked = false;
            }
        }

        private void cb_DiffToPrevYear_active_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same rule for the previous-year check: turning it on clears the DP and
            // previous-period checks.
            if (cb_DiffToPrevYear_active.Checked && SingleDiff)
            {
                this.cb_chkDiffToDp_active.Checked = false;
                this.cb_chkDiffToPrevMonth_active.Checked = false;
            }
        }
    }
}
