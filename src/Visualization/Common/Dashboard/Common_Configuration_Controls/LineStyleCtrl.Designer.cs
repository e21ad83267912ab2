namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class LineStyleCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(LineStyleCtrl), null);
            this.tblpanel = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_width = new PrireNex.Gui.UserObjects.StandardLabel();
            this.numedit_width = new PrireNex.Gui.UserObjects.StandardNumericEditingControl();
            this.lbl_color = new PrireNex.Gui.UserObjects.StandardLabel();
            this.colorSelector_grid_common1 = new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common();
            this.tblpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_width)).BeginInit();
            this.SuspendLayout();
            // 
            // tblpanel
            // 
            resources.ApplyResources(this.tblpanel, "tblpanel");
            this.tblpanel.Controls.Add(this.lbl_width, 0, 0);
            this.tblpanel.Controls.Add(this.numedit_width, 1, 0);
            this.tblpanel.Controls.Add(this.lbl_color, 2, 0);
            this.tblpanel.Controls.Add(this.colorSelector_grid_common1, 3, 0);
            this.tblpanel.Name = "tblpanel";
            // 
            // lbl_width
            // 
            resources.ApplyResources(this.lbl_width, "lbl_width");
            this.lbl_width.BackColor = System.Drawing.Color.Transparent;
            this.lbl_width.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_width.Name = "lbl_width";
            // 
            // numedit_width
            // 
            resources.ApplyResources(this.numedit_width, "numedit_width");
            this.numedit_width.AutoAdaptDecimalPlaces = false;
            this.numedit_width.EditingControlDataGridView = null;
            this.numedit_width.EditingControlFormattedValue = "0";
            this.numedit_width.EditingControlRowIndex = 0;
            this.numedit_width.EditingControlValueChanged = false;
            this.numedit_width.InterceptArrowKeys = false;
            this.numedit_width.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numedit_width.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numedit_width.Name = "numedit_width";
            this.numedit_width.TextBoxFieldText = "0";
            this.numedit_width.UseMaximalRange = false;
            this.numedit_width.UseStandardSize = false;
            this.numedit_width.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lbl_color
            // 
            resources.ApplyResources(this.lbl_color, "lbl_color");
            this.lbl_color.BackColor = System.Drawing.Color.Transparent;
            this.lbl_color.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_color.Name = "lbl_color";
            // 
            // colorSelector_grid_common1
            // 
            resources.ApplyResources(this.colorSelector_grid_common1, "colorSelector_grid_common1");
            this.colorSelector_grid_common1.BackColor = System.Drawing.Color.Transparent;
            this.colorSelector_grid_common1.Name = "colorSelector_grid_common1";
            this.colorSelector_grid_common1.SelectedColor = System.Drawing.Color.WhiteSmoke;
            // 
            // LineStyleCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tblpanel);
            this.Name = "LineStyleCtrl";
            this.tblpanel.ResumeLayout(false);
            this.tblpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_width)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrireNex.Gui.UserObjects.StandardTablePanel tblpanel;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_color;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_width;
        private PrireNex.Gui.UserObjects.StandardNumericEditingControl numedit_width;
        public PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common colorSelector_grid_common1;
    }
}
