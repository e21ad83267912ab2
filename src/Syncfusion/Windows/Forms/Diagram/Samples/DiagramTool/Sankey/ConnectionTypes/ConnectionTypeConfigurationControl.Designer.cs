namespace Syncfusion.Windows.Forms.Diagram.Samples.DiagramTool.Sankey.ConnectionTypes
{
    partial class ConnectionTypeConfigurationControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_name;
        private PrireNex.Gui.UserObjects.StandardTextBox tb_description;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_description;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_color;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_unit;
        private PrireNex.Gui.UserObjects.StandardTextBox tb_name;
        private PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common colsel_flowcolor;
        private PrireNex.Gui.UserObjects.StandardComboBoxEditingControl combox_unit;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(ConnectionTypeConfigurationControl));
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.tb_description = new PrireNex.Gui.UserObjects.StandardTextBox();
            this.lbl_name = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_description = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_color = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_unit = new PrireNex.Gui.UserObjects.StandardLabel();
            this.tb_name = new PrireNex.Gui.UserObjects.StandardTextBox();
            this.colsel_flowcolor = new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common();
            this.combox_unit = new PrireNex.Gui.UserObjects.StandardComboBoxEditingControl();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.tb_description, 1, 1);
            this.standardTablePanel1.Controls.Add(this.lbl_name, 0, 0);
            this.standardTablePanel1.Controls.Add(this.lbl_description, 0, 1);
            this.standardTablePanel1.Controls.Add(this.lbl_color, 0, 2);
            this.standardTablePanel1.Controls.Add(this.lbl_unit, 0, 3);
            this.standardTablePanel1.Controls.Add(this.tb_name, 1, 0);
            this.standardTablePanel1.Controls.Add(this.colsel_flowcolor, 1, 2);
            this.standardTablePanel1.Controls.Add(this.combox_unit, 1, 3);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // tb_description
            // 
            resources.ApplyResources(this.tb_description, "tb_description");
            this.tb_description.Border.Class = "TextBoxBorder";
            this.tb_description.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_description.Name = "tb_description";
            // 
            // lbl_name
            // 
            resources.ApplyResources(this.lbl_name, "lbl_name");
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name.Name = "lbl_name";
            // 
            // lbl_description
            // 
            resources.ApplyResources(this.lbl_description, "lbl_description");
            this.lbl_description.BackColor = System.Drawing.Color.Transparent;
            this.lbl_description.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_description.Name = "lbl_description";
            // 
            // lbl_color
            // 
            resources.ApplyResources(this.lbl_color, "lbl_color");
            this.lbl_color.BackColor = System.Drawing.Color.Transparent;
            this.lbl_color.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_color.Name = "lbl_color";
            // 
            // lbl_unit
            // 
            resources.ApplyResources(this.lbl_unit, "lbl_unit");
            this.lbl_unit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_unit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_unit.Name = "lbl_unit";
            // 
            // tb_name
            // 
            resources.ApplyResources(this.tb_name, "tb_name");
            this.tb_name.Border.Class = "TextBoxBorder";
            this.tb_name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_name.Name = "tb_name";
            // 
            // colsel_flowcolor
            // 
            resources.ApplyResources(this.colsel_flowcolor, "colsel_flowcolor");
            this.colsel_flowcolor.BackColor = System.Drawing.Color.Transparent;
            this.colsel_flowcolor.Name = "colsel_flowcolor";
            this.colsel_flowcolor.SelectedColor = System.Drawing.Color.WhiteSmoke;
            // 
            // combox_unit
            // 
            this.combox_unit.DisplayMember = "Text";
            resources.ApplyResources(this.combox_unit, "combox_unit");
            this.combox_unit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_unit.FormattingEnabled = true;
            this.combox_unit.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.combox_unit.Name = "combox_unit";
            // 
            // ConnectionTypeConfigurationControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "ConnectionTypeConfigurationControl";
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
