/*
 * Edits two numbers for a dashboard element: a refresh cycle, limited to 5 to 3600 with a default
 * of 5, and a time shift, limited to 0 to 31536000 with a default of 0. FillBindings binds both
 * editors to a caller's object with OnPropertyChanged updates, then DisableEntrys enables or
 * disables them. On validation the editors' boxed values are copied into Value so the bound object
 * gets the latest input. Dispose clears the bindings before the designer components are released.
 */
using DevComponents.DotNetBar;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using PrireNex.Visualization.Common.Properties;
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;
using PrireNex.Gui.UserObjects;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    /// <summary>
    /// Configurationcontrol for refresh cycle int seconds and timeshift in seconds
    /// </summary>
	public class RefreshCycleWithTimeshiftConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
	{
		#region Properties

        /// <summary>
        /// Datapoint locpara
        /// </summary>
        private DatapointBindingParameter locpara;

        #endregion

		#region Designer

		private IContainer components;
        private StandardTablePanel standardTablePanel2;
        private StandardLabel lbl_refresh_cycle;
        private StandardLabel lbl_seconds_text;
        private StandardLabel lbl_timeshift;
        private StandardLabel lbl_timeshift_sec;
		public StandardNumericEditingControl numedit_refresh_cycle;
		public StandardNumericEditingControl numedit_timeshift;


		#endregion

		#region Local Events
		/// <summary>
		/// When Control looses focus the number get validated
		/// </summary>
		/// <param name="e"></param>
		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			//Ensures that new Value is applied to MValue
			if(numedit_refresh_cycle.BoxedValue != null)
				this.numedit_refresh_cycle.Value = this.numedit_refresh_cycle.BoxedValue.Value;
			// Same copy for the time shift; when a box's BoxedValue is null, its previous Value is
			// kept.
			if (numedit_timeshift.BoxedValue != null)
				this.numedit_timeshift.Value = this.numedit_timeshift.BoxedValue.Value;


			base.OnValidating(e);
			// Only the refresh-cycle editor is validated explicitly here.
			numedit_refresh_cycle.Validate();
		}

		#endregion

		private void DisposeLocal()
		{
			// Clearing the bindings drops the reference to the bound object, and allows
			// FillBindings to be called again without a second binding on the same property, which
			// WinForms rejects.
			numedit_refresh_cycle.DataBindings.Clear();
			numedit_timeshift.DataBindings.Clear();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public RefreshCycleWithTimeshiftConfigurationCtrl()
		{
			InitializeComponent();
			
		}
		
		/// <summary>
		/// Hide TimeShift Ctrl if needed
		/// </summary>
		public  void HideTimeShift()
		{
			// Only hides the time-shift controls; any binding on numedit_timeshift stays active.
			this.lbl_timeshift.Visible = false;
			this.lbl_timeshift_sec.Visible = false;
			this.numedit_timeshift.Visible = false;
		}

		/// <summary>
		/// Disable Entries
		/// </summary>
		/// <param name="IsReadOnly"></param>
		public void DisableEntrys(bool IsReadOnly)
		{
			// prevent input for the user
			numedit_refresh_cycle.Enabled = !IsReadOnly;
			// Both editors stay visible; only input is blocked.
			numedit_timeshift.Enabled = !IsReadOnly;
		}
		/// <summary>
		///  Fill bindings and handle ReadOnly
		/// </summary>
		/// <param name="para"></param>
		/// <param name="IsReadOnly"></param>
		public void FillBindings(object para, bool IsReadOnly = false)
		{
			// Binds Value to fixed property names; the source object must expose
			// ObjectRefreshCycle and ObjectRefreshTimeShift, or Add throws.
			numedit_refresh_cycle.DataBindings.Add("Value", para, "ObjectRefreshCycle", false, DataSourceUpdateMode.OnPropertyChanged);
			numedit_timeshift.DataBindings.Add("Value", para, "ObjectRefreshTimeShift", false, DataSourceUpdateMode.OnPropertyChanged);	
			this.DisableEntrys(IsReadOnly);
		}
		/// <summary>
		/// Fill bindings and handle ReadOnly different property names
		/// </summary>
		/// <param name="para"></param>
		/// <param name="propertyNameRefresh"></param>
		/// <param name="propertyNameTimeshift"></param>
		/// <param name="IsReadOnly"></param>
		public void FillBindings(object para, string propertyNameRefresh, string propertyNameTimeshift, bool IsReadOnly= false)
		{
			// This overload binds Text rather than Value, so the source properties are converted
			// to and from the editors' text.
			numedit_refresh_cycle.DataBindings.Add("Text", para, propertyNameRefresh, false, DataSourceUpdateMode.OnPropertyChanged);
			numedit_timeshift.DataBindings.Add("Text", para, propertyNameTimeshift, false, DataSourceUpdateMode.OnPropertyChanged);
			this.DisableEntrys(IsReadOnly);
		}

		/// <summary>
		/// Dispose Method
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				//Dispose all data from control
				DisposeLocal();
			}
			// Runs after DisposeLocal, so the bindings are already gone when the components are
			// released.
			if( disposing && components != null )
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Places the refresh label, editor and unit in columns 0 to 2 and the time-shift label,
		/// editor and unit in columns 4 to 6, leaving column 3 empty.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(RefreshCycleWithTimeshiftConfigurationCtrl), null);
            this.standardTablePanel2 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_refresh_cycle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_seconds_text = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_timeshift = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_timeshift_sec = new PrireNex.Gui.UserObjects.StandardLabel();
            this.numedit_refresh_cycle = new PrireNex.Gui.UserObjects.StandardNumericEditingControl();
            this.numedit_timeshift = new PrireNex.Gui.UserObjects.StandardNumericEditingControl();
            this.standardTablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_refresh_cycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_timeshift)).BeginInit();
            this.SuspendLayout();
            // 
            // standardTablePanel2
            // 
            resources.ApplyResources(this.standardTablePanel2, "standardTablePanel2");
            this.standardTablePanel2.Controls.Add(this.lbl_refresh_cycle, 0, 0);
            this.standardTablePanel2.Controls.Add(this.lbl_seconds_text, 2, 0);
            this.standardTablePanel2.Controls.Add(this.lbl_timeshift, 4, 0);
            this.standardTablePanel2.Controls.Add(this.lbl_timeshift_sec, 6, 0);
            this.standardTablePanel2.Controls.Add(this.numedit_refresh_cycle, 1, 0);
            this.standardTablePanel2.Controls.Add(this.numedit_timeshift, 5, 0);
            this.standardTablePanel2.Name = "standardTablePanel2";
            // 
            // lbl_refresh_cycle
            // 
            resources.ApplyResources(this.lbl_refresh_cycle, "lbl_refresh_cycle");
            this.lbl_refresh_cycle.BackColor = global::System.Drawing.Color.Transparent;
            this.lbl_refresh_cycle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_refresh_cycle.Name = "lbl_refresh_cycle";
            // 
            // lbl_seconds_text
            // 
            resources.ApplyResources(this.lbl_seconds_text, "lbl_seconds_text");
            this.lbl_seconds_text.BackColor = global::System.Drawing.Color.Transparent;
            this.lbl_seconds_text.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_seconds_text.Name = "lbl_seconds_text";
            // 
            // lbl_timeshift
            // 
            resources.ApplyResources(this.lbl_timeshift, "lbl_timeshift");
            this.lbl_timeshift.BackColor = global::System.Drawing.Color.Transparent;
            this.lbl_timeshift.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_timeshift.Name = "lbl_timeshift";
            // 
            // lbl_timeshift_sec
            // 
            resources.ApplyResources(this.lbl_timeshift_sec, "lbl_timeshift_sec");
            this.lbl_timeshift_sec.BackColor = global::System.Drawing.Color.Transparent;
            this.lbl_timeshift_sec.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_timeshift_sec.Name = "lbl_timeshift_sec";
            // 
            // numedit_refresh_cycle
            // 
            resources.ApplyResources(this.numedit_refresh_cycle, "numedit_refresh_cycle");
            this.numedit_refresh_cycle.AutoAdaptDecimalPlaces = false;
            this.numedit_refresh_cycle.EditingControlDataGridView = null;
            this.numedit_refresh_cycle.EditingControlFormattedValue = "5";
            this.numedit_refresh_cycle.EditingControlRowIndex = 0;
            this.numedit_refresh_cycle.EditingControlValueChanged = true;
            this.numedit_refresh_cycle.InterceptArrowKeys = false;
            this.numedit_refresh_cycle.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numedit_refresh_cycle.MaximumSize = new System.Drawing.Size(60, 0);
            this.numedit_refresh_cycle.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numedit_refresh_cycle.MinimumSize = new System.Drawing.Size(60, 0);
            this.numedit_refresh_cycle.Name = "numedit_refresh_cycle";
            this.numedit_refresh_cycle.TextBoxFieldText = "5";
            this.numedit_refresh_cycle.UseMaximalRange = false;
            this.numedit_refresh_cycle.UseStandardSize = false;
            this.numedit_refresh_cycle.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numedit_timeshift
            // 
            resources.ApplyResources(this.numedit_timeshift, "numedit_timeshift");
            this.numedit_timeshift.AutoAdaptDecimalPlaces = false;
            this.numedit_timeshift.EditingControlDataGridView = null;
            this.numedit_timeshift.EditingControlFormattedValue = "0";
            this.numedit_timeshift.EditingControlRowIndex = 0;
            this.numedit_timeshift.EditingControlValueChanged = true;
            this.numedit_timeshift.InterceptArrowKeys = false;
            this.numedit_timeshift.Maximum = new decimal(new int[] {
            31536000,
            0,
            0,
            0});
            this.numedit_timeshift.MaximumSize = new System.Drawing.Size(60, 0);
            this.numedit_timeshift.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numedit_timeshift.MinimumSize = new System.Drawing.Size(60, 0);
            this.numedit_timeshift.Name = "numedit_timeshift";
            this.numedit_timeshift.TextBoxFieldText = "0";
            this.numedit_timeshift.UseMaximalRange = false;
            this.numedit_timeshift.UseStandardSize = false;
            this.numedit_timeshift.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // RefreshCycleWithTimeshiftConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel2);
            this.Name = "RefreshCycleWithTimeshiftConfigurationCtrl";
            this.standardTablePanel2.ResumeLayout(false);
            this.standardTablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_refresh_cycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_timeshift)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
