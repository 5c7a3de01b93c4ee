using DortaTor.Peitho;
using Castle.DynamicProxy;
using System.Net;

namespace DortaTor.Rosetta.webRPC.ProxyLogging
{
    /// <summary>
    /// This class intercepts Peitho device calls when none of the hardware devices (boards) are connected.
    /// It is capable of returning demo/mock values when methods with out params are called.
    /// </summary>
    public abstract class DemoModeInterceptor : IInterceptor
    {
        public void Intercept(IInvocation invocation)
        {
            // The real call always runs first; demo handling afterwards can override results, such
            // as out parameter values.
            invocation.Proceed();
            var proxy = invocation.Proxy;
            var context = (null == proxy ? null : ProxyLoggingWebRPCHelper.GetTargetIfProxy(proxy)) as ExecutionContextBase;
            // IPAddress.None marks a context whose board is not connected.
            if (context is not null && context.IPEndPoint.Address == IPAddress.None)
            {
                HandleDemoModeInvocation(context, invocation);
            }
        }

        protected abstract void HandleDemoModeInvocation(ExecutionContextBase context, IInvocation invocation);
    }
}
