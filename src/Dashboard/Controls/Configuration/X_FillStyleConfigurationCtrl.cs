/*
 * Binds the color selector's label background to the Color property of a source object.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using PrireNex.Visualization.Common.Dashboard;
using System.Data.SqlTypes;
using System.ComponentModel.Design;

namespace PrireNex.Dashboard.Controls.Configuration
{
    public partial class X_FillStyleConfigurationCtrl
    {
        public void FillBindings(object para)
        {
            // A second binding for BackColor throws, so call this once per instance.
            ctrl_color.lbl_labelcolor.DataBindings.Add("BackColor", para, "Color", false, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
