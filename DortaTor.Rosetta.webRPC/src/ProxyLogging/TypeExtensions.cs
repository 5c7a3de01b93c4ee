using System;
using System.Linq;

namespace DortaTor.Rosetta.webRPC.ProxyLogging
{
    public static class TypeExtensions
    {
        /// <summary>
        /// Returns null when a class has no interface named "I" plus its own name.
        /// </summary>
        public static Type ToInterface(this Type self)
        {
            if (self.IsInterface)
            {
                return self;
            }
            else
            {
                return self.GetInterfaces().FirstOrDefault(a => a.Name == "I" + self.Name);
            }
        }
    }

}
