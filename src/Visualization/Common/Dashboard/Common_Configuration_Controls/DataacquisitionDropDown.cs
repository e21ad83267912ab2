/*
 * Ties a datapoint drop-down and a show-unit check box to one binding parameter: the check box
 * binds to a named property, the inner selector gets the measurement table, and each chosen
 * datapoint's MESS_ID is copied into the parameter's ID.
 */
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;
using System.Windows.Forms;
using System.Data;

using PrireNex.Visualization.Dashboard.Common;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class DataacquisitionDropDown : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {

        public DatapointBindingParameter TempParameter;
        public DataacquisitionDropDown()
        {
            InitializeComponent();         
        }

        
        public void FillBindings(object para,  
            string PropertyName_ShowUnit, 
            DataTable MessTable , 
            bool IsTimeframe = true)
        {
            // The cast throws if para is not a DatapointBindingParameter; the reference is kept so
            // the change handler can write the ID.
            TempParameter = (DatapointBindingParameter)para; 

            // OnPropertyChanged writes each tick into para at once rather than on validation.
            cbox_showunit.DataBindings.Add("Checked",
           para, PropertyName_ShowUnit, false, DataSourceUpdateMode.OnPropertyChanged);

            ctrl_datapointselector.FillBindings(para, "", MessTable);
            // Subscribed after TempParameter is assigned, so the handler writes into the current
            // parameter.
            ctrl_datapointselector.ev_DatapointChanged += ctrl_datapointselector_ev_DatapointChanged;

        }

        void ctrl_datapointselector_ev_DatapointChanged(Data.TB_MESSUNGRow row)
        {
            TempParameter.ID = row.MESS_ID;
        }
      

        /// <summary>
        /// With ShowUnit false the check box is hidden, yet it is still bound to the "ShowUnit"
        /// property.
        /// </summary>
        public void FillBindings(object para, DataTable MessTable, bool IsTimeframe = true, bool ShowUnit = true)
        {
            cbox_showunit.Visible = ShowUnit;
            FillBindings(para, "ShowUnit", MessTable, IsTimeframe);            
        }
    }
}
