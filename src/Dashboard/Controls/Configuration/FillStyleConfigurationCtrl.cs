namespace PrireNex.Dashboard.Controls.Configuration
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using PrireNex.AddIns.Sankey.ExtVisualization.Charting;
    using PrireNex.Gui.UserObjects;
    using Syncfusion.Windows.Forms.Diagram;

    /// <summary>
    /// The fill style configuration ctrl.
    /// </summary>
    public class FillStyleConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        /// <summary>
        /// The _ tmp fillstyle.
        /// </summary>
        private FillStyle _TmpFillstyle = null;

        /// <summary>
        /// Gets the fillstyle.
        /// </summary>
        /// <value>The fillstyle.</value>
        public FillStyle Fillstyle
        {
            // Passes through to the selector; the control keeps no copy of its own.
            get
            {
                // Reads straight from the selector, so the value reflects the live selection and
                // any bound value.
                return this.colorSelector_fillstyle1.SelectedFillstyle ;
            }
            set
            {
                // A null assignment is ignored, so the selector keeps its current style.
                if (value != null)
                {
                    this.colorSelector_fillstyle1.SelectedFillstyle = value;
                }
            }
        }

        /// <summary>
        /// Clears the special binding stuff.
        /// </summary>
        private void DisposeLocal()
        {
            // Removing the bindings before disposal detaches the selector from the bound object,
            // so a disposed control is no longer updated from or writing into it.
            this.colorSelector_fillstyle1.DataBindings.Clear();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FillStyleConfigurationCtrl"/> class.
        /// </summary>
        public FillStyleConfigurationCtrl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the style bindings.
        /// </summary>
        /// <param name="para">The para.</param>
        public void FillStyleBindings(object para)
        {
            // Two-way binding of the selector's SelectedFillstyle to the "FillStyle" property of
            // para; with OnPropertyChanged the source is written on every selection change, not
            // only on validation. Each call adds another binding, so it is meant to be called once
            // per control.
            this.colorSelector_fillstyle1.DataBindings.Add("SelectedFillstyle", para, "FillStyle", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Fills the bindings: shows the given fill style, as the Fillstyle property does.
        /// </summary>
        /// <param name="para">The para.</param>
        public void FillBindings(object para)
        {
            this.Fillstyle = para as FillStyle;
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged 
        /// resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Bindings are cleared before the components and the base control are disposed.
                this.DisposeLocal();
            }

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The initialize component.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(FillStyleConfigurationCtrl), null);
            this.colorSelector_fillstyle1 = new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_fillstyle();
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();

            // colorSelector_fillstyle1
            resources.ApplyResources(this.colorSelector_fillstyle1, "colorSelector_fillstyle1");
            this.colorSelector_fillstyle1.BackColor = System.Drawing.Color.Transparent;
            this.colorSelector_fillstyle1.Name = "colorSelector_fillstyle1";
            this.colorSelector_fillstyle1.SelectedFillstyle = ((Syncfusion.Windows.Forms.Diagram.FillStyle)(resources.GetObject("colorSelector_fillstyle1.SelectedFillstyle")));

            // standardTablePanel1
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.colorSelector_fillstyle1, 0, 0);
            this.standardTablePanel1.Name = "standardTablePanel1";

            // FillStyleConfigurationCtrl
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "FillStyleConfigurationCtrl";
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The components.
        /// </summary>
        private IContainer components;

        private ColorSelector_fillstyle colorSelector_fillstyle1;
        private StandardTablePanel standardTablePanel1;
    }
}
