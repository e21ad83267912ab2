/*
 * Offers a drop-down with two data source choices, Kernel and Database, each wrapped with
 * localized display text. The caller ties the choice to one of its own properties with
 * FillBindings, and can read the wrapper back with GetSelectedItem.
 */
using PrireNex.Translations.DotNetResources;
using PrireNex.Visualization.DataCollector;
using System;
using System.Windows.Forms;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class DataSourceConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        /// <summary>
        /// The order of this array sets the list order, so Kernel comes first.
        /// </summary>
        private DataSourceWrapper[] _ListofAcquisitionTypes = { new DataSourceWrapper(Visualization.DataCollector.PrireNexBaseDataCollector.DataSourceType.Kernel), 
                                                                new DataSourceWrapper(Visualization.DataCollector.PrireNexBaseDataCollector.DataSourceType.Database) };

        public DataSourceConfigurationCtrl()
        {
            InitializeComponent();
            // DisplayMember and ValueMember are set after DataSource. They replace the designer's
            // "Text". With ValueMember "DisplayType", SelectedValue is a DataSourceType enum
            // value.
            this.combox_items.DataSource = _ListofAcquisitionTypes;
            combox_items.DisplayMember = "DisplayText";
            combox_items.ValueMember = "DisplayType";
        }

        public void FillBindings(object para, string PropertyName_SourceType)
        {
            // The bound property must hold a DataSourceType. OnPropertyChanged writes each new
            // selection back to para at once. Adding a second "SelectedValue" binding fails, so
            // call this once per instance.
            this.combox_items.DataBindings.Add("SelectedValue", para, PropertyName_SourceType, false, DataSourceUpdateMode.OnPropertyChanged);
        }

        public DataSourceWrapper GetSelectedItem()
        {
            // Returns null when nothing is selected.
            return (DataSourceWrapper)combox_items.SelectedItem;
        }
    }


    public class DataSourceWrapper
    {
        public string DisplayText { get; set; }
        public PrireNexBaseDataCollector.DataSourceType DisplayType { get; set; }

        public DataSourceWrapper(PrireNexBaseDataCollector.DataSourceType Type)
        {
            DisplayType = Type;
            // Kernel shows as Online. Every other type, here Database, shows as Historic.
            if (Type == Visualization.DataCollector.PrireNexBaseDataCollector.DataSourceType.Kernel)
            {
                DisplayText = PrireNexBaseResource.Online;
            }
            else
            {
                DisplayText = PrireNexBaseResource.Historic;
            }
        }

    }
}
