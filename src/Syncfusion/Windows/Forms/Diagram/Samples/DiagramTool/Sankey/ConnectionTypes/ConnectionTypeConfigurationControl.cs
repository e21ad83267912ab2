/*
 * Edits a ConnectionTypeProp through name, description, color and unit fields laid out by
 * InitializeComponent. Init fills the unit list from a units table and copies the prop's values
 * into the fields. SetToObjectRef writes the edited field values back into the given prop.
 */
namespace Syncfusion.Windows.Forms.Diagram.Samples.DiagramTool.Sankey.ConnectionTypes
{
    public partial class ConnectionTypeConfigurationControl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public ConnectionTypeConfigurationControl()
        {
            InitializeComponent();
        }

        public void Init(PrireNex.Data.TB_EINHEITDataTable AllUnitsTable, PrireNex.AddIns.Sankey.ConnectionTypeProp selProp)
        {
            combox_unit.DataTableSource = AllUnitsTable;
            combox_unit.ValueMember = "EINH_ID";
            combox_unit.DisplayMember = "EINH_KTEXT";
            tb_name.Text = selProp.Name;
            tb_description.Text = selProp.Description;
            colsel_flowcolor.SelectedColor = selProp.MyColor;
            // Set last because the unit ID is matched against the EINH_ID value member, which
            // needs the table and member names already in place.
            combox_unit.SelectedValue = selProp.UnitID;
        }

        /// <summary>
        /// Overwrites name, description and color with the fields' current values, including empty
        /// text.
        /// </summary>
        public void SetToObjectRef(ref PrireNex.AddIns.Sankey.ConnectionTypeProp selProp)
        {
            selProp.Name = tb_name.Text;
            selProp.Description = tb_description.Text;
            selProp.MyColor = colsel_flowcolor.SelectedColor;
            // A selected unit's EINH_ID is a decimal. With no unit selected the prop keeps its unit.
            if (combox_unit.SelectedValue != null)
                selProp.UnitID = (decimal)combox_unit.SelectedValue;
        }
    }
}
