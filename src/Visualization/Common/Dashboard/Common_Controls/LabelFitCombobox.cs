/*
 * Shows a drop-down list of label fit styles from LabelFitList and ties the selected item's ID to
 * a property of an object the caller supplies. FindDateFormat looks up an entry's text in the same
 * list.
 */
using System.Windows.Forms;
using PrireNex;
using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;
using DevComponents.DotNetBar;
using PrireNex.Dashboard.Controls.Configuration;
using PrireNex.Dashboard;
using PrireNex.Visualization.Dashboard.Common;
using PrireNex.Translations.DotNetResources;

namespace PrireNex.Visualization.Common.Dashboard.Common_Controls
{
    public partial class LabelFitCombobox : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {

        #region con
        public LabelFitCombobox()
        {
            this.InitializeComponent();
            this.combox_datestrings.DataSource = this.LabelFitList.ItemList;
            this.combox_datestrings.DisplayMember = "FitFormat";
            // Each item shows its FitFormat, and SelectedValue becomes its ID, which is what
            // FillBindings binds.
            this.combox_datestrings.ValueMember = "ID";            
        }
        #endregion
        #region fill ui m

        public void FillBindings(object para, string propertyname)
        {
            // OnPropertyChanged writes the chosen ID to para as soon as the selection changes.
            this.combox_datestrings.DataBindings.Add("SelectedValue", para, propertyname, false, DataSourceUpdateMode.OnPropertyChanged);
        }



        #endregion

        public string FindDateFormat(LabelFitStyleCls.LabelFitList id)
        {
            // Forwards to the list that fills the combo box, so the lookup uses the same entries
            // as the drop-down.
            return this.LabelFitList.FindDateFormat(id);
        }
       
    }
}
