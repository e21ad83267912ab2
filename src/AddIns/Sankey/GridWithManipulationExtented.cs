using System.Drawing;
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

		/// <summary>
		/// Refills the unbound PaintedColor and UNIT cells on every row paint from the bound Color
		/// and UnitID cells; AllUnits must be set before rows paint.
		/// </summary>
		private void dataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			if (dataGridView1["SCONN_COLOR", e.RowIndex].Value is Color)
				dataGridView1["PaintedColor", e.RowIndex].Style.BackColor = (Color)dataGridView1["SCONN_COLOR", e.RowIndex].Value;
			if (dataGridView1["EINH_ID", e.RowIndex].Value is decimal)
			{
				Data.TB_EINHEITRow unitRow = AllUnits.FindByEINH_ID((decimal)dataGridView1["EINH_ID", e.RowIndex].Value);
				if (unitRow != null)
					dataGridView1["UNIT", e.RowIndex].Value = unitRow.EINH_KTEXT;
			}
		}

		private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}

		private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
		}
    }
}
