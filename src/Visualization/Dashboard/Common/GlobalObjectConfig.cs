/*
 * Holds dashboard-wide settings, namely the base font and the Sankey database refresh cycle and
 * timeshift, and serializes them by hand through ISerializable. GetObjectData writes three named
 * values, and the deserialization constructor reads them back under the same names. A rename on
 * one side must therefore be made on the other.
 */
using System;
using System.Runtime.Serialization;
using PrireNex.Visualization.Common.Dashboard;

namespace PrireNex.Visualization.Dashboard.Common
{
    [Serializable]
    public class GlobalObjectConfig : System.Runtime.Serialization.ISerializable
    {
        #region Public Fields

        public const int ActDashboardVersion = 2;

        /// <summary>
        /// Not written by GetObjectData, so it is false after deserialization.
        /// </summary>
        public bool IsFontChanged { get; set; }
        public System.Drawing.Font BasicFont { get; set; }
        public long SankeyDatabaseRefreshCycle { get; set; }
        public long SankeyDatabaseRefreshTimeshift { get; set; }

        #endregion Public Fields

        #region Public Constructors

        public GlobalObjectConfig()
        {
            this.BasicFont = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
            this.SankeyDatabaseRefreshCycle = 900;
            this.SankeyDatabaseRefreshTimeshift = 0;
        }

        public GlobalObjectConfig(SerializationInfo info, StreamingContext context)
        {
            Deserialization_helper DH = new Deserialization_helper(info);

            this.BasicFont = (System.Drawing.Font)info.GetValue("BasicFont", typeof(System.Drawing.Font));

            // The two refresh values are optional in the stream; when a name is absent, the
            // constructor uses the same defaults as the parameterless constructor, 900 and 0.
            // BasicFont has no such check, and GetValue throws SerializationException if it is
            // missing.
            if (DH.NameExists("SankeyDatabaseRefreshCycle"))
            {
                this.SankeyDatabaseRefreshCycle = (long)info.GetValue("SankeyDatabaseRefreshCycle", typeof(long));
            }
            else
            {
                this.SankeyDatabaseRefreshCycle = 900;
            }

            if (DH.NameExists("SankeyDatabaseRefreshTimeshift"))
            {
                this.SankeyDatabaseRefreshTimeshift = (long)info.GetValue("SankeyDatabaseRefreshTimeshift", typeof(long));
            }
            else
            {
                this.SankeyDatabaseRefreshTimeshift = 0;
            }
        }

        #endregion Public Constructors

        #region ISerializable Members
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("BasicFont", BasicFont);
            info.AddValue("SankeyDatabaseRefreshCycle", this.SankeyDatabaseRefreshCycle);
            info.AddValue("SankeyDatabaseRefreshTimeshift", this.SankeyDatabaseRefreshTimeshift);
        }
        #endregion
    }
}
