/*
 * Shows the values of an enum in a drop-down list and binds the chosen value to a named property
 * of another object.
 */
using System;
using System.Windows.Forms;


using PrireNex.Translations;
using PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls;



namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class TypeOptionsDropDownCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        /// <summary>
        /// Enum.GetValues throws for a type that is not an enum. For StringAlignment the list holds
        /// Near, Center and Far.
        /// </summary>
        public void Init(Type TypeToDisplay)
        {

            Array TypeOptions = Enum.GetValues(TypeToDisplay);

            combox_shape.DataSource = TypeOptions;
           
           
        }
        public TypeOptionsDropDownCtrl()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            

        }


        public void FillBindings(object para, string PropertyName)
        {

            // Call Init first so the bound value is among the list's items.
            combox_shape.DataBindings.Add("SelectedItem", para, PropertyName);
            


        }


    }
    
}
