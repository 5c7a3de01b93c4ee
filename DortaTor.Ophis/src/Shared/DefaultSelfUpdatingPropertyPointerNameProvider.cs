/*
 * Builds the names of per-property helper members by wrapping the given property name in fixed
 * prefixes and suffixes.
 */
namespace DortaTor.Ophis.Shared
{
    public class DefaultSelfUpdatingPropertyPointerNameProvider : ISelfUpdatingPropertyPointerNameProvider
    {
        Ophis _ophis;
        public DefaultSelfUpdatingPropertyPointerNameProvider(Ophis ophis)
        {
            _ophis = ophis;
        }
        public string GetMostRecentGetterPointerName(string propertyName)
        {
            // For property "Count" this gives "_Count_most_recent_getter_pointer"; the input is
            // not checked, so a null name gives "__most_recent_getter_pointer".
            return $"_{propertyName}_most_recent_getter_pointer";
        }

        public string GetWeakRefSetName(string propertyName)
        {
            return $"_{propertyName}_instantiated_reference_pointers";
        }
    }
}
