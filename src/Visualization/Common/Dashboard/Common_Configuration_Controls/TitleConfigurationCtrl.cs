/*
 * An edit panel for a chart title, made of a text box and a font-size control inside a group
 * panel. FillBindings must run before use. It copies a string property of any object into the text
 * box and then binds that property two ways. TitleVisible and TitleFont are then derived from the
 * controls' current state.
 */
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
	public class TitleConfigurationCtrl : Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
	{

		private System.ComponentModel.IContainer components;


		/// <summary>
		/// This is true only when the text box holds at least one character. A single space counts,
		/// so " " gives true.
		/// </summary>
		public bool	TitleVisible
		{
			get{ if( tb_titletext.TextLength > 0) return true; else return false;}
		}

		public Font	TitleFont
		{
			get{ return this.ctrl_titlefont.Font;}
		}
		

		private StandardGroupPanel gp_common;
		private StandardLabel standardLabel4;
		private StandardTablePanel standardTablePanel5;
		private StandardLabel standardLabel5;
		private FontSizeConfigurationCtrl ctrl_titlefont;
		private StandardTextBox tb_titletext;


		public TitleConfigurationCtrl()
		{
			InitializeComponent();	
		}
		/// <summary>
		/// The current value is read by reflection before the binding is added. If the property
		/// name does not exist, GetProperty returns null and the call throws. A value that is not a
		/// string fails the cast. With OnPropertyChanged, each keystroke is written back to para at
		/// once. Font must be a Font or null.
		/// </summary>
		public void FillBindings( object para, object Font, string PropertyName_Text )
		{
			this.tb_titletext.Text = (string)para.GetType().GetProperty(PropertyName_Text).GetValue(para, new object[] {} );
			this.tb_titletext.DataBindings.Add("Text",para , PropertyName_Text, false, DataSourceUpdateMode.OnPropertyChanged);
			this.ctrl_titlefont.Font = (Font)Font;
		}
		/// <summary>
		/// This overload binds to a property named "Text".
		/// </summary>
		public void FillBindings( object para, object Font )
		{
			FillBindings(para, Font, "Text");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The table puts the label at column 0, the font control at 1, the second label at 3 and
		/// the text box at 4. The text box is never narrower than 300 pixels.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager( typeof( TitleConfigurationCtrl ) );
            this.gp_common = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.standardTablePanel5 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.standardLabel5 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.tb_titletext = new PrireNex.Gui.UserObjects.StandardTextBox();
            this.ctrl_titlefont = new PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.FontSizeConfigurationCtrl();
            this.standardLabel4 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.gp_common.SuspendLayout();
            this.standardTablePanel5.SuspendLayout();
            this.SuspendLayout();
            // gp_common
            resources.ApplyResources(this.gp_common, "gp_common");
            this.gp_common.Controls.Add(this.standardTablePanel5);
            this.gp_common.DrawTitleBox = false;
            this.gp_common.Name = "gp_common";
            this.gp_common.ShowSandclockOnFocus = false;
            // standardTablePanel5
            resources.ApplyResources(this.standardTablePanel5, "standardTablePanel5");
            this.standardTablePanel5.Controls.Add(this.standardLabel5, 0, 0);
            this.standardTablePanel5.Controls.Add(this.tb_titletext, 4, 0);
            this.standardTablePanel5.Controls.Add(this.ctrl_titlefont, 1, 0);
            this.standardTablePanel5.Controls.Add(this.standardLabel4, 3, 0);
            this.standardTablePanel5.Name = "standardTablePanel5";
            // standardLabel5
            resources.ApplyResources(this.standardLabel5, "standardLabel5");
            this.standardLabel5.BackColor = System.Drawing.Color.Transparent;
            this.standardLabel5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.standardLabel5.Name = "standardLabel5";
            // tb_titletext
            resources.ApplyResources(this.tb_titletext, "tb_titletext");
            this.tb_titletext.Border.Class = "TextBoxBorder";
            this.tb_titletext.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_titletext.MinimumSize = new System.Drawing.Size(300, 0);
            this.tb_titletext.Name = "tb_titletext";
            // ctrl_titlefont
            resources.ApplyResources(this.ctrl_titlefont, "ctrl_titlefont");
            this.ctrl_titlefont.Name = "ctrl_titlefont";
            // standardLabel4
            resources.ApplyResources(this.standardLabel4, "standardLabel4");
            this.standardLabel4.BackColor = System.Drawing.Color.Transparent;
            this.standardLabel4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.standardLabel4.Name = "standardLabel4";
            // TitleConfigurationCtrl
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gp_common);
            this.Name = "TitleConfigurationCtrl";
            this.gp_common.ResumeLayout(false);
            this.gp_common.PerformLayout();
            this.standardTablePanel5.ResumeLayout(false);
            this.standardTablePanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
