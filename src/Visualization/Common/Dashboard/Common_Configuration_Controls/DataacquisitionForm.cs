/*
 * Shows the same datapoint selector as DataAcquisitionConfigurationCtrl, plus a labelled checkbox
 * that edits a boolean on the bound object. FillBindings first binds the checkbox to the named
 * property of para, then hands para, MessTable and IsTimeframe to the selector, always as
 * editable. The layout nests a table panel inside a group panel. The selector sits on the first
 * row, and a second table panel with the label and checkbox sits on the next.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources;
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    /// <summary>
    /// Control für die Kontrolle und das Hinzufügen von Datenpunkten.
    /// </summary>
    public class DataacquisitionForm : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        private IContainer components;

        public DataacquisitionForm()
        {
            InitializeComponent();
        } // DataacquisitionForm()

        /// <summary>
        /// Befüllt die benötigten Bindings.
        /// </summary>
        /// <param name="para">The para.</param>
        /// <param name="PropertyName_ShowUnit">Mit True wird angezeigt, ob die physikalische Einheit beim Datenpunkt anzeigen werden soll.</param>
        public void FillBindings(Object para, String PropertyName_ShowUnit, DataTable MessTable, Boolean IsTimeframe = true)
        {
            // OnPropertyChanged writes to para as soon as the box is toggled, not when the control
            // is validated. A second call would add another binding for Checked, which the binding
            // collection rejects, so call FillBindings only once per instance.
            cbox_showunit.DataBindings.Add("Checked", para, PropertyName_ShowUnit, false, DataSourceUpdateMode.OnPropertyChanged);

            // Read-only is fixed to false here, so this form always leaves the selector editable.
            ctrl_datapointselector.FillBindings(para, MessTable, IsTimeframe, false);
        } // FillBindings()

        /// <summary>
        /// Befüllt die benötigten Bindings.
        /// </summary>
        /// <param name="para">The para.</param>
        public void FillBindings(Object para, DataTable MessTable, Boolean IsTimeframe = true)
        {
            // For example, FillBindings(obj, table) binds Checked to obj.ShowUnit and treats the
            // data as a timeframe.
            FillBindings(para, "ShowUnit", MessTable, IsTimeframe);
        } // FillBindings()

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned, so only base.Dispose runs, and it disposes the nested
            // panels and their children.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout on all three panels and on the control itself while children are added,
        /// then resumes them from the inside out.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new PrireNexResourceManager(typeof(DataacquisitionForm), null);
            this.gp_acquisition = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.ctrl_datapointselector = new PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.DatapointFormSelectorCtrl();
            this.standardTablePanel2 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.cbox_showunit = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.standardLabel1 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.gp_acquisition.SuspendLayout();
            this.standardTablePanel1.SuspendLayout();
            this.standardTablePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gp_acquisition
            // 
            resources.ApplyResources(this.gp_acquisition, "gp_acquisition");
            this.gp_acquisition.Controls.Add(this.standardTablePanel1);
            this.gp_acquisition.DrawTitleBox = false;
            this.gp_acquisition.Name = "gp_acquisition";
            this.gp_acquisition.ShowSandclockOnFocus = false;
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.ctrl_datapointselector, 0, 0);
            this.standardTablePanel1.Controls.Add(this.standardTablePanel2, 0, 1);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // ctrl_datapointselector
            // 
            resources.ApplyResources(this.ctrl_datapointselector, "ctrl_datapointselector");
            this.ctrl_datapointselector.Name = "ctrl_datapointselector";
            // 
            // standardTablePanel2
            // 
            resources.ApplyResources(this.standardTablePanel2, "standardTablePanel2");
            this.standardTablePanel2.Controls.Add(this.cbox_showunit, 2, 0);
            this.standardTablePanel2.Controls.Add(this.standardLabel1, 0, 0);
            this.standardTablePanel2.Name = "standardTablePanel2";
            // 
            // cbox_showunit
            // 
            resources.ApplyResources(this.cbox_showunit, "cbox_showunit");
            // 
            // 
            // 
            this.cbox_showunit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbox_showunit.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            this.cbox_showunit.Name = "cbox_showunit";
            this.cbox_showunit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbox_showunit.TextVisible = false;
            // 
            // standardLabel1
            // 
            resources.ApplyResources(this.standardLabel1, "standardLabel1");
            this.standardLabel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.standardLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.standardLabel1.Name = "standardLabel1";
            // 
            // DataacquisitionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gp_acquisition);
            this.Name = "DataacquisitionForm";
            this.gp_acquisition.ResumeLayout(false);
            this.gp_acquisition.PerformLayout();
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.standardTablePanel2.ResumeLayout(false);
            this.standardTablePanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrireNex.Gui.UserObjects.StandardGroupPanel gp_acquisition;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        private DatapointFormSelectorCtrl ctrl_datapointselector;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel2;
        /// <summary>
        /// Placed in column 2 with its own text hidden, so standardLabel1 in column 0 supplies the
        /// caption.
        /// </summary>
        private StandardCheckBox cbox_showunit;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel1;
    } // DataacquisitionForm
} // PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
