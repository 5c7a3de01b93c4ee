using System.Reflection;

namespace DortaTor.Plophis
{
    /// <summary>
    /// This class contains extensions to the <see cref="ParameterInfo"/> class that are useful
    /// to ophis.
    /// </summary>
    public static class ParameterInfoExtensions
    {
        /// <summary>
        /// This function determines if a <see cref="ParameterInfo"/> represents an output parameter
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool IsMethodCallOutput(this ParameterInfo self)
        {
            // By-ref parameters count as outputs whether declared out, ref or in.
            return self.IsOut || self.ParameterType.IsByRef;
        }

        /// <summary>
        /// This function determines if a <see cref="ParameterInfo"/> represents a c# ref.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool IsCsRef(this ParameterInfo self)
        {
            // Any by-ref parameter not marked In, so out parameters also answer true here.
            return (!self.IsIn && self.ParameterType.IsByRef);
        }
    }
}
