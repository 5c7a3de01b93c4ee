using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using DortaTor.Peitho;

namespace DortaTor.EvalClient
{
    /// <summary>
    /// The id under which a platform, board or device class is created by its factory.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ClientAttribute : Attribute
    {
        public string ClientTypeId { get; set; }
    }

    /// <summary>Creates clients (platforms, boards or devices) by their [Client] id.</summary>
    public interface IClientFactory<T>
    {
        T GetById(string id, ExecutionContextBase executionContext);

        void Release(T instance);
    }

    /// <summary>One chip on a board (transceiver, FPGA, power monitor).</summary>
    public abstract class BaseDevice : ExecutionContextBase
    {
        protected BaseDevice(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        /// <summary>The C device type named after the [Client] id, e.g. raldaren_fpga9001_Device_t.</summary>
        public override string ContextVariableType => $"raldaren_{ClientFactory.ClientTypeIdOf(GetType())}_Device_t";

        public abstract string Version();
    }

    /// <summary>
    /// A board: it holds one device for each entry of DeviceTypes, created on first use by the
    /// device factory from the entry's [Client] id.
    /// </summary>
    public abstract class BaseBoard : ExecutionContextBase
    {
        private readonly IClientFactory<BaseDevice> deviceFactory;
        private DeviceCollection devices;

        protected BaseBoard(ExecutionContextBase executionContext, IClientFactory<BaseDevice> deviceFactory) : base(executionContext)
        {
            this.deviceFactory = deviceFactory;
        }

        /// <summary>The device types on this board; several entries of one type are told apart by their index.</summary>
        public abstract List<Type> DeviceTypes { get; }

        public virtual string Name => GetType().Name;

        public DeviceCollection Devices => devices ?? (devices = new DeviceCollection(CreateDevices()));

        /// <summary>The index-th device of type T on this board (counted among devices of that type).</summary>
        public T DeviceGet<T>(int index) where T : BaseDevice => Devices.Get<T>(index);

        private List<BaseDevice> CreateDevices()
        {
            var created = new List<BaseDevice>();
            foreach (var type in DeviceTypes)
            {
                var device = deviceFactory.GetById(ClientFactory.ClientTypeIdOf(type), this);
                if (device is ISupportsMultipleInstances)
                {
                    var setter = device.GetType().GetProperty(nameof(ISupportsMultipleInstances.DeviceIndex))?.GetSetMethod();
                    setter?.Invoke(device, new object[] { (uint)created.Count(d => d.GetType() == device.GetType()) });
                }
                created.Add(device);
            }
            return created;
        }

        internal void ReleaseDevices()
        {
            if (devices != null)
            {
                foreach (var device in devices)
                {
                    deviceFactory.Release(device);
                }
                devices = null;
            }
        }
    }

    public class DeviceCollection : IEnumerable<BaseDevice>
    {
        private readonly List<BaseDevice> devices;

        public DeviceCollection(IEnumerable<BaseDevice> devices)
        {
            this.devices = devices.ToList();
        }

        /// <summary>The index-th device of type T; throws when the board has no such device.</summary>
        public T Get<T>(int index) where T : BaseDevice
        {
            var matching = devices.OfType<T>().ToList();
            if (index < 0 || index >= matching.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(index), $"The board has {matching.Count} device(s) of type {typeof(T).Name}; index {index} does not exist.");
            }
            return matching[index];
        }

        public IEnumerator<BaseDevice> GetEnumerator() => devices.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// An evaluation platform (carrier board with its server). Its boards are created on first use
    /// by the board factory: the FallbackBoardType when one is set, otherwise every board type the
    /// factory knows that no other known board type extends.
    /// </summary>
    public abstract class BasePlatform : ExecutionContextBase
    {
        private readonly IClientFactory<BaseBoard> boardFactory;
        private List<BaseBoard> boards;

        protected BasePlatform(ExecutionContextBase executionContext, IClientFactory<BaseBoard> boardFactory) : base(executionContext)
        {
            this.boardFactory = boardFactory;
        }

        /// <summary>The [Client] id of the board to use when the platform cannot tell its board.</summary>
        public string FallbackBoardType { get; set; }

        /// <summary>Time limit of each device call in milliseconds (-1: none).</summary>
        public int Timeout
        {
            get => Timeout_ms ?? System.Threading.Timeout.Infinite;
            set => Timeout_ms = value;
        }

        public IEnumerable<BaseBoard> Boards => boards ?? (boards = CreateBoards());

        public abstract string ClientVersion();

        /// <summary>The first board (or else device of a board) that is a T; default when there is none.</summary>
        public T Resolve<T>()
        {
            foreach (var board in Boards)
            {
                if (board is T t)
                {
                    return t;
                }
            }
            foreach (var board in Boards)
            {
                foreach (var device in board.Devices)
                {
                    if (device is T t)
                    {
                        return t;
                    }
                }
            }
            return default(T);
        }

        private List<BaseBoard> CreateBoards()
        {
            IEnumerable<string> ids;
            if (!string.IsNullOrEmpty(FallbackBoardType))
            {
                ids = new[] { FallbackBoardType };
            }
            else
            {
                var known = ClientFactory.KnownTypes(typeof(BaseBoard)).ToList();
                ids = known.Where(t => !known.Any(o => o != t && o.IsSubclassOf(t))).Select(ClientFactory.ClientTypeIdOf).ToList();
            }
            return ids.Select(id => boardFactory.GetById(id, this)).ToList();
        }

        internal void ReleaseBoards()
        {
            if (boards != null)
            {
                foreach (var board in boards)
                {
                    board.ReleaseDevices();
                    boardFactory.Release(board);
                }
                boards = null;
            }
        }
    }
}
