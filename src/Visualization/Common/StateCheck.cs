using System.Drawing;

namespace PrireNex.Visualization.Common
{
    /// <summary>
    /// This class checks the state from a Mqhpoint or a Node
    /// </summary>
    public class StateCheck
    {
        #region Methods
        /// <summary>
        /// This methods checks the state (last state, last correction state)
        /// </summary>
        /// <param name="LastState">Last state as long</param>
        /// <param name="LastCorState">Last correction state as long</param>
        /// <param name="InitialColor">The inital color</param>
        /// <returns>The state color</returns>
        public static Color CheckState(long LastState, long LastCorState, Color InitialColor)
        {
            // For states 0, 4 and 8, a nonzero correction state gives orange, and otherwise the
            // initial color is kept.
            if (LastState == 0 || LastState == 4 || LastState == 8)
            {
                if (LastCorState != 0)
                {
                    return Color.FromArgb(255, 128, 0);
                }
                return InitialColor;
            }
            else if (LastState == 2048)
            {
                return Color.FromArgb(0, 128, 0);
            }
            // Every other state is red.
            return Color.FromArgb(255, 0, 0);
        }
        #endregion
    }
}
