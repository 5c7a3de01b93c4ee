/*
 * Names a constructor that takes an external context by joining the converted class name and a tag
 * with an underscore. The class-name part is shortened so that the whole name fits
 * Morpheus.MaxVariableNameLength.
 */
using DortaTor.Morpheus.ConstructorNamingConventions;
using System.Reflection;

namespace DortaTor.Morpheus.EvalClient.ConstructorStrategies
{
    public class ExternalInitializationConstructorNamingConvention : IConstructorNamingConvention
    {
        private readonly Morpheus _morpheus;
        public readonly string ExternalInitializationTag;

        public ExternalInitializationConstructorNamingConvention(Morpheus Morpheus, string ExternalInitializationTag)
        {
            _morpheus = Morpheus;
            this.ExternalInitializationTag = ExternalInitializationTag;
        }

        public string GetName(ConstructorInfo constructorInfo)
        {
            var type = constructorInfo.DeclaringType;
            string typeName = _morpheus.ClassNamingConvention.GetName(type);
            // The +1 counts the underscore. For example, tag "FromDeviceContext" (17), a
            // 20-character type name and a maximum of 30 give 17+20+1-30 = 8, so 12 characters of
            // the type name are kept and the result is exactly 30 long.
            int charsToTrim = this.ExternalInitializationTag.Length + typeName.Length + 1 - _morpheus.MaxVariableNameLength;
            if (charsToTrim > 0)
            {
                return typeName.Substring(0, typeName.Length - charsToTrim) + "_" + ExternalInitializationTag;
            }

            return typeName + "_" + ExternalInitializationTag;
        }
    }
}
