namespace PrireNex.Interfaces.Basis.DataAccessWorks
{
    /// <summary>Compression levels; the number is the COMP_LEVEL id.</summary>
    public enum ComputerLevel
    {
        BoardsAndPorts_2100 = 2100
    }

    /// <summary>Units; the number is the EINH_ID.</summary>
    public enum UnitEnum
    {
        Time_1604_Cycle = 1604
    }

    /// <summary>Query types; the number is the ABAR_ID.</summary>
    public enum QueryType2
    {
        Data_1001 = 1001
    }
}
