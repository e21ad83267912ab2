using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace PrireNex.AddIns.Sankey
{
	partial class GridWithManipulationExtented
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new Translations.DotNetResources.PrireNexResourceManager(typeof(GridWithManipulationExtented), null);
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.SCONN_NAME = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
			this.PaintedColor = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
			this.SCONN_DESCR = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
			this.UNIT = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
			this.ValueForPixel = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
			this.SCONN_COLOR = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
			this.EINH_ID = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
			this.SCONN_ID = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SCONN_NAME,
            this.PaintedColor,
            this.SCONN_DESCR,
            this.UNIT,
            this.ValueForPixel,
            this.SCONN_COLOR,
            this.EINH_ID,
            this.SCONN_ID});
			resources.ApplyResources(this.dataGridView1, "dataGridView1");
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
			this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
			this.dataGridView1.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridView1_RowPrePaint);
			// 
			// SCONN_NAME
			// 
			this.SCONN_NAME.DataPropertyName = "Name";
			resources.ApplyResources(this.SCONN_NAME, "SCONN_NAME");
			this.SCONN_NAME.Name = "SCONN_NAME";
			this.SCONN_NAME.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// PaintedColor
			// 
			resources.ApplyResources(this.PaintedColor, "PaintedColor");
			this.PaintedColor.Name = "PaintedColor";
			this.PaintedColor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.PaintedColor.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// SCONN_DESCR
			// 
			this.SCONN_DESCR.DataPropertyName = "Description";
            resources.ApplyResources(this.SCONN_DESCR, "SCONN_DESCR");
			this.SCONN_DESCR.Name = "SCONN_DESCR";
			this.SCONN_DESCR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.SCONN_DESCR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.SCONN_DESCR.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// UNIT
			// 
            resources.ApplyResources(this.UNIT, "UNIT");
			this.UNIT.Name = "UNIT";
			this.UNIT.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// ValueForPixel
			// 
			this.ValueForPixel.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.ValueForPixel.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ValueForPixel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ValueForPixel.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
			this.ValueForPixel.DataPropertyName = "ValueForPixel";
            resources.ApplyResources(this.ValueForPixel, "ValueForPixel");
			this.ValueForPixel.Increment = 1;
			this.ValueForPixel.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
			this.ValueForPixel.Name = "ValueForPixel";
			// 
			// SCONN_COLOR
			// 
			this.SCONN_COLOR.DataPropertyName = "Color";
            resources.ApplyResources(this.SCONN_COLOR, "SCONN_COLOR");
			this.SCONN_COLOR.Name = "SCONN_COLOR";
			this.SCONN_COLOR.TextAlignment = System.Drawing.StringAlignment.Center;
			//
			// EINH_ID
			// 
			this.EINH_ID.DataPropertyName = "UnitID";
			resources.ApplyResources(this.EINH_ID, "EINH_ID");
			this.EINH_ID.Name = "EINH_ID";
			this.EINH_ID.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// SCONN_ID
			// 
			this.SCONN_ID.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.SCONN_ID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.SCONN_ID.DataPropertyName = "ID";
			resources.ApplyResources(this.SCONN_ID, "SCONN_ID");
			this.SCONN_ID.Name = "SCONN_ID";
			// 
			// GridWithManipulationExtented
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dataGridView1);
			this.Name = "GridWithManipulationExtented";
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		public System.Windows.Forms.DataGridView dataGridView1;
		private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn SCONN_NAME;
		private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn PaintedColor;
		private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn SCONN_DESCR;
		private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn UNIT;
		private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ValueForPixel;
		private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn SCONN_COLOR;
		private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn EINH_ID;
		private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn SCONN_ID;
	}
}
