/*
 * Builds and queries a process-wide Castle Windsor container that hands out logging proxies for
 * WebRPC devices. An Initialize overload must run first, either directly or through one of the two
 * discovery methods. It replaces the static container and registers the logging interceptor, the
 * server interface, any inner interceptors, and each device type's featureset interfaces and
 * device interface. The Resolve methods then create transient intercepted instances bound to an
 * execution context, and ProxyDescendants swaps a device's interface properties for proxies before
 * SetLoggerForDescendants attaches one logger to the whole tree.
 */
using DortaTor.EvalClient;
using DortaTor.EvalClient.EvalClientServerInterface;
using DortaTor.Peitho;
using DortaTor.Rosetta.Castle;
using DortaTor.Rosetta.Core;
using Castle.Core;
using Castle.DynamicProxy;
using Castle.MicroKernel;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace DortaTor.Rosetta.webRPC.ProxyLogging
{
    public static class ProxyLoggingWebRPCHelper
    {
        /// <summary>
        /// Null until an Initialize overload runs; each such call discards the previous container
        /// and all its registrations.
        /// </summary>
        private static IWindsorContainer _container;

        public static string InitializeCurrentDirectory()
        {
            // Scans the folder of the assembly containing this helper, not the working directory.
            var directory = new FileInfo(typeof(ProxyLoggingWebRPCHelper).Assembly.Location).Directory;

            // Any DortaTor.*.dll that fails to load becomes null and is dropped.
            var assemblies = directory.GetFiles("DortaTor.*.dll").Select(f => { try { return Assembly.LoadFrom(f.FullName); } catch { return null; } }).Where(a => a != null).ToArray();

            // IsSubclassOf matches direct and indirect subclasses but not BaseDevice, BaseBoard or
            // BasePlatform themselves. An assembly whose exported types cannot be read contributes
            // none.
            var types = assemblies.SelectMany(a => { try { return a.GetExportedTypes(); } catch (Exception e) { return new Type[0]; } })
                .Where(t => t.IsSubclassOf(typeof(BaseDevice)) || t.IsSubclassOf(typeof(BaseBoard)) || t.IsSubclassOf(typeof(BasePlatform))).ToArray();

            Initialize(types);

            // Returns a summary such as C:\bin: [ ScopeBoard, AdcDevice ] listing the registered
            // type names.
            return $"{directory.FullName}: [ " + string.Join(", ", types.Select(a => a.Name)) + " ]";
        }

        public static string InitializeFromLoaded()
        {
            // Loads nothing new: only assemblies already in the app domain whose full name starts
            // with DortaTor. are scanned, so device assemblies must be loaded before this call.
            var assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.FullName.StartsWith("DortaTor.")).ToArray();

            var types = assemblies.SelectMany(a => { try { return a.GetExportedTypes(); } catch (Exception e) { return new Type[0]; } })
                .Where(t => t.IsSubclassOf(typeof(BaseDevice)) || t.IsSubclassOf(typeof(BaseBoard)) || t.IsSubclassOf(typeof(BasePlatform))).ToArray();

            Initialize(types);

            return "[ " + string.Join(", ", types.Select(a => a.Name)) + " ]";
        }

        public static void Initialize(params Type[] evalClientDeviceTypes)
        {
            Initialize(() => new DefaultLogger(), evalClientDeviceTypes);
        }

        public static void Initialize(Func<ILogger> loggerFactory, params Type[] evalClientDeviceTypes)
        {
            _container = new WindsorContainer();
            _container.Register(new ProxyLogComponentRegistration(loggerFactory));
            _container.Register(evalClientDeviceTypes.Select(t => new ProxyLogWebRPCFeaturesetComponentRegistration(t)).ToArray());
        }

        /// <summary>
        /// Inner interceptor types are registered as components and run after the logging
        /// interceptor on every featureset and device proxy, but not on the server interface.
        /// </summary>
        public static void Initialize(Func<ILogger> loggerFactory, Type[] innerInterceptors, params Type[] evalClientDeviceTypes)
        {
            _container = new WindsorContainer();
            _container.Register(new ProxyLogComponentRegistration(loggerFactory, innerInterceptors));
            _container.Register(evalClientDeviceTypes.Select(t => new ProxyLogWebRPCFeaturesetComponentRegistration(t, innerInterceptors)).ToArray());
        }

        public static void Initialize(Type[] innerInterceptors, params Type[] evalClientDeviceTypes)
        {
            _container = new WindsorContainer();
            _container.Register(new ProxyLogComponentRegistration(() => new DefaultLogger(), innerInterceptors));
            _container.Register(evalClientDeviceTypes.Select(t => new ProxyLogWebRPCFeaturesetComponentRegistration(t, innerInterceptors)).ToArray());
        }

        public static IEvalClient_server_interface CreateServerInterface(ExecutionContextBase executionContext)
        {
            // Arguments.FromProperties turns the anonymous object into a named argument,
            // ExecutionContext, which Windsor supplies to a dependency of that name.
            return _container.Resolve<IEvalClient_server_interface>(Arguments.FromProperties(new { ExecutionContext = executionContext }));
        }

        [Obsolete("Use ProxyDescendants instead. This method will be removed in a future version.")]
        public static void ProxyChildren(object device)
        {
            ProxyDescendants(device);
        }

        public static void ProxyDescendants(object device)
        {
            // Nothing happens unless the device, or the target behind its proxy, is an
            // ExecutionContextBase; that context is then passed to every child.
            var ectx = GetTargetIfProxy(device) as ExecutionContextBase;

            if (ectx != null)
            {
                // Only interface-typed properties are considered; all others keep their values.
                foreach (var f in device.GetType().GetProperties().Where(f => f.PropertyType.IsInterface))
                {
                    try
                    {
                        // Interfaces with no registered component throw here. The exception is
                        // swallowed, so the property keeps its old value. A device of which the
                        // board holds several keeps its DeviceIndex.
                        var index = (f.GetValue(device)?.GetTargetIfProxy() as ISupportsMultipleInstances)?.DeviceIndex ?? 0;
                        var child = _container.Resolve(f.PropertyType, Arguments.FromProperties(new { ExecutionContext = ectx, DeviceIndex = index }));

                        if (child != null)
                        {
                            f.SetValue(device, child);
                            // Recurses depth first, so grandchildren are proxied with the same
                            // execution context.
                            ProxyDescendants(child);
                        }
                    }
                    catch (Exception e)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Treats any object with a non-public instance field named __target as a proxy and returns
        /// that field's value; other objects come back unchanged. A null argument fails at GetType.
        /// </summary>
        public static object GetTargetIfProxy(this object obj)
        {
            var f = obj.GetType().GetField("__target", BindingFlags.Instance | BindingFlags.NonPublic);

            if (f != null)
            {
                return f.GetValue(obj);
            }
            else
            {
                return obj;
            }
        }

        public static TDevice Resolve<TDevice>(ExecutionContextBase executionContext)
        {
            // TDevice must be a service registered by Initialize, such as an I-prefixed device or
            // featureset interface; each call yields a new transient instance.
            return _container.Resolve<TDevice>(Arguments.FromProperties(new { ExecutionContext = executionContext }));
        }

        public static object ResolveTyped(Type tDevice, ExecutionContextBase executionContext)
        {
            // Converts a concrete device type to its I-prefixed interface first, so ScopeBoard is
            // resolved as IScopeBoard.
            return _container.Resolve(tDevice.ToInterface(), Arguments.FromProperties(new { ExecutionContext = executionContext }));
        }


        [Obsolete("Use SetLoggerForDescendants instead. This method will be removed in a future version.")]
        public static void SetLoggerForAllFeaturesets(object device, ILogger logger)
        {
            SetLoggerForDescendants(device, logger);
        }

        public static void SetLoggerForDescendants(object device, ILogger logger)
        {
            try
            {
                // Any exception from setting the logger is ignored so that the walk still reaches
                // the children.
                LoggingInterceptor.SetLogger(device, logger);
            }
            catch (Exception e)
            {

            }

            // Walks the same interface properties that ProxyDescendants filled, so calling it
            // afterwards reaches the new proxies; null properties are skipped.
            foreach (var f in device.GetType().GetProperties().Where(f => f.PropertyType.IsInterface))
            {
                var child = f.GetValue(device);

                if (child != null)
                {
                    SetLoggerForDescendants(child, logger);
                }
            }
        }

        internal class ProxyLogComponentRegistration : IRegistration
        {
            private readonly Func<ILogger> _loggerFactory;
            private readonly IEnumerable<Type> _innerInterceptors;

            public ProxyLogComponentRegistration(Func<ILogger> loggerFactory, params Type[] innerInterceptors)
            {
                _loggerFactory = loggerFactory;
                _innerInterceptors = innerInterceptors;
            }

            public void Register(IKernelInternal kernel)
            {
                // The logging interceptor is the IInterceptor service. The transient lifestyle
                // gives each proxy its own instance, built with the logger factory.
                kernel.Register(new[]
                {
                    Component.For<IInterceptor>().ImplementedBy<HigherLayerLoggingInterceptor>().DependsOn(Dependency.OnValue("loggerFactory", _loggerFactory)).LifestyleTransient(),
                });

                // The server interface is proxied with the logging interceptor only.
                kernel.Register(new[] {
                    Component.For<IEvalClient_server_interface>().ImplementedBy<EvalClient_server_interface>().LifestyleTransient().Interceptors(new[] { InterceptorReference.ForType<IInterceptor>() }).Anywhere
                });

                // Each inner interceptor type is registered as itself, so the InterceptorReference
                // built from it in the featureset registration can be resolved. With no inner
                // types, the loop does nothing.
                foreach (var i in _innerInterceptors)
                {
                    kernel.Register(new[]
                    {
                        Component.For(i).ImplementedBy(i).LifestyleTransient(),
                    });
                }
            }

        }

        /// <summary>
        /// Registers, for one device type, its featureset interfaces and its own device interface,
        /// each with the full interceptor chain.
        /// </summary>
        internal class ProxyLogWebRPCFeaturesetComponentRegistration : IRegistration
        {
            private Type _tDevice;
            private readonly IEnumerable<Type> _innerInterceptors;

            public ProxyLogWebRPCFeaturesetComponentRegistration(Type tDevice, params Type[] innerInterceptors)
            {
                _tDevice = tDevice;
                _innerInterceptors = innerInterceptors;
            }

            public void Register(IKernelInternal kernel)
            {
                // Chain order: the logging interceptor first, then the inner interceptors in the
                // order given.
                var interceptors = new[] { typeof(IInterceptor) }.Concat(_innerInterceptors).Select(a => new InterceptorReference(a)).ToArray();

                // A featureset implementation is found by convention in the interface's own
                // assembly: same namespace, name without the leading I, and _labview removed. For
                // example, Dev.Io.IAdc_labview maps to Dev.Io.Adc; interfaces without such a type
                // are skipped.
                var fsets = _tDevice.GetProperties()
                    .Select(f => f.PropertyType)
                    .Where(t => t.IsInterface && t.Name.StartsWith("I"))
                    .Select(i => (face: i, impl: i.Assembly.GetType($"{i.Namespace}.{i.Name.Substring(1).Replace("_labview", "")}")))
                    .Where(t => t.impl != null);

                foreach (var featureset in fsets)
                {
                    // Device types that share a featureset register it only once, and the first
                    // registration is kept.
                    if (!kernel.HasComponent(featureset.face))
                    {
                        kernel.Register(new[] {
                            Component.For(featureset.face).ImplementedBy(featureset.impl).LifestyleTransient().Interceptors(interceptors).Anywhere
                        });
                    }
                }

                // The device interface is found by simple name, for example ScopeBoard
                // implementing IScopeBoard. Without one, the device type itself is not registered.
                var device = _tDevice.GetInterfaces().FirstOrDefault(a => a.Name == "I" + _tDevice.Name);

                if (device != null)
                {
                    kernel.Register(new[] {
                        Component.For(device).ImplementedBy(_tDevice).LifestyleTransient().Interceptors(interceptors).Anywhere
                    });
                }

            }

        }
    }
}
