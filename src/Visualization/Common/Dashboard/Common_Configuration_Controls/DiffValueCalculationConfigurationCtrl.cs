/*
 * Displays and edits settings of a VizualizationDiffSymbol. FillBindings is the entry point: it
 * binds the warning level and timestamp checkbox two-way, lets the validation-type control bind
 * itself, then subscribes to the symbol's refresh event and runs the handler once. Each refresh
 * re-runs ReLayout and copies the computed absolute and relative values and the reference
 * datapoint details into labels. ReLayout shows exactly one of the absolute or relative rows, and
 * shows the reference datapoint row only for the diffToDesired validation type.
 */
using System.Windows.Forms;
using PrireNex.AddIns.Visualization;
using PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class DiffValueCalculationConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        #region Internal Member
        /// <summary>
        /// Set only by FillBindings, which subscribes obj_evAfterDPConfigurationRefresh to its
        /// event. ReLayout and that handler read it, so bindings must be filled before either runs.
        /// </summary>
        private VizualizationDiffSymbol obj;
        #endregion

        #region Construction

        public DiffValueCalculationConfigurationCtrl()
        {
            InitializeComponent();
        }
        #endregion

        #region Function - Layout

        public void ReLayout()
        {
            // obj is null until FillBindings has run, so calling ReLayout earlier fails here.
            if (obj.IsAbsoluteValueCheck())
            {
                ShowAbsolutValue(true);
                ShowRelativeValue(false);
            }
            else
            {
                ShowAbsolutValue(false);
                ShowRelativeValue(true);
            }

            // Needs a selected item of the wrapper type in the validation-type combo; a null
            // selection would throw when DisplayType is read.
            if (((ValidationTypeTransformer.ValidationTypeWrapper)ctrl_validationtype.combox_items.SelectedItem).DisplayType == ValidationTypeTransformer.ValidationType.diffToDesired)
            {
                ShowReferenceDP(true);
            }
            else
            {
                ShowReferenceDP(false);
            }
        }
        #endregion

        #region Function - DataBindings

        /// <summary>
        /// <para>propertynames are needed to recognize and update changes of property values during runtime</para>
        /// </summary>
        /// <param name="para"></param>
        public void FillBindings(object para, string PropertyName_ShowWarningLevel, string PropertyName_ShowValidationType, string PropertyName_AbsValue, string PropertyName_RelValue, string PropertyName_EqualTimeStamps)
        {
            // The parameter is typed object but must be a VizualizationDiffSymbol, or this cast
            // throws.
            obj = (VizualizationDiffSymbol)para;

            // OnPropertyChanged writes each edit back to the source at once, not only when focus
            // leaves the control.
            numedit_warninglevel.DataBindings.Add("Value", para, PropertyName_ShowWarningLevel, false, DataSourceUpdateMode.OnPropertyChanged);

            // Must run before the call below, because ReLayout reads this control's combo
            // selection.
            ctrl_validationtype.FillBindings(para, PropertyName_ShowValidationType, true);
            cb_equal_timestamp.DataBindings.Add("Checked", para, PropertyName_EqualTimeStamps, false, DataSourceUpdateMode.OnPropertyChanged);

            obj.evAfterDPConfigurationRefresh += obj_evAfterDPConfigurationRefresh;
            // Called once by hand so the labels and row visibility are filled now, not only after
            // the first refresh event.
            obj_evAfterDPConfigurationRefresh();
        }

        public void obj_evAfterDPConfigurationRefresh()
        {
            ReLayout();
            lbl_calc_abs_value.Text = obj.AbsValue.ToString();
            lbl_calc_rel_value.Text = obj.RelValue.ToString();
            // An ID of -1 is treated like a missing reference and shows the placeholders.
            if (obj.ReferenceDatapoint != null && obj.ReferenceDatapoint.DatapointID != -1)
            {
                lbl_ref_dp_name.Text = obj.ReferenceDatapoint.DatapointName.ToString();
                lbl_ref_dp_id.Text = obj.ReferenceDatapoint.DatapointID.ToString();
                lbl_ref_dp_cycle.Text = obj.ReferenceDatapoint.CycleTime.ToString();
            }
            else
            {
                ResetReferenceDatapointEntrys();
            }
        }

        private void ResetReferenceDatapointEntrys()
        {
            lbl_ref_dp_name.Text = "(none)";
            lbl_ref_dp_id.Text = "-";
            lbl_ref_dp_cycle.Text = "-";
        }

        /// <summary>
        /// <para>performs the databindings with default propertynames, for backwards compatibility</para>
        /// </summary>
        /// <param name="para"></param>
        public void FillBindings(object para)
        {
            FillBindings(para, "WarningLevel", "ValidationType", "AbsValue", "RelValue", "CheckEqualTimeStamps");
        }

        #endregion

        #region Function - feature-visibility

        public void ShowWarningLevel(bool show)
        {
            ShowTableline(lbl_warninglevel, numedit_warninglevel, show);
        }

        private void ShowAbsolutValue(bool show)
        {
            ShowTableline(lbl_calc_abs_text, lbl_calc_abs_value, show);
        }

        private void ShowRelativeValue(bool show)
        {
            ShowTableline(lbl_calc_rel_text, lbl_calc_rel_value, show);
        }

        private void ShowReferenceDP(bool show)
        {
            ShowTableline(lbl_refdatapoint, tabpnl_ref_dp, show);
        }

        /// <summary>
        /// The row is taken from ctrl1 alone, so ctrl2 is expected to sit in the same row. If ctrl1
        /// is not in the table panel, GetRow returns -1 and nothing changes. Example:
        /// ShowAbsolutValue(false) finds lbl_calc_abs_text in row 2 and sets that row to an
        /// absolute height of 0. Showing the row switches it back to AutoSize, which ignores the
        /// stored height of 0.
        /// </summary>
        private void ShowTableline(Control ctrl1, Control ctrl2, bool show)
        {
            int row = tabpanel_validation.GetRow(ctrl1);
            if (row < 0)
            {
                return;
            }
            if (!show)
            {
                tabpanel_validation.RowStyles[row].SizeType = System.Windows.Forms.SizeType.Absolute;
                tabpanel_validation.RowStyles[row].Height = 0;
                ctrl1.Visible = false;
                ctrl2.Visible = false;
            }
            else
            {
                tabpanel_validation.RowStyles[row].SizeType = System.Windows.Forms.SizeType.AutoSize;
                ctrl1.Visible = true;
                ctrl2.Visible = true;
            }
        }


        #endregion


    }
}
