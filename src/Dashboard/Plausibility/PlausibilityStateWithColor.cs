/*
 * Pairs a plausibility state with a color; the constructor sets both, and both stay writable
 * afterwards through their public setters.
 */
namespace PrireNex.Dashboard.Plausibility
{
    using System.Drawing;

    public class PlausibilityStateWithColor
    {
        public PlausibilityStates PlausiState { get; set; }
        public Color PlausiColor { get; set; }

        public PlausibilityStateWithColor(PlausibilityStates state, Color color)
        {
            this.PlausiState = state;
            this.PlausiColor = color;
        }
    }
}
