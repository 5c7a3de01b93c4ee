/*
 * Gives every tuple type the Python default tuple(), without consulting hasDefault or the declared
 * value. Other types yield null.
 */
using System;

namespace DortaTor.Ophis.DefaultValueProviders
{
    public class TupleDefaultValueProvider : IDefaultValueProvider
    {
        private readonly Ophis _ophis;
        public TupleDefaultValueProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        public string GetDefaultValue(Type type, bool hasDefault, object defaultValue = null)
        {
            if (type.IsTuple())
            {
                return "tuple()"; //initialize to empty tuple
            }
            return null;
        }
    }
}
