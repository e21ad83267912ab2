namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class DatapointDropDownSelectorCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(DatapointDropDownSelectorCtrl), null);
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_datapoint = new PrireNex.Gui.UserObjects.StandardLabel();
            this.standardTablePanel3 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_unit_value = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_id_value = new PrireNex.Gui.UserObjects.StandardLabel();
            this.standardLabel3 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_cycle_value = new PrireNex.Gui.UserObjects.StandardLabel();
            this.standardLabel1 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_unit = new PrireNex.Gui.UserObjects.StandardLabel();
            this.combox_datapointselector = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.standardTablePanel1.SuspendLayout();
            this.standardTablePanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.lbl_datapoint, 0, 0);
            this.standardTablePanel1.Controls.Add(this.standardTablePanel3, 1, 1);
            this.standardTablePanel1.Controls.Add(this.combox_datapointselector, 1, 0);
            this.standardTablePanel1.Name = "standardTablePanel1";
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
            this.standardTablePanel3.Controls.Add(this.lbl_unit_value, 3, 0);
            this.standardTablePanel3.Controls.Add(this.lbl_id_value, 5, 0);
            this.standardTablePanel3.Controls.Add(this.standardLabel3, 4, 0);
            this.standardTablePanel3.Controls.Add(this.lbl_cycle_value, 1, 0);
            this.standardTablePanel3.Controls.Add(this.standardLabel1, 0, 0);
            this.standardTablePanel3.Controls.Add(this.lbl_unit, 2, 0);
            this.standardTablePanel3.Name = "standardTablePanel3";
            // 
            // lbl_unit_value
            // 
            resources.ApplyResources(this.lbl_unit_value, "lbl_unit_value");
            this.lbl_unit_value.BackColor = System.Drawing.Color.Transparent;
            this.lbl_unit_value.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_unit_value.Name = "lbl_unit_value";
            this.lbl_unit_value.UseStandardForeColor = false;
            // 
            // lbl_id_value
            // 
            resources.ApplyResources(this.lbl_id_value, "lbl_id_value");
            this.lbl_id_value.BackColor = System.Drawing.Color.Transparent;
            this.lbl_id_value.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_id_value.Name = "lbl_id_value";
            this.lbl_id_value.UseStandardForeColor = false;
            // 
            // standardLabel3
            // 
            resources.ApplyResources(this.standardLabel3, "standardLabel3");
            this.standardLabel3.BackColor = System.Drawing.Color.Transparent;
            this.standardLabel3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.standardLabel3.Name = "standardLabel3";
            this.standardLabel3.UseStandardForeColor = false;
            // 
            // lbl_cycle_value
            // 
            resources.ApplyResources(this.lbl_cycle_value, "lbl_cycle_value");
            this.lbl_cycle_value.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cycle_value.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cycle_value.Name = "lbl_cycle_value";
            this.lbl_cycle_value.UseStandardForeColor = false;
            // 
            // standardLabel1
            // 
            resources.ApplyResources(this.standardLabel1, "standardLabel1");
            this.standardLabel1.BackColor = System.Drawing.Color.Transparent;
            this.standardLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.standardLabel1.Name = "standardLabel1";
            this.standardLabel1.UseStandardForeColor = false;
            // 
            // lbl_unit
            // 
            this.lbl_unit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_unit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_unit, "lbl_unit");
            this.lbl_unit.Name = "lbl_unit";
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
            // DatapointDropDownSelectorCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "DatapointDropDownSelectorCtrl";
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.standardTablePanel3.ResumeLayout(false);
            this.standardTablePanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_datapoint;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel3;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_id_value;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel3;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_cycle_value;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel1;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_unit_value;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_unit;
        public PrireNex.Gui.UserObjects.StandardComboBox combox_datapointselector;
    }
}
