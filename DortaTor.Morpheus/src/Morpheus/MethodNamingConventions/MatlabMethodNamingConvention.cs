using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Morpheus.MethodNamingConventions
{
    /// <summary>
    /// This class is responsible for creating the names for C# methods as they should
    /// appear in matlab.
    /// The Goal of this class is to transform the C# method name into a Matlab friendly name.
    /// for example:
    /// This method name
    /// 
    /// public Waveform ReferenceVoltageCorrectOffsetAdjustmentHotAndCold(SwitchMatrix switchMatrix, Channel channel, int rangeCode)
    /// would become:
    /// reference_voltage_correct_offset_adjustment_hot_and_cold
    /// 
    /// This convention removes configured substrings from the method name before converting it.
    /// This convention also takes advantage of the ToSnakeCase extension method defined in the StringExtensions Class
    /// and shortens the resulting name.
    /// </summary>
    public class MatlabMethodNamingConvention : Plophis.MethodNamingConventions.IMethodNamingConvention
    {
        private readonly Morpheus _morpheus;

        public MatlabMethodNamingConvention(Morpheus morpheus)
        {
            this._morpheus = morpheus;
        }

        /// <summary>
        /// Order matters. Substrings are removed from the original method name before snake-casing,
        /// and shortening comes last so the limit applies to the final form.
        /// </summary>
        public string GetName(MethodInfo methodInfo)
        {
            string name = methodInfo.Name;
            name = _morpheus.NameSubstringRemover.MethodNameSubstringRemover(name, methodInfo);
            name = name.ToSnakeCase();
            name = _morpheus.NameShortener.Shorten(name);
            return name;
        }
    }
}
