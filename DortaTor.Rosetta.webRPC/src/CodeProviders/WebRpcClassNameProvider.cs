/*
 * Decorates another class name provider: a type carrying OriginalNameAttribute is named by that
 * attribute's Name, and every other type is passed on to the wrapped provider.
 */
using DortaTor.Peitho;
using DortaTor.Rosetta.C;
using System;
using System.Reflection;

namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    public class WebRpcClassNameProvider : IClassNameProvider
    {
        private IClassNameProvider _inner;

        public WebRpcClassNameProvider(IClassNameProvider inner)
        {
            _inner = inner;
        }

        /// <summary>
        /// The attribute takes precedence over any name the inner provider would produce.
        /// </summary>
        public string GetClassName(Type type)
        {
            var originalName = type.GetCustomAttribute<OriginalNameAttribute>();

            if (originalName != null)
            {
                return originalName.Name;
            }
            else
            {
                return _inner.GetClassName(type);
            }
        }
    }

}
