using System.Data;
using static PrireNex.Data;

namespace PrireNex.DataBlock
{
    /// <summary>
    /// All settings of one measuring point as the server delivers them for the dashboard: its row,
    /// unit table, cycle, plausibility row and plausibility difference and limit tables.
    /// </summary>
    public class Measurement
    {
        public MeasurementPart<TB_MESSUNGRow> MeasurementRow { get; } = new MeasurementPart<TB_MESSUNGRow>();
        public MeasurementPart<TB_ZYKLUSZEITRow> MeasurementCycle { get; } = new MeasurementPart<TB_ZYKLUSZEITRow>();
        public MeasurementPart<TB_MESSUNG_PLAUSIRow> PlausiRow { get; } = new MeasurementPart<TB_MESSUNG_PLAUSIRow>();
        public TB_EINHEITDataTable MeasurementUnits { get; set; } = new TB_EINHEITDataTable();
        public TB_MESS_PLAUSI_DIFFDataTable PlausiDiffTable { get; set; } = new TB_MESS_PLAUSI_DIFFDataTable();
        public TB_MESS_PLAUSI_LIMITDataTable PlausiLimitTable { get; set; } = new TB_MESS_PLAUSI_LIMITDataTable();
    }

    /// <summary>One row of a measurement's settings; Row is null when the server has none.</summary>
    public class MeasurementPart<TRow> where TRow : DataRow
    {
        public TRow Row { get; set; }
    }
}
