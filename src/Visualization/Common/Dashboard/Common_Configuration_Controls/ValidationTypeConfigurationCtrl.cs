using System;
using System.ComponentModel;
using System.Windows.Forms;
using PrireNex.Translations.DotNetResources;
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;
using PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    /// <summary>
    /// Zeigt das Control zur Auswahl des Validierungstyp
    /// </summary>
    public class ValidationTypeConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        private IContainer components;
        /// <summary>
        /// Auswahl des Validierugn
        /// </summary>
        public PrireNex.Gui.UserObjects.StandardComboBoxEditingControl combox_items;

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationTypeConfigurationCtrl" /> class.
        /// </summary>
        public ValidationTypeConfigurationCtrl()
        {
            InitializeComponent();

            // DataSource is set after InitializeComponent, so the DisplayMember "Text" set there
            // is replaced by the two lines below. Both names must match properties of
            // ValidationTypeWrapper.
            combox_items.DataSource = ValidationTypeTransformer.GetValidationTypeWrapperList();
            combox_items.DisplayMember = "DisplayText";
            combox_items.ValueMember = "DisplayType";
        } // ValidationTypeConfigurationCtrl()

        /// <summary>
        /// Befüllt die Bindings.
        /// </summary>
        /// <param name="para">The para.</param>
        /// <param name="PropertyName_SourceType">Name of the property name source typ.</param>
        /// <param name="ValidateOnPropertyChange">if set to <c>true</c> [validate on property change].</param>
        public void FillBindings(object para, string PropertyName_SourceType, Boolean ValidateOnPropertyChange = false)
        {
            // By default the selection is written back to para only when the combo box validates.
            // With ValidateOnPropertyChange, every selection change reaches para at once.
            if (!ValidateOnPropertyChange)
            {
                // A second call throws, because SelectedValue can be bound only once per control.
                // The binding relies on ValueMember already being set.
                combox_items.DataBindings.Add("SelectedValue", para, PropertyName_SourceType);

                return;
            } // if

            combox_items.DataBindings.Add("SelectedValue", para, PropertyName_SourceType, false, DataSourceUpdateMode.OnPropertyChanged);
        } // FillBindings()

        /// <summary>
        /// Gets the selected item.
        /// </summary>
        /// <returns></returns>
        public PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.ValidationTypeTransformer.ValidationTypeWrapper GetSelectedItem()
        {
            // Null when nothing is selected.
            return (ValidationTypeTransformer.ValidationTypeWrapper) combox_items.SelectedItem;
        } // GetSelectedItem()

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, hence the null check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new PrireNexResourceManager(typeof(ValidationTypeConfigurationCtrl), null);
            this.combox_items = new PrireNex.Gui.UserObjects.StandardComboBoxEditingControl();
            this.SuspendLayout();
            this.combox_items.DisplayMember = "Text";
            resources.ApplyResources(this.combox_items, "combox_items");
            this.combox_items.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_items.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_items.FormattingEnabled = true;
            this.combox_items.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.combox_items.MinimumSize = new System.Drawing.Size(110, 0);
            this.combox_items.Name = "combox_items";
            // 
            // ValidationTypeConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.combox_items);
            this.MinimumSize = new System.Drawing.Size(110, 21);
            this.Name = "ValidationTypeConfigurationCtrl";
            this.ResumeLayout(false);
        }

        #endregion        
    } // ValidationTypeConfigurationCtrl
} // PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
