/*
 * Names each constructor after its class plus its 1-based position in the shared enumerator's
 * order, so overloads get distinct names such as Point_1 and Point_2. The class name is cut short
 * when the result would exceed the shared maximum variable name length.
 */
using DortaTor.Morpheus.ConstructorEnumerators;

namespace DortaTor.Morpheus.ConstructorNamingConventions
{
    public class EnumeratedMultiDispatchConstructorNamingConvention : IConstructorNamingConvention
    {
        private readonly Morpheus _morpheus;

        public EnumeratedMultiDispatchConstructorNamingConvention(Morpheus morpheus)
        {
            _morpheus = morpheus;
        }

        public string GetName(System.Reflection.ConstructorInfo constructorInfo)
        {
            var declaringType = constructorInfo.DeclaringType;
            var className = _morpheus.ClassNamingConvention.GetName(declaringType);

            var orderedConstructors = _morpheus.ConstructorEnumerator.GetOrderedConstructors(declaringType);

            // Reference comparison against each enumerated constructor; if none matches, i ends
            // one past the count.
            var i = 1;
            foreach (var io in orderedConstructors)
            {
                if (io == constructorInfo)
                {
                    break;
                }
                i++;
            }

            var iString = i.ToString();

            // Example: "Point" (5 chars), index "2", maximum 6 gives excess 1+5+1-6 = 1, so the
            // result is "Poin_2", exactly 6 long.
            var excessChars = iString.Length + className.Length + 1 - _morpheus.MaxVariableNameLength;
            if (excessChars > 0)
            {
                var classNameSuffix = className.Substring(0, className.Length - excessChars);
                return classNameSuffix+ "_" + iString;
            }
            else
            {
                return className + "_" + iString;
            }
        }
    }
}
