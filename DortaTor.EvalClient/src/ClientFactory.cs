/*
 * Creates platforms, boards and devices by their client id. The static ClientFactory loads the
 * client folder's assemblies once, until the folder is changed, and then searches every loaded
 * assembly for concrete marked subclasses. ClientFactory<T>.GetById picks a type by id and a
 * constructor by its parameters, handing a fresh child factory to platforms and boards.
 * PlatformBuilder makes sure the root context has a logger before creating a platform. On release
 * it frees boards and devices before the platform itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DortaTor.Peitho;

namespace DortaTor.EvalClient
{
    /// <summary>
    /// Finds the classes marked [Client] in the DortaTor assemblies of the client folder and
    /// creates them by id: devices with (context), boards with (context, device factory),
    /// platforms with (context, board factory).
    /// </summary>
    public class ClientFactory<T> : IClientFactory<T> where T : ExecutionContextBase
    {
        public T GetById(string id, ExecutionContextBase executionContext)
        {
            // With two types sharing an id, the first found in assembly order wins.
            var type = ClientFactory.KnownTypes(typeof(T)).FirstOrDefault(t => ClientFactory.ClientTypeIdOf(t) == id);
            if (type == null)
            {
                throw new NotImplementedException($"No {typeof(T).Name} with client id \"{id}\" is known.");
            }

            // Public constructors, widest first, so a (context, factory) constructor is chosen
            // over a (context) one; a two-parameter constructor with any other second type is
            // passed over.
            foreach (var ctor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                var parameters = ctor.GetParameters();
                // The first parameter must be declared exactly as ExecutionContextBase; a subclass
                // there does not match.
                if (parameters.Length == 2 && parameters[0].ParameterType == typeof(ExecutionContextBase))
                {
                    object childFactory = null;
                    if (parameters[1].ParameterType == typeof(IClientFactory<BaseBoard>))
                    {
                        // Each platform gets its own factory object, but all factories share the
                        // static type discovery.
                        childFactory = new ClientFactory<BaseBoard>();
                    }
                    else if (parameters[1].ParameterType == typeof(IClientFactory<BaseDevice>))
                    {
                        childFactory = new ClientFactory<BaseDevice>();
                    }
                    if (childFactory != null)
                    {
                        return (T)Invoke(ctor, executionContext, childFactory);
                    }
                }
                else if (parameters.Length == 1 && parameters[0].ParameterType == typeof(ExecutionContextBase))
                {
                    return (T)Invoke(ctor, executionContext);
                }
            }
            throw new NotImplementedException($"{type.Name} has no constructor a client factory can call.");
        }

        /// <summary>
        /// Instances that are not IDisposable are simply dropped.
        /// </summary>
        public void Release(T instance)
        {
            (instance as IDisposable)?.Dispose();
        }

        private static object Invoke(ConstructorInfo ctor, params object[] args)
        {
            try
            {
                return ctor.Invoke(args);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                // Rethrows the constructor's own exception with its stack trace instead of the
                // reflection wrapper.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }

    public static class ClientFactory
    {
        private static readonly object sync = new object();
        private static string clientDirectory;
        /// <summary>
        /// Guarded by sync together with clientDirectory; it tells whether the current folder has
        /// been scanned.
        /// </summary>
        private static bool loaded;

        /// <summary>The folder whose DortaTor.*.dll files hold the client classes; default: beside this assembly.</summary>
        public static string ClientDirectory
        {
            get => clientDirectory ?? Path.GetDirectoryName(typeof(ClientFactory).Assembly.Location);
            set
            {
                lock (sync)
                {
                    clientDirectory = value;
                    // Forces the next KnownTypes call to scan the new folder; assemblies loaded
                    // from the old one stay loaded.
                    loaded = false;
                }
            }
        }

        public static string ClientTypeIdOf(Type type)
        {
            // The attribute is read without inheritance, and its id falls back to the class name
            // when ClientTypeId is unset.
            return type.GetCustomAttribute<ClientAttribute>(false)?.ClientTypeId ?? type.Name;
        }

        /// <summary>The non-abstract [Client] classes derived from baseType.</summary>
        public static IEnumerable<Type> KnownTypes(Type baseType)
        {
            LoadClientAssemblies();
            // Searches all loaded assemblies, so client classes already loaded from elsewhere are
            // found too.
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(TypesOf)
                .Where(t => t.IsClass && !t.IsAbstract && baseType.IsAssignableFrom(t) && t.GetCustomAttribute<ClientAttribute>(false) != null)
                .Distinct()
                .ToList();
        }

        private static void LoadClientAssemblies()
        {
            lock (sync)
            {
                if (loaded)
                {
                    return;
                }
                // Set before the folder checks, so a missing folder is not looked at again until
                // ClientDirectory changes.
                loaded = true;
                var directory = ClientDirectory;
                if (directory == null || !Directory.Exists(directory))
                {
                    return;
                }
                // A file whose name without .dll matches an assembly already loaded is skipped, so
                // no second copy of that assembly is loaded.
                var present = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).Select(a => a.GetName().Name));
                foreach (var file in Directory.GetFiles(directory, "DortaTor.*.dll"))
                {
                    if (present.Contains(Path.GetFileNameWithoutExtension(file)))
                    {
                        continue;
                    }
                    try
                    {
                        Assembly.LoadFrom(file);
                    }
                    catch (Exception)
                    {
                        // Not a loadable assembly: it holds no client classes.
                    }
                }
            }
        }

        private static IEnumerable<Type> TypesOf(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // A partly loadable assembly still yields the types that did load.
                return e.Types.Where(t => t != null);
            }
            catch (Exception)
            {
                return Enumerable.Empty<Type>();
            }
        }
    }

    /// <summary>Creates and releases platforms by their [Client] id.</summary>
    public class PlatformBuilder
    {
        private readonly ClientFactory<BasePlatform> platformFactory = new ClientFactory<BasePlatform>();

        public BasePlatform CreatePlatform(string id, RootExecutionContext executionContext)
        {
            // The platform's device calls are kept in the root's logger, e.g. for Argo's "serialize log".
            executionContext.Logger ??= new ListLogger();
            // Platforms are built with a board factory, so GetById takes the two-parameter
            // constructor path.
            return platformFactory.GetById(id, executionContext);
        }

        public void Release(BasePlatform platform)
        {
            if (platform == null)
            {
                return;
            }
            // Boards go first, each releasing its devices, then the platform is disposed.
            platform.ReleaseBoards();
            platformFactory.Release(platform);
        }
    }

    public class EvalClientManager
    {
        public static EvalClientManager Instance { get; } = new EvalClientManager();

        public PlatformBuilder PlatformBuilder { get; } = new PlatformBuilder();

        /// <summary>Sets the folder whose client assemblies the factories search.</summary>
        public void Initialize(string clientDirectory)
        {
            ClientFactory.ClientDirectory = clientDirectory;
        }
    }
}
