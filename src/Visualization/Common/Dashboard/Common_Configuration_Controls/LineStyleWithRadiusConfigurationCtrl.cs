/*
 * User control for editing a line's width, curve radius and color. The three inputs sit in a
 * single table row. FillBindings ties the width and color to one data object and the radius to a
 * second object. OnValidating copies typed radius text into the bound Value before validation
 * completes, and GetRadius reads the typed radius so that unvalidated edits are included.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrireNex.AddIns.Sankey.ExtVisualization.Charting;
using PrireNex.Gui.UserObjects;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls 
	{
	/// <summary>
	/// Auswahl Linienstil mit Radius
	/// </summary>
	public class LineStyleWithRadiusConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
		{
		#region Fields

		IContainer components = null;
		StandardTablePanel tblpanel;
		StandardLabel lbl_color;
		StandardLabel lbl_width;
		StandardNumericEditingControl numedit_radius;
		public ColorSelector_grid_common colorSelector_grid_common1;
		StandardNumericEditingControl numedit_width;
		StandardLabel standardLabel1;
		#endregion

		#region Protected methods
		/// <summary>
		/// When the radius text is empty, BoxedValue is null and the last Value is kept, so the
		/// bound radius does not change.
		/// </summary>
		protected override void OnValidating(CancelEventArgs e)
			{
			// copy free text field to value field of of numeric control
			if (this.numedit_radius.BoxedValue != null)
				{
				this.numedit_radius.Value = this.numedit_radius.BoxedValue.Value;
				}
			base.OnValidating(e);
			}
		#endregion
		#region Default generated methods

		#region Constructor

		public LineStyleWithRadiusConfigurationCtrl()
			{
			InitializeComponent();
			}
		#endregion
		/// <summary>
		/// Set value binding of sender (bind above chosen property to ext para)
		/// </summary>
		public void FillBindings(object para, object radius, String PropertyName_LineWidth, String PropertyName_Radius, String PropertyName_LineColor)
			{    
			// Width is bound through Text, not Value, without formatting, while the radius further
			// down is bound through Value.
			this.numedit_width.DataBindings.Add("Text", para, PropertyName_LineWidth, false, DataSourceUpdateMode.OnPropertyChanged);
			this.numedit_radius.DataBindings.Add("Value", radius, PropertyName_Radius, false, DataSourceUpdateMode.OnPropertyChanged);
			// The color binding targets the selector's inner label, not the selector itself.
			this.colorSelector_grid_common1.lbl_labelcolor.DataBindings.Add("BackColor", para, PropertyName_LineColor, false, DataSourceUpdateMode.OnPropertyChanged);
			// The selector's SelectedColor is copied once from the bound label. Later changes to
			// the source reach only the label, through the binding.
			this.colorSelector_grid_common1.SelectedColor = colorSelector_grid_common1.lbl_labelcolor.BackColor;
			}

		/// <summary>
		/// Set value binding of sender (bind above chosen property to ext para)
		/// </summary>
		public void FillBindings(object para, object radius)
			{
			// Uses the default property names LineWidth, CurveRadius and LineColor on the supplied
			// objects.
			FillBindings(para, radius, "LineWidth","CurveRadius","LineColor");
			}
		/// <summary>
		/// Get curvature radius
		/// </summary>
		public float GetRadius()
			{
			// This reads the typed value rather than Value, so edits not yet validated are
			// returned. A cleared field gives Value, as validation keeps it then.
			return (float)(this.numedit_radius.BoxedValue ?? this.numedit_radius.Value);
			}

		protected override void Dispose(bool disposing)
			{
			if (disposing && (components != null))
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}

		/// <summary>
		/// Layout from column 0 to 5: width label, width editor (0 to 30, starting at 0), radius
		/// label, radius editor (1 to 90, starting at 1), color label, color selector. Texts and
		/// sizes come from the localized resources.
		/// </summary>
		private void InitializeComponent()
			{
			ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(LineStyleWithRadiusConfigurationCtrl), null);
			this.tblpanel = new StandardTablePanel();
			this.numedit_width = new StandardNumericEditingControl();
			this.lbl_width = new StandardLabel();
			this.lbl_color = new StandardLabel();
			this.colorSelector_grid_common1 = new ColorSelector_grid_common();
			this.standardLabel1 = new StandardLabel();
			this.numedit_radius = new StandardNumericEditingControl();
			this.tblpanel.SuspendLayout();
			((ISupportInitialize)(this.numedit_width)).BeginInit();
			((ISupportInitialize)(this.numedit_radius)).BeginInit();
			this.SuspendLayout();
			// 
			// tblpanel
			// 
			resources.ApplyResources(this.tblpanel, "tblpanel");
			this.tblpanel.Controls.Add(this.numedit_width, 1, 0);
			this.tblpanel.Controls.Add(this.lbl_width, 0, 0);
			this.tblpanel.Controls.Add(this.lbl_color, 4, 0);
			this.tblpanel.Controls.Add(this.colorSelector_grid_common1, 5, 0);
			this.tblpanel.Controls.Add(this.standardLabel1, 2, 0);
			this.tblpanel.Controls.Add(this.numedit_radius, 3, 0);
			this.tblpanel.Name = "tblpanel";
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
			// lbl_width
			// 
			resources.ApplyResources(this.lbl_width, "lbl_width");
			this.lbl_width.BackColor = Color.Transparent;
			this.lbl_width.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_width.Name = "lbl_width";
			// 
			// lbl_color
			// 
			resources.ApplyResources(this.lbl_color, "lbl_color");
			this.lbl_color.BackColor = Color.Transparent;
			this.lbl_color.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_color.Name = "lbl_color";
			// 
			// colorSelector_grid_common1
			// 
			resources.ApplyResources(this.colorSelector_grid_common1, "colorSelector_grid_common1");
			this.colorSelector_grid_common1.BackColor = Color.Transparent;
			this.colorSelector_grid_common1.Name = "colorSelector_grid_common1";
			this.colorSelector_grid_common1.SelectedColor = Color.WhiteSmoke;
			// 
			// standardLabel1
			// 
			resources.ApplyResources(this.standardLabel1, "standardLabel1");
			this.standardLabel1.BackColor = Color.Transparent;
			this.standardLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.standardLabel1.Name = "standardLabel1";
			// 
			// numedit_radius
			// 
			resources.ApplyResources(this.numedit_radius, "numedit_radius");
			this.numedit_radius.AutoAdaptDecimalPlaces = false;
			this.numedit_radius.EditingControlDataGridView = null;
			this.numedit_radius.EditingControlFormattedValue = "1";
			this.numedit_radius.EditingControlRowIndex = 0;
			this.numedit_radius.EditingControlValueChanged = true;
			this.numedit_radius.InterceptArrowKeys = false;
			this.numedit_radius.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
			this.numedit_radius.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numedit_radius.Name = "numedit_radius";
			this.numedit_radius.TextBoxFieldText = "1";
			this.numedit_radius.UseMaximalRange = false;
			this.numedit_radius.UseStandardSize = false;
			this.numedit_radius.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// LineStyleWithRadiusConfigurationCtrl
			// 
			this.AutoScaleMode = AutoScaleMode.Inherit;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tblpanel);
			this.Name = "LineStyleWithRadiusConfigurationCtrl";
			this.tblpanel.ResumeLayout(false);
			this.tblpanel.PerformLayout();
			((ISupportInitialize)(this.numedit_width)).EndInit();
			((ISupportInitialize)(this.numedit_radius)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			}
		#endregion
		}
	}
