/*
 * Displays and picks the data point a dashboard element reads from. FillBindings binds read-only
 * labels for ID, name, unit and cycle to a data object, and passes that object and the source-type
 * property name to the embedded data source control. Clicking the bordered edit label opens a
 * selection dialog listing all data points. Confirming the dialog writes the chosen ID and name,
 * and the unit and cycle when a row is available, straight into those labels' Text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrireNex.Gui.UserObjects;
using PrireNex.Visualization.Dashboard.Common;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
	{
	/// <summary>
	/// Auswahl Datenquelle
	/// </summary>
	public class X_DatapointFormSelectorCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
		{
		#region Fields

		IContainer components = null;
		StandardTablePanel standardTablePanel1;
		StandardTablePanel standardTablePanel2;
		StandardTablePanel standardTablePanel3;
		StandardLabel lbl_id_value;
		StandardLabel lbl_id;
		StandardLabel lbl_cycle;
		StandardLabel lbl_unit;
		StandardLabel lbl_unit_value;
		StandardLabel lbl_background_style_edit;
		DataSourceConfigurationCtrl ctrl_datasource;
		StandardLabel lbl_datapoint;
		StandardLabel lbl_datasource;
		StandardLabel lbl_cycle_value;
		StandardLabel lbl_datapoint_value;
		#endregion

		#region Constructor

		public X_DatapointFormSelectorCtrl()
			{
			InitializeComponent();
			}
		#endregion

		#region Methods

		/// <summary>
		/// Set value binding of sender (bind above chosen property to ext para)
		/// </summary>
		public void FillBindings(object para, String PropertyName_ID, String PropertyName_Name, String PropertyName_Source, String PropertyName_SourceType, String PropertyName_Unit, String PropertyName_Cycle)
			{
			// The unit value is shown in bold. The font is set here, at binding time, rather than
			// in InitializeComponent.
			lbl_unit_value.Font = new Font(lbl_unit_value.Font, FontStyle.Bold);

			
			// Each label's Text is bound with OnPropertyChanged, so text written by the click
			// handler goes back to the same properties on para.
			lbl_unit_value.DataBindings.Add("Text", para, PropertyName_Unit, false, DataSourceUpdateMode.OnPropertyChanged);
			this.lbl_cycle_value.DataBindings.Add("Text", para, PropertyName_Cycle, false, DataSourceUpdateMode.OnPropertyChanged);
			this.lbl_datapoint_value.DataBindings.Add("Text", para, PropertyName_Name, false, DataSourceUpdateMode.OnPropertyChanged);
			this.lbl_id_value.DataBindings.Add("Text", para, PropertyName_ID, false, DataSourceUpdateMode.OnPropertyChanged);

			// The data source control receives only the source-type property name.
			// PropertyName_Source is not passed on to it.
			this.ctrl_datasource.FillBindings(para, PropertyName_SourceType);


			}

		/// <summary>
		/// Set value binding of sender (bind above chosen property to ext para)
		/// </summary>
		public void FillBindings(object para)
			{
			// Default property names: ID, DpName, Source, SType, Unit and CycleString.
			FillBindings(para, "ID", "DpName", "Source", "SType", "Unit", "CycleString");
			}
		#endregion

		private void lbl_background_style_edit_Click(object sender, EventArgs e)
			{
			// The dialog is filled with every data point supplied by DPSelectForm's static
			// statConfSupply.
			DPSelectForm dpselform = new DPSelectForm(DPSelectForm.statConfSupply.GetAllDatapoints());
			// Labels change only on OK. After a cancel they keep their current values.
			if(dpselform.ShowDialog() == DialogResult.OK)
				{
				this.lbl_id_value.Text = dpselform.DPid.ToString();
				this.lbl_datapoint_value.Text = dpselform.DPname;
				// Unit and cycle are updated only when the dialog has a selected row. Otherwise
				// they keep their previous values while the ID and name change.
				if (dpselform.actRow != null)
					{
					PrireNex.Visualization.Dashboard.Common.MeasurementInformation info = new Visualization.Dashboard.Common.MeasurementInformation();
					info.FromTB_MESSUNGRow(dpselform.actRow);
					this.lbl_unit_value.Text = info.MESS_UNIT;
					this.lbl_cycle_value.Text = info.CYCLE_TIME.ToString();
					}
				}
			// The dialog is disposed after both OK and cancel.
			dpselform.Dispose();
			}

		#region Default generated methods

		protected override void Dispose(bool disposing)
			{
			if (disposing && (components != null))
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}

		/// <summary>
		/// Outer table rows: data source label and control, then data point label with the edit
		/// label and name, then cycle, unit and ID in label/value column pairs 0–1, 2–3 and 4–5.
		/// </summary>
		private void InitializeComponent()
			{
			ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(X_DatapointFormSelectorCtrl), null);
			this.standardTablePanel1 = new StandardTablePanel();
			this.lbl_datasource = new StandardLabel();
			this.ctrl_datasource = new DataSourceConfigurationCtrl();
			this.lbl_datapoint = new StandardLabel();
			this.standardTablePanel2 = new StandardTablePanel();
			this.lbl_background_style_edit = new StandardLabel();
			this.lbl_datapoint_value = new StandardLabel();
			this.standardTablePanel3 = new StandardTablePanel();
			this.lbl_cycle_value = new StandardLabel();
			this.lbl_id_value = new StandardLabel();
			this.lbl_id = new StandardLabel();
			this.lbl_cycle = new StandardLabel();
			this.lbl_unit = new StandardLabel();
			this.lbl_unit_value = new StandardLabel();
			this.standardTablePanel1.SuspendLayout();
			this.standardTablePanel2.SuspendLayout();
			this.standardTablePanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// standardTablePanel1
			// 
			resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
			this.standardTablePanel1.Controls.Add(this.lbl_datasource, 0, 0);
			this.standardTablePanel1.Controls.Add(this.ctrl_datasource, 1, 0);
			this.standardTablePanel1.Controls.Add(this.lbl_datapoint, 0, 1);
			this.standardTablePanel1.Controls.Add(this.standardTablePanel2, 1, 1);
			this.standardTablePanel1.Controls.Add(this.standardTablePanel3, 1, 2);
			this.standardTablePanel1.Name = "standardTablePanel1";
			// 
			// lbl_datasource
			// 
			resources.ApplyResources(this.lbl_datasource, "lbl_datasource");
			this.lbl_datasource.BackColor = Color.Transparent;
			this.lbl_datasource.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_datasource.Name = "lbl_datasource";
			// 
			// ctrl_datasource
			// 
			resources.ApplyResources(this.ctrl_datasource, "ctrl_datasource");
			this.ctrl_datasource.MinimumSize = new Size(203, 21);
			this.ctrl_datasource.Name = "ctrl_datasource";
			// 
			// lbl_datapoint
			// 
			resources.ApplyResources(this.lbl_datapoint, "lbl_datapoint");
			this.lbl_datapoint.BackColor = Color.Transparent;
			this.lbl_datapoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_datapoint.Name = "lbl_datapoint";
			// 
			// standardTablePanel2
			// 
			resources.ApplyResources(this.standardTablePanel2, "standardTablePanel2");
			this.standardTablePanel2.Controls.Add(this.lbl_background_style_edit, 0, 0);
			this.standardTablePanel2.Controls.Add(this.lbl_datapoint_value, 1, 0);
			this.standardTablePanel2.Name = "standardTablePanel2";
			// 
			// lbl_background_style_edit
			// 
			resources.ApplyResources(this.lbl_background_style_edit, "lbl_background_style_edit");
			this.lbl_background_style_edit.BackColor = Color.Transparent;
			this.lbl_background_style_edit.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_background_style_edit.BackgroundStyle.BorderBottomWidth = 1;
			this.lbl_background_style_edit.BackgroundStyle.BorderColor = SystemColors.ActiveBorder;
			this.lbl_background_style_edit.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_background_style_edit.BackgroundStyle.BorderLeftWidth = 1;
			this.lbl_background_style_edit.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_background_style_edit.BackgroundStyle.BorderRightWidth = 1;
			this.lbl_background_style_edit.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_background_style_edit.BackgroundStyle.BorderTopWidth = 1;
			this.lbl_background_style_edit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_background_style_edit.Name = "lbl_background_style_edit";
			this.lbl_background_style_edit.TextAlignment = StringAlignment.Center;
			this.lbl_background_style_edit.Click += new EventHandler(this.lbl_background_style_edit_Click);
			// 
			// lbl_datapoint_value
			// 
			resources.ApplyResources(this.lbl_datapoint_value, "lbl_datapoint_value");
			this.lbl_datapoint_value.BackColor = Color.Transparent;
			this.lbl_datapoint_value.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_datapoint_value.BackgroundStyle.BorderBottomWidth = 1;
			this.lbl_datapoint_value.BackgroundStyle.BorderColor = SystemColors.ActiveBorder;
			this.lbl_datapoint_value.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_datapoint_value.BackgroundStyle.BorderLeftWidth = 1;
			this.lbl_datapoint_value.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_datapoint_value.BackgroundStyle.BorderRightWidth = 1;
			this.lbl_datapoint_value.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_datapoint_value.BackgroundStyle.BorderTopWidth = 1;
			this.lbl_datapoint_value.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_datapoint_value.Name = "lbl_datapoint_value";
			this.lbl_datapoint_value.UseStandardForeColor = false;
			// 
			// standardTablePanel3
			// 
			resources.ApplyResources(this.standardTablePanel3, "standardTablePanel3");
			this.standardTablePanel3.Controls.Add(this.lbl_cycle_value, 1, 0);
			this.standardTablePanel3.Controls.Add(this.lbl_id_value, 5, 0);
			this.standardTablePanel3.Controls.Add(this.lbl_id, 4, 0);
			this.standardTablePanel3.Controls.Add(this.lbl_cycle, 0, 0);
			this.standardTablePanel3.Controls.Add(this.lbl_unit, 2, 0);
			this.standardTablePanel3.Controls.Add(this.lbl_unit_value, 3, 0);
			this.standardTablePanel3.Name = "standardTablePanel3";
			// 
			// lbl_cycle_value
			// 
			resources.ApplyResources(this.lbl_cycle_value, "lbl_cycle_value");
			this.lbl_cycle_value.BackColor = Color.Transparent;
			this.lbl_cycle_value.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_cycle_value.BackgroundStyle.BorderBottomWidth = 1;
			this.lbl_cycle_value.BackgroundStyle.BorderColor = SystemColors.ButtonShadow;
			this.lbl_cycle_value.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_cycle_value.BackgroundStyle.BorderLeftWidth = 1;
			this.lbl_cycle_value.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_cycle_value.BackgroundStyle.BorderRightWidth = 1;
			this.lbl_cycle_value.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_cycle_value.BackgroundStyle.BorderTopWidth = 1;
			this.lbl_cycle_value.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_cycle_value.Name = "lbl_cycle_value";
			this.lbl_cycle_value.UseStandardForeColor = false;
			// 
			// lbl_id_value
			// 
			resources.ApplyResources(this.lbl_id_value, "lbl_id_value");
			this.lbl_id_value.BackColor = Color.Transparent;
			this.lbl_id_value.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_id_value.BackgroundStyle.BorderBottomWidth = 1;
			this.lbl_id_value.BackgroundStyle.BorderColor = SystemColors.ActiveBorder;
			this.lbl_id_value.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_id_value.BackgroundStyle.BorderLeftWidth = 1;
			this.lbl_id_value.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_id_value.BackgroundStyle.BorderRightWidth = 1;
			this.lbl_id_value.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_id_value.BackgroundStyle.BorderTopWidth = 1;
			this.lbl_id_value.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_id_value.Name = "lbl_id_value";
			this.lbl_id_value.UseStandardForeColor = false;
			// 
			// lbl_id
			// 
			resources.ApplyResources(this.lbl_id, "lbl_id");
			this.lbl_id.BackColor = Color.Transparent;
			this.lbl_id.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_id.Name = "lbl_id";
			this.lbl_id.UseStandardForeColor = false;
			// 
			// lbl_cycle
			// 
			resources.ApplyResources(this.lbl_cycle, "lbl_cycle");
			this.lbl_cycle.BackColor = Color.Transparent;
			this.lbl_cycle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_cycle.Name = "lbl_cycle";
			this.lbl_cycle.UseStandardForeColor = false;
			// 
			// lbl_unit
			// 
			this.lbl_unit.BackColor = Color.Transparent;
			this.lbl_unit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			resources.ApplyResources(this.lbl_unit, "lbl_unit");
			this.lbl_unit.Name = "lbl_unit";
			// 
			// lbl_unit_value
			// 
			this.lbl_unit_value.BackColor = Color.Transparent;
			this.lbl_unit_value.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_unit_value.BackgroundStyle.BorderBottomWidth = 1;
			this.lbl_unit_value.BackgroundStyle.BorderColor = SystemColors.ActiveBorder;
			this.lbl_unit_value.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_unit_value.BackgroundStyle.BorderLeftWidth = 1;
			this.lbl_unit_value.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_unit_value.BackgroundStyle.BorderRightWidth = 1;
			this.lbl_unit_value.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lbl_unit_value.BackgroundStyle.BorderTopWidth = 1;
			this.lbl_unit_value.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			resources.ApplyResources(this.lbl_unit_value, "lbl_unit_value");
			this.lbl_unit_value.Name = "lbl_unit_value";
			// 
			// X_DatapointFormSelectorCtrl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.standardTablePanel1);
			this.Name = "X_DatapointFormSelectorCtrl";
			this.standardTablePanel1.ResumeLayout(false);
			this.standardTablePanel1.PerformLayout();
			this.standardTablePanel2.ResumeLayout(false);
			this.standardTablePanel2.PerformLayout();
			this.standardTablePanel3.ResumeLayout(false);
			this.standardTablePanel3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
			}
		#endregion
		}
	}
