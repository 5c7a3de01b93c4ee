/*
 * Logs calls on boards and platforms as one higher-layer entry: while the call runs, the target's
 * descendants log into a fresh logger, whose log is nested in the outer entry with arguments
 * deep-cloned before and after the call. Special-name methods and calls made with no logger pass
 * straight through, and other targets get the base logging.
 */
using DortaTor.EvalClient;
using DortaTor.Rosetta.Castle;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.SpecialEntries;
using Castle.DynamicProxy;
using System;
using System.Linq;

namespace DortaTor.Rosetta.webRPC.ProxyLogging
{
	public class HigherLayerLoggingInterceptor : LoggingInterceptor
	{
		private readonly Func<ILogger> _loggerFactory;

		public HigherLayerLoggingInterceptor(Func<ILogger> loggerFactory)
		{
			_loggerFactory = loggerFactory;
		}

		public override void Intercept(IInvocation invocation)
		{
			if (invocation.Method.IsSpecialName || null == Logger)
			{
				invocation.Proceed();
				return;
			}
			if (invocation.InvocationTarget is BaseBoard || invocation.InvocationTarget is BasePlatform)
			{
				var outerLogger = Logger;
				var higherLogger = _loggerFactory();
				var parameters = ((object[])invocation.Arguments).Select(DortaTor.EvalClient.Logger.DeepClone).ToArray();
				ProxyLoggingWebRPCHelper.SetLoggerForDescendants(invocation.InvocationTarget, higherLogger);
				try
				{
					invocation.Proceed();
				}
				finally
				{
					// Restored in finally so a throwing call does not leave descendants on the
					// temporary logger; on that path no entry is recorded.
					ProxyLoggingWebRPCHelper.SetLoggerForDescendants(invocation.InvocationTarget, outerLogger);
				}
				Logger.RecordLogEntry(new HigherLayerLogEntry(
					invocation.InvocationTarget,
					invocation.Method,
					higherLogger.Log,
					parameters,
					((object[])invocation.Arguments).Select(DortaTor.EvalClient.Logger.DeepClone).ToArray()));
				return;
			}
			base.Intercept(invocation);
		}
	}
}
