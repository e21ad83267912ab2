namespace PrireNex.Objects
{
    /// <summary>
    /// Fixed ids of master data entries the client refers to.
    /// </summary>
    public static class MasterNodeIds
    {
        /// <summary>Compression level of the normal (uncompressed) values.</summary>
        public const long COMP_LEVEL_NORMAL = 2100;
        /// <summary>Alarm class of a plausibility limit (1 is its warning).</summary>
        public const long ALCL_PLAUSIABILITY_LIMIT = 2;
        /// <summary>Cycle ids of the comparison with the previous period and the previous year.</summary>
        public const long ZYKL_TIMELAST = 1821;
        public const long ZYKL_TIMELASTYEAR = 1822;

        /// <summary>Plausibility limit definitions: upper (reference) and lower (last) limit.</summary>
        public static class MESS_PLAUSI_LIMIT_DEF
        {
            public const long AKTIV_REFERENCE = 2;
            public const long AKTIV_LAST = 1;
        }
    }
}
