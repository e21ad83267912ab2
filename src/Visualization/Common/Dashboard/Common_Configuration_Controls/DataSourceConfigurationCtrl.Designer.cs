namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class DataSourceConfigurationCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(DataSourceConfigurationCtrl), null);
            this.combox_items = new PrireNex.Gui.UserObjects.StandardComboBoxEditingControl();
            this.SuspendLayout();
            // 
            // combox_items
            // 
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
            // DataSourceConfigurationCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.combox_items);
            this.MinimumSize = new System.Drawing.Size(110, 21);
            this.Name = "DataSourceConfigurationCtrl";
            this.ResumeLayout(false);
        }

        private PrireNex.Gui.UserObjects.StandardComboBoxEditingControl combox_items;
    }
}
