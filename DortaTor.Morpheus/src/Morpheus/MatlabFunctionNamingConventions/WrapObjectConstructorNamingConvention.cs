using System;
using System.Reflection;

namespace DortaTor.Morpheus.MatlabFunctionNamingConventions
{
    /// <summary>
    /// This class is responsible for naming static methdods for wrapping an object from C# into matlab
    /// It takes a givem type and automatically produces a name for a static method for wrapping a C# object
    /// into a Matlab object.
    /// The results of this class should look like this
    /// "Morpheus_Visa_AgilentErrorInformation_From_AgilentErrorInformationHandleClass"
    ///  
    /// </summary>
    public class WrapObjectConstructorNamingConvention : IFunctionNamingConvention
    {
        private readonly Morpheus _morpheus;

        public WrapObjectConstructorNamingConvention(Morpheus Morpheus)
        {
            _morpheus = Morpheus;

        }

        /// <summary>
        /// The result is the class name, then "_From_", then the inner object name of the type.
        /// </summary>
        public string GetFunctionName(MethodInfo methodInfo, Type type)
        {
            string static_call_to_previous_class = _morpheus.ClassNamingConvention.GetName(type);
            var inner_object_name = _morpheus.InnerObjectNamingConvention.GetName(type);
            return static_call_to_previous_class + "_From_" + inner_object_name;
        }
    }
}
