using System;

namespace DortaTor.Rosetta
{
    public static class ExceptionHelpers
    {
        /// <summary>
        /// Throws an <see cref="ArgumentNullException"/> naming the setting when the value is null.
        /// </summary>
        public static void AssertNotNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }
}
