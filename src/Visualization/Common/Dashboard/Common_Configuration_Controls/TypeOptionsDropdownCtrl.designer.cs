using PrireNex.Translations.DotNetResources;
using PrireNex.Gui.UserObjects;
using Syncfusion.Windows.Forms.Diagram;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
	partial class TypeOptionsDropDownCtrl
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private StandardComboBoxEditingControl combox_shape;
       
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;

		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
             System.ComponentModel.ComponentResourceManager resources =  new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(TypeOptionsDropDownCtrl));
            this.combox_shape = new PrireNex.Gui.UserObjects.StandardComboBoxEditingControl();
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // combox_shape
            // 
            this.combox_shape.DisplayMember = "Text";
            resources.ApplyResources(this.combox_shape, "combox_shape");
            this.combox_shape.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_shape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_shape.FormattingEnabled = true;
            this.combox_shape.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.combox_shape.Name = "combox_shape";

            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.combox_shape, 0, 0);

            this.standardTablePanel1.MinimumSize = new System.Drawing.Size(95, 21);
            this.standardTablePanel1.Name = "standardTablePanel1";



            // 
            // TypeOptionsDropDownCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "TypeOptionsDropDownCtrl";
            
            this.standardTablePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
                
		}
		#endregion
	}
}
