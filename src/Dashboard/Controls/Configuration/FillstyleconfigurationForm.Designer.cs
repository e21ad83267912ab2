namespace PrireNex.Dashboard.Controls.Configuration
{
    partial class FillstyleconfigurationForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(FillstyleconfigurationForm), null);
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.standardGroupPanel2 = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.diagram = new Syncfusion.Windows.Forms.Diagram.Controls.Diagram(this.components);
            this.model1 = new Syncfusion.Windows.Forms.Diagram.Model(this.components);
            this.standardGroupPanel1 = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.standardTablePanel2 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.colsel_color2 = new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common();
            this.standardLabel1 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.standardLabel2 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.colsel_color1 = new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common();
            this.slider_gradient = new Syncfusion.Windows.Forms.Tools.TrackBarEx(0, 100);
            this.slider_gradient2 = new Syncfusion.Windows.Forms.Tools.TrackBarEx(-360,360);
            this.standardLabel3 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.standardLabel4 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.bt_OK_Cancel1 = new PrireNex.Gui.UserObjects.bt_OK_Cancel();
            this.separatorAreaUserControl1 = new PrireNex.Gui.UserObjects.SeparatorAreaUserControl();
            this.standardTablePanel1.SuspendLayout();
            this.standardGroupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.model1)).BeginInit();
            this.standardGroupPanel1.SuspendLayout();
            this.standardTablePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.standardGroupPanel2, 0, 1);
            this.standardTablePanel1.Controls.Add(this.standardGroupPanel1, 0, 0);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // standardGroupPanel2
            // 
            resources.ApplyResources(this.standardGroupPanel2, "standardGroupPanel2");
            this.standardGroupPanel2.Controls.Add(this.diagram);
            // 
            // 
            // 
            this.standardGroupPanel2.DrawTitleBox = false;
            this.standardGroupPanel2.Name = "standardGroupPanel2";
            this.standardGroupPanel2.ShowSandclockOnFocus = false;
            // 
            // diagram
            // 
            this.diagram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.diagram.Controller.PasteOffset = new System.Drawing.SizeF(10F, 10F);
            resources.ApplyResources(this.diagram, "diagram");
            this.diagram.DpiAware = false;
            this.diagram.LayoutManager = null;
            this.diagram.Model = this.model1;
            this.diagram.Name = "diagram";
            this.diagram.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("diagram.ScrollVirtualBounds")));
            this.diagram.SmartSizeBox = false;
            this.diagram.View.ClientRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.diagram.View.Controller = this.diagram.Controller;
            this.diagram.View.Grid.MinPixelSpacing = 4F;
            this.diagram.View.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("resource.ScrollVirtualBounds")));
            this.diagram.View.ZoomType = Syncfusion.Windows.Forms.Diagram.ZoomType.Center;
            this.diagram.Click += new System.EventHandler(this.diagram1_Click);
            // 
            // model1
            // 
            this.model1.BackgroundStyle.PathBrushStyle = Syncfusion.Windows.Forms.Diagram.PathGradientBrushStyle.Default;
            this.model1.DocumentScale.DisplayName = "No Scale";
            this.model1.DocumentScale.Height = 1F;
            this.model1.DocumentScale.Width = 1F;
            this.model1.DocumentSize.Height = 1169F;
            this.model1.DocumentSize.Width = 827F;
            this.model1.LineStyle.DashPattern = null;
            this.model1.LineStyle.LineColor = System.Drawing.Color.Black;
            this.model1.LogicalSize = new System.Drawing.SizeF(827F, 1169F);
            this.model1.ShadowStyle.Color = System.Drawing.Color.FromArgb(128, 105, 105, 105);
            this.model1.ShadowStyle.ForeColor = System.Drawing.Color.FromArgb(128, 105, 105, 105);
            // 
            // standardGroupPanel1
            // 
            resources.ApplyResources(this.standardGroupPanel1, "standardGroupPanel1");
            this.standardGroupPanel1.Controls.Add(this.standardTablePanel2);
            // 
            // 
            // 
            this.standardGroupPanel1.DrawTitleBox = false;
            this.standardGroupPanel1.Name = "standardGroupPanel1";
            this.standardGroupPanel1.ShowSandclockOnFocus = false;
            // 
            // standardTablePanel2
            // 
            resources.ApplyResources(this.standardTablePanel2, "standardTablePanel2");
            this.standardTablePanel2.Controls.Add(this.colsel_color2, 1, 1);
            this.standardTablePanel2.Controls.Add(this.standardLabel1, 0, 0);
            this.standardTablePanel2.Controls.Add(this.standardLabel2, 0, 1);
            this.standardTablePanel2.Controls.Add(this.colsel_color1, 1, 0);
            this.standardTablePanel2.Controls.Add(this.slider_gradient, 1, 2);
            this.standardTablePanel2.Controls.Add(this.slider_gradient2, 1, 3);
            this.standardTablePanel2.Controls.Add(this.standardLabel3, 0, 3);
            this.standardTablePanel2.Controls.Add(this.standardLabel4, 0, 2);
            this.standardTablePanel2.Name = "standardTablePanel2";
            // 
            // colsel_color2
            // 
            resources.ApplyResources(this.colsel_color2, "colsel_color2");
            this.colsel_color2.BackColor = System.Drawing.Color.Transparent;
            this.colsel_color2.Name = "colsel_color2";
            this.colsel_color2.SelectedColor = System.Drawing.Color.WhiteSmoke;
            this.colsel_color2.RaiseSelectedColorChanged += new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common.RaiseSelectedColorChangedDelegate(this.colsel_color2_RaiseSelectedColorChanged);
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
            // standardLabel2
            // 
            resources.ApplyResources(this.standardLabel2, "standardLabel2");
            this.standardLabel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.standardLabel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.standardLabel2.Name = "standardLabel2";
            // 
            // colsel_color1
            // 
            resources.ApplyResources(this.colsel_color1, "colsel_color1");
            this.colsel_color1.BackColor = System.Drawing.Color.Transparent;
            this.colsel_color1.Name = "colsel_color1";
            this.colsel_color1.SelectedColor = System.Drawing.Color.WhiteSmoke;
            this.colsel_color1.RaiseSelectedColorChanged += new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common.RaiseSelectedColorChangedDelegate(this.colsel_color1_RaiseSelectedColorChanged);
            // 
            // slider_gradient
            // 
            resources.ApplyResources(this.slider_gradient, "slider_gradient");
            this.slider_gradient.Name = "slider_gradient";
            this.slider_gradient.Style = Syncfusion.Windows.Forms.Tools.TrackBarEx.Theme.Default;
            this.slider_gradient.TimerInterval = 100;
            this.slider_gradient.Transparent = true;
            this.slider_gradient.Value = 1;
            this.slider_gradient.ValueChanged += new System.EventHandler(this.slider_gradient_ValueChanged);
            // 
            // slider_gradient2
            // 
            resources.ApplyResources(this.slider_gradient2, "slider_gradient2");
            this.slider_gradient2.Name = "slider_gradient2";
            this.slider_gradient2.Style = Syncfusion.Windows.Forms.Tools.TrackBarEx.Theme.Default;
            this.slider_gradient2.TimerInterval = 100;
            this.slider_gradient2.Transparent = true;
            this.slider_gradient2.Value = 1;
            this.slider_gradient2.ValueChanged += new System.EventHandler(this.slider_gradient2_ValueChanged);
            // 
            // standardLabel3
            // 
            resources.ApplyResources(this.standardLabel3, "standardLabel3");
            this.standardLabel3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.standardLabel3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.standardLabel3.Name = "standardLabel3";
            // 
            // standardLabel4
            // 
            resources.ApplyResources(this.standardLabel4, "standardLabel4");
            this.standardLabel4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.standardLabel4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.standardLabel4.Name = "standardLabel4";
            // 
            // bt_OK_Cancel1
            // 
            resources.ApplyResources(this.bt_OK_Cancel1, "bt_OK_Cancel1");
            this.bt_OK_Cancel1.IsInitializedByDesigner = true;
            this.bt_OK_Cancel1.Name = "bt_OK_Cancel1";
            // 
            // separatorAreaUserControl1
            // 
            resources.ApplyResources(this.separatorAreaUserControl1, "separatorAreaUserControl1");
            this.separatorAreaUserControl1.IsInitializedByDesigner = true;
            this.separatorAreaUserControl1.Name = "separatorAreaUserControl1";
            this.separatorAreaUserControl1.TabStop = false;
            // 
            // FillstyleconfigurationForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel1);
            this.Controls.Add(this.separatorAreaUserControl1);
            this.Controls.Add(this.bt_OK_Cancel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FillstyleconfigurationForm";
            this.OK_Cancel_Control = this.bt_OK_Cancel1;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.standardGroupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.model1)).EndInit();
            this.standardGroupPanel1.ResumeLayout(false);
            this.standardGroupPanel1.PerformLayout();
            this.standardTablePanel2.ResumeLayout(false);
            this.standardTablePanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        private Syncfusion.Windows.Forms.Diagram.Controls.Diagram diagram;
        private Syncfusion.Windows.Forms.Diagram.Model model1;
        private PrireNex.Gui.UserObjects.StandardGroupPanel standardGroupPanel2;
        private PrireNex.Gui.UserObjects.StandardGroupPanel standardGroupPanel1;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel2;
        private PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common colsel_color2;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel1;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel2;
        private PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common colsel_color1;
        private Syncfusion.Windows.Forms.Tools.TrackBarEx slider_gradient;
        private PrireNex.Gui.UserObjects.bt_OK_Cancel bt_OK_Cancel1;
        private PrireNex.Gui.UserObjects.SeparatorAreaUserControl separatorAreaUserControl1;
        private Syncfusion.Windows.Forms.Tools.TrackBarEx slider_gradient2;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel3;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel4;
    }
}
