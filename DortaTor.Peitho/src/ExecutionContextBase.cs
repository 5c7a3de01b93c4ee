using System.Net;
using System.Reflection;
using Newtonsoft.Json;

namespace DortaTor.Peitho
{
    /// <summary>
    /// A node of the client tree (platform, board, device, feature set). The board address, the
    /// timeout, the logger and the error handling are set on a node or taken from its parent.
    /// In JSON (a logged call's context) a node shows only its type and own values: its links in
    /// the tree and the settings it passes on are left out.
    /// </summary>
    public abstract class ExecutionContextBase
    {
        private IPEndPoint _ipEndPoint;
        private int? _timeout_ms;
        private IPeithoLogger _logger;
        private IErrorHandler _errorHandler;
        private IErrorRetriever _errorRetriever;

        protected ExecutionContextBase(ExecutionContextBase executionContext)
        {
            ParentContext = executionContext;
        }

        /// <summary>The context this one was created in; null for a root context.</summary>
        [JsonIgnore]
        public ExecutionContextBase ParentContext { get; }

        /// <summary>The context this one was created in, or itself for a root context.</summary>
        [JsonIgnore]
        public ExecutionContextBase ExecutionContext => ParentContext ?? this;

        [JsonIgnore]
        public virtual IPEndPoint IPEndPoint
        {
            get => _ipEndPoint ?? ParentContext?.IPEndPoint;
            set => _ipEndPoint = value;
        }

        public virtual int? Timeout_ms
        {
            get => _timeout_ms ?? ParentContext?.Timeout_ms;
            set => _timeout_ms = value;
        }

        [JsonIgnore]
        public virtual IPeithoLogger Logger
        {
            get => _logger ?? ParentContext?.Logger;
            set => _logger = value;
        }

        [JsonIgnore]
        public virtual IErrorHandler ErrorHandler
        {
            get => _errorHandler ?? ParentContext?.ErrorHandler;
            set => _errorHandler = value;
        }

        [JsonIgnore]
        public virtual IErrorRetriever ErrorRetriever
        {
            get => _errorRetriever ?? ParentContext?.ErrorRetriever;
            set => _errorRetriever = value;
        }

        /// <summary>The C type of the context variable that generated code declares for this node.</summary>
        public virtual string ContextVariableType => GetType().GetCustomAttribute<OriginalNameAttribute>()?.Name ?? GetType().Name;

        /// <summary>
        /// Called with the return code of every device call. A code other than 0 is turned into a
        /// ServerException (through the ErrorRetriever when one is set) and given to the
        /// ErrorHandler; without an ErrorHandler only the return code tells the caller.
        /// </summary>
        public virtual void HandleServerResult(int result)
        {
            if (result == 0)
            {
                return;
            }

            var handler = ErrorHandler;
            if (handler == null)
            {
                return;
            }

            var exception = ErrorRetriever?.RetrieveException(result, this)
                ?? new ServerException(result, $"Device call returned error code {result}.");
            handler.HandleError(exception);
        }
    }

    /// <summary>The top of a client tree: the board's address and the error handling for everything below.</summary>
    public class RootExecutionContext : ExecutionContextBase
    {
        public RootExecutionContext(IPEndPoint ipEndPoint) : base(null)
        {
            IPEndPoint = ipEndPoint;
        }
    }

    /// <summary>Receives the exception of a failed device call.</summary>
    public interface IErrorHandler
    {
        void HandleError(ServerException exception);
    }

    /// <summary>Builds the exception for an error code, e.g. by asking the server for its message.</summary>
    public interface IErrorRetriever
    {
        ServerException RetrieveException(int errorCode, ExecutionContextBase executionContext);
    }

    public class ServerException : System.Exception
    {
        public ServerException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }

    /// <summary>A device of which a board holds several; its index is sent with every call.</summary>
    public interface ISupportsMultipleInstances
    {
        uint DeviceIndex { get; }
    }

    /// <summary>Marker of the feature-set interfaces (one group of device calls).</summary>
    public interface IFeatureSet
    {
    }

    /// <summary>
    /// One group of device calls. Each call posts to the board at IPEndPoint; the device it
    /// belongs to is its ParentContext.
    /// </summary>
    public abstract class FeatureSet : ExecutionContextBase, IFeatureSet
    {
        protected FeatureSet(ExecutionContextBase executionContext) : base(executionContext)
        {
        }
    }
}
