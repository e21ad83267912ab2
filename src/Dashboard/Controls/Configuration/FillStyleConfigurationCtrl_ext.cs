/*
 * Constructs the fill-style picker, whose edit label opens a FillStyleDialog and, on OK, keeps the
 * chosen style and shows it as text.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using PrireNex.Visualization.Common.Dashboard;
using System.Data.SqlTypes;
using System.ComponentModel.Design;

namespace PrireNex.Dashboard.Controls.Configuration
{
    public partial class FillStyleConfigurationCtrl_ext
    {
        public FillStyleConfigurationCtrl_ext()
        {
            InitializeComponent();
        }
    }
}
