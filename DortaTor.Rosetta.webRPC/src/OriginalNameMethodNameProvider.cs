using DortaTor.Peitho;
using DortaTor.Rosetta.C;

namespace DortaTor.Rosetta.webRPC
{
    public class OriginalNameMethodNameProvider : IMethodNameProvider
    {
        private StripKayIdServerSideMethodNameProvider _inner = new StripKayIdServerSideMethodNameProvider();
        public string GetMethodName(System.Reflection.MethodInfo method)
        {
            var originalName = (OriginalNameAttribute)System.Attribute.GetCustomAttribute(method, typeof(OriginalNameAttribute));
            // A method carrying OriginalName keeps that exact name; otherwise the raldaren_-prefixed
            // Class_Method form is used.
            if (null != originalName)
            {
                return originalName.Name;
            }
            return _inner.GetMethodName(method);
        }
    }
}
