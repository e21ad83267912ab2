namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class DatapointFormSelectorCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(DatapointFormSelectorCtrl), null);
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_datasource = new PrireNex.Gui.UserObjects.StandardLabel();
            this.ctrl_datasource = new DataSourceConfigurationCtrl();
            this.lbl_datapoint = new PrireNex.Gui.UserObjects.StandardLabel();
            this.standardTablePanel3 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_cycle_value = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_id_value = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_id = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_cycle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_unit = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_unit_value = new PrireNex.Gui.UserObjects.StandardLabel();
            this.combox_datapointselector = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.separatorLine1 = new PrireNex.Gui.UserObjects.SeparatorLine();
            this.ctrl_refreshcycle = new RefreshCycleWithTimeshiftConfigurationCtrl();
            this.standardTablePanel1.SuspendLayout();
            this.standardTablePanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.lbl_datasource, 0, 0);
            this.standardTablePanel1.Controls.Add(this.ctrl_datasource, 1, 0);
            this.standardTablePanel1.Controls.Add(this.lbl_datapoint, 0, 1);
            this.standardTablePanel1.Controls.Add(this.standardTablePanel3, 1, 2);
            this.standardTablePanel1.Controls.Add(this.combox_datapointselector, 1, 1);
            this.standardTablePanel1.Controls.Add(this.separatorLine1, 1, 3);
            this.standardTablePanel1.Controls.Add(this.ctrl_refreshcycle, 1, 4);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // lbl_datasource
            // 
            resources.ApplyResources(this.lbl_datasource, "lbl_datasource");
            this.lbl_datasource.BackColor = System.Drawing.Color.Transparent;
            this.lbl_datasource.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_datasource.Name = "lbl_datasource";
            // 
            // ctrl_datasource
            // 
            resources.ApplyResources(this.ctrl_datasource, "ctrl_datasource");
            this.ctrl_datasource.MinimumSize = new System.Drawing.Size(203, 21);
            this.ctrl_datasource.Name = "ctrl_datasource";
            // 
            // lbl_datapoint
            // 
            resources.ApplyResources(this.lbl_datapoint, "lbl_datapoint");
            this.lbl_datapoint.BackColor = System.Drawing.Color.Transparent;
            this.lbl_datapoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_datapoint.Name = "lbl_datapoint";
            // 
            // standardTablePanel3
            // 
            resources.ApplyResources(this.standardTablePanel3, "standardTablePanel3");
            this.standardTablePanel3.Controls.Add(this.lbl_cycle_value, 1, 0);
            this.standardTablePanel3.Controls.Add(this.lbl_id_value, 5, 0);
            this.standardTablePanel3.Controls.Add(this.lbl_id, 4, 0);
            this.standardTablePanel3.Controls.Add(this.lbl_cycle, 0, 0);
            this.standardTablePanel3.Controls.Add(this.lbl_unit, 2, 0);
            this.standardTablePanel3.Controls.Add(this.lbl_unit_value, 3, 0);
            this.standardTablePanel3.Name = "standardTablePanel3";
            // 
            // lbl_cycle_value
            // 
            resources.ApplyResources(this.lbl_cycle_value, "lbl_cycle_value");
            this.lbl_cycle_value.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cycle_value.BackgroundStyle.BorderBottomWidth = 1;
            this.lbl_cycle_value.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ButtonShadow;
            this.lbl_cycle_value.BackgroundStyle.BorderLeftWidth = 1;
            this.lbl_cycle_value.BackgroundStyle.BorderRightWidth = 1;
            this.lbl_cycle_value.BackgroundStyle.BorderTopWidth = 1;
            this.lbl_cycle_value.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cycle_value.Name = "lbl_cycle_value";
            this.lbl_cycle_value.UseStandardForeColor = false;
            // 
            // lbl_id_value
            // 
            resources.ApplyResources(this.lbl_id_value, "lbl_id_value");
            this.lbl_id_value.BackColor = System.Drawing.Color.Transparent;
            this.lbl_id_value.BackgroundStyle.BorderBottomWidth = 1;
            this.lbl_id_value.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_id_value.BackgroundStyle.BorderLeftWidth = 1;
            this.lbl_id_value.BackgroundStyle.BorderRightWidth = 1;
            this.lbl_id_value.BackgroundStyle.BorderTopWidth = 1;
            this.lbl_id_value.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_id_value.Name = "lbl_id_value";
            this.lbl_id_value.UseStandardForeColor = false;
            this.lbl_id_value.Validating += new System.ComponentModel.CancelEventHandler(this.lbl_id_value_Validating);
            // 
            // lbl_id
            // 
            resources.ApplyResources(this.lbl_id, "lbl_id");
            this.lbl_id.BackColor = System.Drawing.Color.Transparent;
            this.lbl_id.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_id.Name = "lbl_id";
            this.lbl_id.UseStandardForeColor = false;
            // 
            // lbl_cycle
            // 
            resources.ApplyResources(this.lbl_cycle, "lbl_cycle");
            this.lbl_cycle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cycle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cycle.Name = "lbl_cycle";
            this.lbl_cycle.UseStandardForeColor = false;
            // 
            // lbl_unit
            // 
            this.lbl_unit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_unit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_unit, "lbl_unit");
            this.lbl_unit.Name = "lbl_unit";
            // 
            // lbl_unit_value
            // 
            this.lbl_unit_value.BackColor = System.Drawing.Color.Transparent;
            this.lbl_unit_value.BackgroundStyle.BorderBottomWidth = 1;
            this.lbl_unit_value.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_unit_value.BackgroundStyle.BorderLeftWidth = 1;
            this.lbl_unit_value.BackgroundStyle.BorderRightWidth = 1;
            this.lbl_unit_value.BackgroundStyle.BorderTopWidth = 1;
            this.lbl_unit_value.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_unit_value, "lbl_unit_value");
            this.lbl_unit_value.Name = "lbl_unit_value";
            // 
            // combox_datapointselector
            // 
            this.combox_datapointselector.DisplayMember = "Text";
            resources.ApplyResources(this.combox_datapointselector, "combox_datapointselector");
            this.combox_datapointselector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_datapointselector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_datapointselector.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.combox_datapointselector.FormattingEnabled = true;
            this.combox_datapointselector.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.combox_datapointselector.IntegralHeight = false;
            this.combox_datapointselector.Name = "combox_datapointselector";
            // 
            // separatorLine1
            // 
            resources.ApplyResources(this.separatorLine1, "separatorLine1");
            this.separatorLine1.IsInitializedByDesigner = true;
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.TabStop = false;
            // 
            // ctrl_refreshcycle
            // 
            resources.ApplyResources(this.ctrl_refreshcycle, "ctrl_refreshcycle");
            this.ctrl_refreshcycle.Name = "ctrl_refreshcycle";
            // 
            // DatapointFormSelectorCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "DatapointFormSelectorCtrl";
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.standardTablePanel3.ResumeLayout(false);
            this.standardTablePanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel3;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_id_value;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_id;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_cycle;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_unit;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_unit_value;
        private DataSourceConfigurationCtrl ctrl_datasource;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_datapoint;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_datasource;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_cycle_value;
        public PrireNex.Gui.UserObjects.StandardComboBox combox_datapointselector;
        private PrireNex.Gui.UserObjects.SeparatorLine separatorLine1;
        private RefreshCycleWithTimeshiftConfigurationCtrl ctrl_refreshcycle;
    }
}
