using System.Collections.Generic;
using DeviceDriver.Types;

namespace DeviceDriver
{
    /// <summary>
    /// Converts a value between two units, each given by the id of its label. Temperatures
    /// convert among each other; any other pair leaves the value as it is.
    /// </summary>
    public static class CUnitConversion
    {
        /// <summary>
        /// Per temperature unit: kelvin = value * factor + offset.
        /// </summary>
        private static readonly Dictionary<string, (double factor, double offset)> s_Temperatures = new Dictionary<string, (double, double)>
        {
            { "K", (1.0, 0.0) },
            { "°C", (1.0, 273.15) },
            { "°F", (5.0 / 9.0, 459.67 * 5.0 / 9.0) },
            { "°R", (5.0 / 9.0, 0.0) }
        };

        public static double UnitConversion(ushort oldUnit, double value, ushort newUnit)
        {
            if (!s_Temperatures.TryGetValue(CAttrValueStringId.allStrings_const[oldUnit], out var from)
                || !s_Temperatures.TryGetValue(CAttrValueStringId.allStrings_const[newUnit], out var to))
                return value;
            return (value * from.factor + from.offset - to.offset) / to.factor;
        }
    }
}
