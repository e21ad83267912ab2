namespace PrireNex.Dashboard.Controls.Configuration
{
    partial class ValuePresentationConfigurationCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public int decimalPlaces
        {
            get { return (int)numedit_decplaces.Value; }
            set { numedit_decplaces.Value = value; }
        }
        public bool digitGrouping
        {
            get { return chk_digitGrouping.Checked; }
            set { chk_digitGrouping.Checked = value; }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(ValuePresentationConfigurationCtrl));
            this.gp_taildecorator = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.numedit_decplaces = new PrireNex.Gui.UserObjects.StandardNumericEditingControl();
            this.lbl_size = new PrireNex.Gui.UserObjects.StandardLabel();
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_digitGrouping = new PrireNex.Gui.UserObjects.StandardLabel();
            this.chk_digitGrouping = new PrireNex.Gui.UserObjects.StandardCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_decplaces)).BeginInit();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gp_taildecorator
            // 
            resources.ApplyResources(this.gp_taildecorator, "gp_taildecorator");
            this.gp_taildecorator.DrawTitleBox = false;
            this.gp_taildecorator.Name = "gp_taildecorator";
            this.gp_taildecorator.ShowSandclockOnFocus = false;
            // 
            // numedit_decplaces
            // 
            this.numedit_decplaces.AutoAdaptDecimalPlaces = false;
            resources.ApplyResources(this.numedit_decplaces, "numedit_decplaces");
            this.numedit_decplaces.EditingControlDataGridView = null;
            this.numedit_decplaces.EditingControlFormattedValue = "0";
            this.numedit_decplaces.EditingControlRowIndex = 0;
            this.numedit_decplaces.EditingControlValueChanged = false;
            this.numedit_decplaces.InterceptArrowKeys = false;
            this.numedit_decplaces.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numedit_decplaces.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numedit_decplaces.Name = "numedit_decplaces";
            this.numedit_decplaces.TextBoxFieldText = "0";
            this.numedit_decplaces.UseMaximalRange = false;
            this.numedit_decplaces.UseStandardSize = false;
            this.numedit_decplaces.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbl_size
            // 
            this.lbl_size.BackColor = System.Drawing.Color.Transparent;
            this.lbl_size.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_size, "lbl_size");
            this.lbl_size.Name = "lbl_size";
            this.lbl_size.UseStandardForeColor = false;
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.lbl_size, 0, 0);
            this.standardTablePanel1.Controls.Add(this.numedit_decplaces, 1, 0);
            this.standardTablePanel1.Controls.Add(this.lbl_digitGrouping, 0, 1);
            this.standardTablePanel1.Controls.Add(this.chk_digitGrouping, 1, 1);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // lbl_digitGrouping
            // 
            this.lbl_digitGrouping.BackColor = System.Drawing.Color.Transparent;
            this.lbl_digitGrouping.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_digitGrouping, "lbl_digitGrouping");
            this.lbl_digitGrouping.Name = "lbl_digitGrouping";
            // 
            // chk_digitGrouping
            // 
            this.chk_digitGrouping.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chk_digitGrouping, "chk_digitGrouping");
            this.chk_digitGrouping.Name = "chk_digitGrouping";
            this.chk_digitGrouping.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // ValuePresentationConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.standardTablePanel1);
            this.Controls.Add(this.gp_taildecorator);
            this.Name = "ValuePresentationConfigurationCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.numedit_decplaces)).EndInit();
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrireNex.Gui.UserObjects.StandardGroupPanel gp_taildecorator;
        private PrireNex.Gui.UserObjects.StandardNumericEditingControl numedit_decplaces;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_size;
        private PrireNex.Gui.UserObjects.StandardCheckBox chk_digitGrouping;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_digitGrouping;


    }
}
