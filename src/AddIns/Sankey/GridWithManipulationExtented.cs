using System.Runtime.InteropServices;
using System.Windows.Forms;
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;

namespace PrireNex.AddIns.Sankey
{
	[ComVisible(false)]
	public partial class GridWithManipulationExtented : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public Data.TB_EINHEITDataTable AllUnits { get; set; }

		/// <summary>
		/// Columns bind through DataPropertyName (Name, Description, ValueForPixel, Color, UnitID,
		/// ID), so bound rows must expose those names.
		/// </summary>
		public GridWithManipulationExtented()
		{
			InitializeComponent();

		}

		private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}

		private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
		}
    }
}
