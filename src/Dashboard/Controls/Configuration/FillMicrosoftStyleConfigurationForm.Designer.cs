namespace PrireNex.Dashboard.Controls.Configuration
{
    using PrireNex.Gui.UserObjects;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public class FillMicrosoftStyleConfigurationForm : ClientForm
    {

        #region Constructor

        /// <summary>
        /// ctor.
        /// </summary>
        public FillMicrosoftStyleConfigurationForm()
        {
            this.InitializeComponent();

        }//ctor

        #endregion


        #region Event handlers

        private void colsel_color1_RaiseSelectedColorChanged(System.Drawing.Color newColor)
        {
            this.RefreshPreview();
            this.colsel_color1.Refresh();

        }//colsel_color1_RaiseSelectedColorChanged

        private void colsel_color2_RaiseSelectedColorChanged(System.Drawing.Color newColor)
        {
            this.RefreshPreview();
            this.colsel_color2.Refresh();

        }//colsel_color2_RaiseSelectedColorChanged

        #endregion


        #region Private methods

        private void RefreshPreview()
        {
            this.chart_display.BackColor = this.colsel_color1.SelectedColor;
            this.chart_display.BackSecondaryColor = this.colsel_color2.SelectedColor;

            if (this.rb_none.Checked)
            {
                this.chart_display.BackGradientStyle = GradientStyle.None;

            }//if (this.rb_none.Checked)
            if (this.rb_leftright.Checked)
            {
                this.chart_display.BackGradientStyle = GradientStyle.LeftRight;

            }//if (this.rb_leftright.Checked)
            if (this.rb_topbottom.Checked)
            {
                this.chart_display.BackGradientStyle = GradientStyle.TopBottom;

            }//if (this.rb_topbottom.Checked)
            if (this.rb_horizontal.Checked)
            {
                this.chart_display.BackGradientStyle = GradientStyle.HorizontalCenter;

            }//if (this.rb_horizontal.Checked)
            if (this.rb_vertical.Checked)
            {
                this.chart_display.BackGradientStyle = GradientStyle.VerticalCenter;

            }//if (this.rb_vertical.Checked)

        }//RefreshPreview

        #endregion


        #region Public methods

        public void SetFillstyle(PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_MicrosoftFillStyleCls FillCls)
        {
            this.colsel_color1.SelectedColor = FillCls.BackColor1;
            this.colsel_color2.SelectedColor = FillCls.BackColor2;
            this.chart_display.BackGradientStyle = FillCls.Style;
            switch(FillCls.Style)
            {
                case GradientStyle.HorizontalCenter:
                    this.rb_horizontal.Checked = true;
                    break;

                case GradientStyle.LeftRight:
                    this.rb_leftright.Checked = true;
                    break;

                case GradientStyle.TopBottom:
                    this.rb_topbottom.Checked = true;
                    break;

                case GradientStyle.VerticalCenter:
                    this.rb_vertical.Checked = true;
                    break;

                case GradientStyle.None:
                default:
                    this.rb_none.Checked = true;
                    break;
            }//switch(FillCls.Style)

        }//SetFillstyle

        public PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_MicrosoftFillStyleCls GetFillstyle()
        {
            return new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_MicrosoftFillStyleCls(this.colsel_color1.SelectedColor, this.colsel_color2.SelectedColor, this.chart_display.BackGradientStyle);

        }//GetFillstyle

        #endregion


        #region Overridden methods      

        protected override void ClientFormEvent_OkSave(object sender, CancelEventArgs cea)
        {
            
        }//ClientFormEvent_OkSave

        #endregion

                

        #region others

        private void rb_none_CheckedChangedEx(object sender, DevComponents.DotNetBar.Controls.CheckBoxXChangeEventArgs e)
        {
            this.RefreshPreview();

        }//rb_none_CheckedChangedEx

        #endregion


        #region Windows Forms Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(FillMicrosoftStyleConfigurationForm), null);
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.standardTablePanel = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.standardGroupPanelConfig = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.standardTablePanelConfig = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lblFillcolor1 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.colsel_color1 = new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common();
            this.lblFillcolor2 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.colsel_color2 = new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common();
            this.lblGradient = new PrireNex.Gui.UserObjects.StandardLabel();
            this.rb_none = new PrireNex.Gui.UserObjects.StandardRadioButton();
            this.rb_leftright = new PrireNex.Gui.UserObjects.StandardRadioButton();
            this.rb_topbottom = new PrireNex.Gui.UserObjects.StandardRadioButton();
            this.rb_horizontal = new PrireNex.Gui.UserObjects.StandardRadioButton();
            this.rb_vertical = new PrireNex.Gui.UserObjects.StandardRadioButton();
            this.standardGroupPanelPreview = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.panelPreview = new System.Windows.Forms.Panel();
            this.chart_display = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.bt_OK_Cancel1 = new PrireNex.Gui.UserObjects.bt_OK_Cancel();
            this.separatorAreaUserControl = new PrireNex.Gui.UserObjects.SeparatorAreaUserControl();
            this.standardTablePanel.SuspendLayout();
            this.standardGroupPanelConfig.SuspendLayout();
            this.standardTablePanelConfig.SuspendLayout();
            this.standardGroupPanelPreview.SuspendLayout();
            this.panelPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_display)).BeginInit();
            this.SuspendLayout();
            // 
            // standardTablePanel
            // 
            resources.ApplyResources(this.standardTablePanel, "standardTablePanel");
            this.standardTablePanel.Controls.Add(this.standardGroupPanelConfig, 0, 0);
            this.standardTablePanel.Controls.Add(this.standardGroupPanelPreview, 0, 1);
            this.standardTablePanel.Name = "standardTablePanel";
            // 
            // standardGroupPanelConfig
            // 
            resources.ApplyResources(this.standardGroupPanelConfig, "standardGroupPanelConfig");
            this.standardGroupPanelConfig.Controls.Add(this.standardTablePanelConfig);
            this.standardGroupPanelConfig.DrawTitleBox = false;
            this.standardGroupPanelConfig.Name = "standardGroupPanelConfig";
            this.standardGroupPanelConfig.ShowSandclockOnFocus = false;
            // 
            // standardTablePanelConfig
            // 
            resources.ApplyResources(this.standardTablePanelConfig, "standardTablePanelConfig");
            this.standardTablePanelConfig.Controls.Add(this.lblFillcolor1, 0, 0);
            this.standardTablePanelConfig.Controls.Add(this.colsel_color1, 1, 0);
            this.standardTablePanelConfig.Controls.Add(this.lblFillcolor2, 0, 1);
            this.standardTablePanelConfig.Controls.Add(this.colsel_color2, 1, 1);
            this.standardTablePanelConfig.Controls.Add(this.lblGradient, 0, 2);
            this.standardTablePanelConfig.Controls.Add(this.rb_none, 1, 2);
            this.standardTablePanelConfig.Controls.Add(this.rb_leftright, 1, 3);
            this.standardTablePanelConfig.Controls.Add(this.rb_topbottom, 2, 3);
            this.standardTablePanelConfig.Controls.Add(this.rb_horizontal, 1, 4);
            this.standardTablePanelConfig.Controls.Add(this.rb_vertical, 2, 4);
            this.standardTablePanelConfig.Name = "standardTablePanelConfig";
            // 
            // lblFillcolor1
            // 
            resources.ApplyResources(this.lblFillcolor1, "lblFillcolor1");
            this.lblFillcolor1.BackColor = System.Drawing.Color.Transparent;
            this.lblFillcolor1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFillcolor1.Name = "lblFillcolor1";
            // 
            // colsel_color1
            // 
            resources.ApplyResources(this.colsel_color1, "colsel_color1");
            this.colsel_color1.BackColor = System.Drawing.Color.Transparent;
            this.standardTablePanelConfig.SetColumnSpan(this.colsel_color1, 2);
            this.colsel_color1.Name = "colsel_color1";
            this.colsel_color1.SelectedColor = System.Drawing.Color.WhiteSmoke;
            this.colsel_color1.RaiseSelectedColorChanged += new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common.RaiseSelectedColorChangedDelegate(this.colsel_color1_RaiseSelectedColorChanged);
            // 
            // lblFillcolor2
            // 
            resources.ApplyResources(this.lblFillcolor2, "lblFillcolor2");
            this.lblFillcolor2.BackColor = System.Drawing.Color.Transparent;
            this.lblFillcolor2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFillcolor2.Name = "lblFillcolor2";
            // 
            // colsel_color2
            // 
            resources.ApplyResources(this.colsel_color2, "colsel_color2");
            this.colsel_color2.BackColor = System.Drawing.Color.Transparent;
            this.standardTablePanelConfig.SetColumnSpan(this.colsel_color2, 2);
            this.colsel_color2.Name = "colsel_color2";
            this.colsel_color2.SelectedColor = System.Drawing.Color.WhiteSmoke;
            this.colsel_color2.RaiseSelectedColorChanged += new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common.RaiseSelectedColorChangedDelegate(this.colsel_color2_RaiseSelectedColorChanged);
            // 
            // lblGradient
            // 
            resources.ApplyResources(this.lblGradient, "lblGradient");
            this.lblGradient.BackColor = System.Drawing.Color.Transparent;
            this.lblGradient.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGradient.Name = "lblGradient";
            // 
            // rb_none
            // 
            this.rb_none.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rb_none.Checked = true;
            this.rb_none.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rb_none.CheckValue = "Y";
            resources.ApplyResources(this.rb_none, "rb_none");
            this.rb_none.Name = "rb_none";
            this.rb_none.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rb_none.CheckedChangedEx += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(this.rb_none_CheckedChangedEx);
            // 
            // rb_leftright
            // 
            this.rb_leftright.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.rb_leftright, "rb_leftright");
            this.rb_leftright.Name = "rb_leftright";
            this.rb_leftright.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rb_leftright.TabStop = false;
            this.rb_leftright.CheckedChangedEx += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(this.rb_none_CheckedChangedEx);
            // 
            // rb_topbottom
            // 
            this.rb_topbottom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.rb_topbottom, "rb_topbottom");
            this.rb_topbottom.Name = "rb_topbottom";
            this.rb_topbottom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rb_topbottom.TabStop = false;
            this.rb_topbottom.CheckedChangedEx += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(this.rb_none_CheckedChangedEx);
            // 
            // rb_horizontal
            // 
            this.rb_horizontal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.rb_horizontal, "rb_horizontal");
            this.rb_horizontal.Name = "rb_horizontal";
            this.rb_horizontal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rb_horizontal.TabStop = false;
            this.rb_horizontal.CheckedChangedEx += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(this.rb_none_CheckedChangedEx);
            // 
            // rb_vertical
            // 
            this.rb_vertical.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.rb_vertical, "rb_vertical");
            this.rb_vertical.Name = "rb_vertical";
            this.rb_vertical.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rb_vertical.TabStop = false;
            this.rb_vertical.CheckedChangedEx += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(this.rb_none_CheckedChangedEx);
            // 
            // standardGroupPanelPreview
            // 
            resources.ApplyResources(this.standardGroupPanelPreview, "standardGroupPanelPreview");
            this.standardGroupPanelPreview.Controls.Add(this.panelPreview);
            this.standardGroupPanelPreview.DrawTitleBox = false;
            this.standardGroupPanelPreview.Name = "standardGroupPanelPreview";
            this.standardGroupPanelPreview.ShowSandclockOnFocus = false;
            // 
            // panelPreview
            // 
            this.panelPreview.Controls.Add(this.chart_display);
            resources.ApplyResources(this.panelPreview, "panelPreview");
            this.panelPreview.Name = "panelPreview";
            // 
            // chart_display
            // 
            resources.ApplyResources(this.chart_display, "chart_display");
            this.chart_display.BackColor = System.Drawing.Color.Gainsboro;
            this.chart_display.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            this.chart_display.BackSecondaryColor = System.Drawing.Color.DarkGray;
            this.chart_display.BorderlineColor = System.Drawing.Color.DimGray;
            this.chart_display.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chart_display.Name = "chart_display";
            series1.Name = "Series1";
            this.chart_display.Series.Add(series1);
            // 
            // bt_OK_Cancel1
            // 
            resources.ApplyResources(this.bt_OK_Cancel1, "bt_OK_Cancel1");
            this.bt_OK_Cancel1.IsInitializedByDesigner = true;
            this.bt_OK_Cancel1.Name = "bt_OK_Cancel1";
            // 
            // separatorAreaUserControl
            // 
            resources.ApplyResources(this.separatorAreaUserControl, "separatorAreaUserControl");
            this.separatorAreaUserControl.IsInitializedByDesigner = true;
            this.separatorAreaUserControl.Name = "separatorAreaUserControl";
            this.separatorAreaUserControl.TabStop = false;
            // 
            // FillMicrosoftStyleConfigurationForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel);
            this.Controls.Add(this.separatorAreaUserControl);
            this.Controls.Add(this.bt_OK_Cancel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FillMicrosoftStyleConfigurationForm";
            this.OK_Cancel_Control = this.bt_OK_Cancel1;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.standardTablePanel.ResumeLayout(false);
            this.standardTablePanel.PerformLayout();
            this.standardGroupPanelConfig.ResumeLayout(false);
            this.standardGroupPanelConfig.PerformLayout();
            this.standardTablePanelConfig.ResumeLayout(false);
            this.standardTablePanelConfig.PerformLayout();
            this.standardGroupPanelPreview.ResumeLayout(false);
            this.panelPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_display)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }//InitializeComponent
        #endregion

        private AddIns.Sankey.ExtVisualization.Charting.ColorSelector_MicrosoftFillStyleCls _FillCls;
        private System.ComponentModel.IContainer components;
        private StandardTablePanel standardTablePanel;
        private StandardGroupPanel standardGroupPanelPreview;
        private StandardGroupPanel standardGroupPanelConfig;
        private StandardTablePanel standardTablePanelConfig;
        private AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common colsel_color2;
        private StandardLabel lblFillcolor1;
        private StandardLabel lblFillcolor2;
        private AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common colsel_color1;
        private bt_OK_Cancel bt_OK_Cancel1;
        private SeparatorAreaUserControl separatorAreaUserControl;
        private StandardLabel lblGradient;
        private StandardRadioButton rb_leftright;
        private StandardRadioButton rb_topbottom;
        private StandardRadioButton rb_horizontal;
        private StandardRadioButton rb_vertical;
        private StandardRadioButton rb_none;
        private System.Windows.Forms.Panel panelPreview;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_display;

	}//END class
}//END namespace
