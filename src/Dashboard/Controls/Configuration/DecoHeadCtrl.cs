/*
 * Subclasses DecoratorConfigurationCtrl without adding members; construction only runs the
 * designer setup, which applies localized resources.
 */
using System.Drawing.Design;
using System.Windows.Forms.DataVisualization.Charting;
using PrireNex.Visualization.Common.Dashboard;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Diagram;

namespace PrireNex.Dashboard.Controls.Configuration
{
    public partial class DecoHeadCtrl : DecoratorConfigurationCtrl
    {
        public DecoHeadCtrl()
        {
            InitializeComponent();
        }
    }
}
