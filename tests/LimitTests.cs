/*
 * Tests how the value interpreter picks a limit for a value and reports it through evLimitChanged.
 * CLimit entries are chosen by range, and CSingleLimit entries by the largest threshold reached,
 * with DefaultLimit when none is reached.
 */
using System.Drawing;
using PrireNex.Visualization.Common;
using Xunit;

namespace Tests
{
    public class LimitTests
    {
        [Fact]
        public void ValueInterpreterPicksTheLimitTheValueFallsIn()
        {
            var interpreter = new CValueInterpreter(null);
            var low = new CLimit { LowerLimit = 0, UpperLimit = 10, LimitColor = Color.Green };
            var high = new CLimit { LowerLimit = 10.01m, UpperLimit = 100, LimitColor = Color.Red };
            interpreter.AddLimit(low);
            interpreter.AddLimit(high);
            CLimitBase switched = null;
            // The handler keeps the last limit reported, so each assert sees the limit chosen by
            // the call just before it.
            interpreter.evLimitChanged += (limit, supply) => switched = limit;

            interpreter.WorkForActualValue(5);
            Assert.Same(low, switched);
            interpreter.WorkForActualValue(50);
            Assert.Same(high, switched);
            Assert.Equal(50, high.LastLimitValue);
        }

        [Fact]
        public void LargestReachedSingleLimitWinsWhateverTheOrder()
        {
            var interpreter = new CValueInterpreter(null) { DefaultLimit = new CLimitBase() };
            var high = new CSingleLimit { Limit = 50 };
            var low = new CSingleLimit { Limit = 10 };
            // The higher threshold is added first, so the expected pick cannot come from insertion
            // order.
            interpreter.AddLimit(high);
            interpreter.AddLimit(low);
            CLimitBase switched = null;
            interpreter.evLimitChanged += (limit, supply) => switched = limit;

            // -60 is expected to select the 50 threshold, 20 only the 10 threshold, and 5 neither,
            // which falls back to DefaultLimit.
            interpreter.WorkForActualValue(-60);
            Assert.Same(high, switched);
            interpreter.WorkForActualValue(20);
            Assert.Same(low, switched);
            interpreter.WorkForActualValue(5);
            Assert.Same(interpreter.DefaultLimit, switched);
        }
    }
}
