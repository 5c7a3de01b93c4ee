/*
 * Names the selectable setups, from standard presets to custom and numbered configurations.
 */
using Navassa.Periplous.Properties;

namespace Navassa.Periplous.Models
{
    public enum Setups { DMR, AnalogFM, Tetra, LTE, Custom, Configuration1, Configuration2, Configuration3, Configuration4 }
}
