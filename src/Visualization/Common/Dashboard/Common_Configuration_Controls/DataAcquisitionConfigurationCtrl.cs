/*
 * Hosts a datapoint selector inside a group panel and passes binding setup straight through to it.
 * A caller builds the control, then calls one FillBindings overload with the bound object and the
 * MessTable. Both overloads end in the selector's FillBindings, so this control keeps no binding
 * state of its own.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrireNex.Translations.DotNetResources;
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    /// <summary>
    /// Control für die Kontrolle und das Hinzufügen von Datenpunkten.
    /// </summary>
    public class DataAcquisitionConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        private IContainer components;

        public DataAcquisitionConfigurationCtrl()
        {
            InitializeComponent();
        } // DataAcquisitionConfigurationCtrl()

        /// <summary>
        /// Befüllt die benötigten Bindings.
        /// </summary>
        /// <param name="para">The para.</param>
        /// <param name="PropertyName_ShowUnit">Mit True wird angezeigt, ob die physikalische Einheit beim Datenpunkt anzeigen werden soll.</param>
        public void FillBindings(Object para, String PropertyName_ShowUnit, DataTable MessTable, Boolean IsTimeframe, Boolean IsReadOnly = false)
        {
            // Forwards para, MessTable and both flags unchanged; with the default IsReadOnly the
            // selector stays editable.
            ctrl_datapointselector.FillBindings(para, MessTable, IsTimeframe, IsReadOnly);
        } // FillBindings()

        /// <summary>
        /// Befüllt die benötigten Bindings.
        /// </summary>
        /// <param name="para">The para.</param>
        public void FillBindings(Object para, DataTable MessTable, Boolean IsTimeframe = true, Boolean IsReadOnly = false)
        {
            // Supplies "ShowUnit" as the property name and defaults IsTimeframe to true, whereas
            // the longer overload requires the caller to pass it.
            FillBindings(para, "ShowUnit", MessTable, IsTimeframe, IsReadOnly);
        } // FillBindings()

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here only base.Dispose does real
            // work, and it disposes the child controls held in Controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the group panel with the selector inside it and applies resource-stored
        /// properties to each control. Layout is suspended until all children are added, so it is
        /// computed once.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new PrireNexResourceManager(typeof(DataAcquisitionConfigurationCtrl), null);
            this.gp_data_acquisition = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.ctrl_datapointselector = new PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.DatapointFormSelectorCtrl();
            this.gp_data_acquisition.SuspendLayout();
            this.SuspendLayout();
            // 
            // gp_data_acquisition
            // 
            resources.ApplyResources(this.gp_data_acquisition, "gp_data_acquisition");
            this.gp_data_acquisition.Controls.Add(this.ctrl_datapointselector);
            this.gp_data_acquisition.DrawTitleBox = false;
            this.gp_data_acquisition.Name = "gp_data_acquisition";
            this.gp_data_acquisition.ShowSandclockOnFocus = false;
            // 
            // ctrl_datapointselector
            // 
            resources.ApplyResources(this.ctrl_datapointselector, "ctrl_datapointselector");
            this.ctrl_datapointselector.Name = "ctrl_datapointselector";
            // 
            // DataAcquisitionConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gp_data_acquisition);
            this.Name = "DataAcquisitionConfigurationCtrl";
            this.gp_data_acquisition.ResumeLayout(false);
            this.gp_data_acquisition.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The outer panel and the only direct child of this control.
        /// </summary>
        private PrireNex.Gui.UserObjects.StandardGroupPanel gp_data_acquisition;
        private DatapointFormSelectorCtrl ctrl_datapointselector;
    } // DataAcquisitionConfigurationCtrl
} // PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
