/*
 * Generic base classes for a device, channel and port model tree. A device lists its channels and
 * narrows them to enabled port models by port flags or by a Core.Restriction, then casts the
 * results to its Rx or Tx port type. Each channel holds up to three port slots and maps a
 * Core.Ports value onto one of them. Each port keeps per-port sample data and settings, and owns a
 * UdpModel child whose settings prefix is built from the port's prefix. A restoreable model
 * snapshots its public settable properties after settings load, so RestoreState can copy them back
 * later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Argo.Interfaces;
using System.Reflection;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient;
using DortaTor.Argo.UserControls.Graphing;

namespace DortaTor.Argo.Models
{
  public abstract class AbstractDeviceModel<T, C, P, Prx, Ptx> : AbstractTreeRootModel<T>, IDeviceModel<C, P, Prx, Ptx>
    where T : class, IModel
    where C : IChannelModel<P, Prx, Ptx>
    where P : IPortModel
    where Prx : P
    where Ptx : P
  {
    public abstract IEnumerable<C> ChannelModels { get; }

    /// <summary>
    /// Lowercase members expose the same sequences as the non-generic interface types, by casting
    /// each element.
    /// </summary>
    public IEnumerable<IChannelModel> channelModels => ChannelModels.Select(x => (IChannelModel)x);

    public IEnumerable<IChannelModel> enabledChannelModels => EnabledChannelModels.Select(x => (IChannelModel)x); 
    public IEnumerable<C> EnabledChannelModels => ChannelModels.Where(channel => channel.ChannelEnabled);
   
    public IEnumerable<IPortModel> enabledPortModels(Core.Ports portsFlag)
    {
        return EnabledPortModels(portsFlag).Select(x => (IPortModel)x);
    }
    /// <summary>
    /// The channel list is built eagerly by ToList when this is called, so channel enablement is
    /// fixed at call time. The port filters run lazily, when the result is enumerated.
    /// </summary>
    public IEnumerable<P> EnabledPortModels(Core.Ports portsFlag = Core.Ports.Rx | Core.Ports.Tx)
    {
      return EnabledChannelModels.ToList()
        .SelectMany(channel => channel.GetEnabledPortModels())
        .Where(port => port.Port == (port.Port & portsFlag))  // Ensure port type is desired
        .Where(port => port.PortEnabled);                     // Ensure port is enabled
    }
    /// <summary>
    /// Each restriction entry's Index is used as a position in ChannelModels, and ElementAt throws
    /// when it is past the end. Unlike the flag overload, ChannelEnabled is not checked here, only
    /// PortEnabled.
    /// </summary>
    public IEnumerable<P> EnabledPortModels(Core.Restriction restriction)
    {
      return restriction.Select(channel =>
      {
        return ChannelModels.ElementAt((int)channel.Index).GetPortModelByPort(channel.Port);
      }).Where(portModel => portModel.PortEnabled);      
    }
    public IEnumerable<P> EnabledPortModels(Core.Ports portsFlag, byte channelMask)
    {
      return EnabledPortModels(new Core.Restriction(portsFlag, channelMask));
    }

    public IEnumerable<Prx> EnabledRxPorts()
    {
      // Casting through object is needed because P cannot be cast straight to Prx. It throws
      // InvalidCastException if a selected port is not a Prx.
      return EnabledPortModels(Core.Ports.Rx).Select(port => (Prx)(object)port);
    }
    public IEnumerable<Prx> EnabledRxPorts(Core.Restriction restriction)
    {
      // Matches the port exactly rather than by flag bits, so only ports whose Port equals Rx
      // survive the cast.
      return EnabledPortModels(restriction)
        .Where(port => Core.Ports.Rx == port.Port)
        .Select(port => (Prx)(object)port);
    }

    public IEnumerable<Prx> EnabledORxPorts()
    {
      return EnabledPortModels(Core.Ports.ORx).Select(port => (Prx)(object)port);
    }
    public IEnumerable<Prx> EnabledORxPorts(Core.Restriction restriction)
    {
      return EnabledPortModels(restriction)
        .Where(port => Core.Ports.ORx == port.Port)
        .Select(port => (Prx)(object)port);
    }

    public IEnumerable<Ptx> EnabledTxPorts()
    {
      return EnabledPortModels(Core.Ports.Tx).Select(port => (Ptx)(object)port);
    }
    public IEnumerable<Ptx> EnabledTxPorts(Core.Restriction restriction)
    {
      return EnabledPortModels(restriction)
        .Where(port => Core.Ports.Tx == port.Port)
        .Select(port => (Ptx)(object)port);
    }
  }

  public abstract class AbstractChannelModel<T, P, Prx, Ptx> : AbstractModel<T>, IChannelModel<P, Prx, Ptx>
    where T : class, IModel
    where P : IPortModel 
    where Prx : P 
    where Ptx : P
  {
    public const string CHANNEL_ENABLED = "ChannelEnabled";
    public UInt32 ChannelIndex { get; }
    public Prx RxPort { get; protected set; }
    public Ptx TxPort { get; protected set; }
    public Prx ORxPort { get; protected set; }

    /// <summary>
    /// The default branch throws for any value other than Rx, Tx or ORx, including combined flag
    /// values.
    /// </summary>
    public virtual P GetPortModelByPort(Core.Ports port)
    {
      switch (port)
      {
        case Core.Ports.Rx:
          return (P)(object)RxPort;
        case Core.Ports.Tx:
          return (P)(object)TxPort;
        case Core.Ports.ORx:
          return (P)(object)ORxPort;
        default:
          throw new Exception("Invalid port " + port + ".");
      }
    }

    public IEnumerable<P> GetEnabledPortModels()
    {
      // Every member of Core.Ports is passed to GetPortModelByPort, so this relies on the enum
      // holding only the three handled members. The port slot must also be non-null before
      // PortEnabled is read.
      return ((Core.Ports[]) Enum.GetValues(typeof(Core.Ports))) // Grab all port types in enum
        .Select(port => GetPortModelByPort(port))                // Grab port model corresponding to port type
        .Where(portModel => portModel.PortEnabled);              // Filter out only the enabled ports
    }
    public IEnumerable<P> GetEnabledPortModelsRestriction(Core.Ports flags)
    {
      return ((Core.Ports[])Enum.GetValues(typeof(Core.Ports))) // Grab all port types in enum
       .Where(port => (flags & port) == port)                   // Filter values by flags agruments
       .Select(port => GetPortModelByPort(port))                // Grab port model corresponding to 
       .Where(portModel => portModel.PortEnabled);              // Filter out only the enabled ports
    }

    public IPortModel getPortModelByPort(Core.Ports port)
    {
      return GetPortModelByPort(port);
    }

    public IEnumerable<IPortModel> getEnabledPortModels()
    {
        return GetEnabledPortModels().Select(x => (IPortModel)x);
    }
    public IEnumerable<IPortModel> getEnabledPortModelsRestriction(Core.Ports flags)
    {
      return GetEnabledPortModelsRestriction(flags).Select(x => (IPortModel)x);
    }

    /// <summary>
    /// Channel index 2 gives the prefix "Channel2".
    /// </summary>
    protected sealed override string SettingsPrefix => "Channel" + ChannelIndex.ToString();

        public AbstractChannelModel(UInt32 channelIndex)
        {
            ChannelIndex = channelIndex;
        }

        public bool ChannelEnabled
        {
            get { return _channelEnabled; }
            set
            {
                // PropertyChanged fires only on a real change, so setting the same value twice
                // notifies once.
                if (_channelEnabled!= value)
                {
                    _channelEnabled = value;
                    PropertyChanged(CHANNEL_ENABLED);
                }
            }
        }
    private bool _channelEnabled { get; set; }

        /// <summary>
        /// Holds RxPort and TxPort only. ORxPort is reached through GetPortModelByPort.
        /// </summary>
        public IEnumerable<P> PortModels => new P[] { RxPort, TxPort };
        public IPortModel rxPort => RxPort;
        public IPortModel txPort => TxPort;

        public IEnumerable<IPortModel> portModels => PortModels.Select(x => (IPortModel)x);
    }

  public abstract class AbstractPortModel<T> : AbstractModel<T>, IPortModel, IComparable<AbstractPortModel<T>>
    where T : class, IModel
  {
    public abstract UInt64 CarrierFrequency_Hz { get; set; }
    public UInt32 ChannelIndex { get; }
    public Core.Ports Port { get;  }
    public UdpModel UDP { get; }
    protected sealed override string SettingsPrefix { get; }

    /// <summary>
    /// The order here matters. ChannelIndex and Port must be set before SettingsPrefix, and
    /// SettingsPrefix before UdpModel, which reads all three. For example, an Rx port on channel 0
    /// gets prefix "Rx0", and its UDP child gets "Rx0.UDP".
    /// </summary>
    public AbstractPortModel(IPeriplous plugin, UInt32 channelIndex, Core.Ports port)
    {
      ChannelIndex = channelIndex;
      Port = port;
      SettingsPrefix = Port + ChannelIndex.ToString();
      SampleRate_Hz = 1000;
      UDP = new UdpModel(SettingsPrefix, plugin.ConnectionModel, this);
      AddChild(UDP);
    }

    protected bool _portEnabled { get; set; }

    [TaxidiIgnore]
    public virtual bool PortEnabled
    {
        get { return _portEnabled; }
        protected set
        {
            if (_portEnabled != value)
            {
                _portEnabled = value;
                PropertyChanged(nameof(PortEnabled));
            }
        }
    }

    protected UInt64 _sampleRate_Hz { get; set; }

    [TaxidiIgnore]
    public virtual UInt64 SampleRate_Hz
    {
        get { return _sampleRate_Hz; }
        set {
            if (_sampleRate_Hz != value)
            {
                _sampleRate_Hz = value;
                PropertyChanged(nameof(SampleRate_Hz));
            }
        }
    }

    protected bool _isComplex { get; set; }

    [TaxidiIgnore]
    public virtual bool IsComplex
    {
        get { return _isComplex; }
        protected set
        {
            if (_isComplex != value)
            {
                _isComplex = value;
                PropertyChanged(nameof(IsComplex));
            }
        }
    }

   protected byte _precision { get; set; }
    [TaxidiIgnore]
    public virtual byte Precision
    {
        get { return _precision; }
        protected set
        {
            if (_precision != value)
            {
                _precision = value;
                PropertyChanged(nameof(Precision));
            }
        }
    }

    private IReadOnlyCollection<int> _interleavedData { get; set; }
    [TaxidiIgnore]
    public IReadOnlyCollection<int> InterleavedData
    {
      get => _interleavedData;
      set
      {
                    // A null value is ignored and keeps the previous data. A batch with a
                    // different length replaces the data and notifies. A batch with the same
                    // length is swapped under a lock on this instance, then notifies.
                    if (value == null)
                    {
                        return;
                    }
                    if (_interleavedData == null)
                    {
                        _interleavedData = value;
                        PropertyChanged(nameof(InterleavedData));
                    }
                    if (value.Count != _interleavedData.Count)
                    {
                        _interleavedData = value;
                        PropertyChanged(nameof(InterleavedData));
                        return;
                    }
                    lock (this)
                    {
                        _interleavedData = value;
                    }
                    PropertyChanged(nameof(InterleavedData));
      }
    }
 

    /// <summary>
    /// Largest positive value of a signed sample with Precision bits. Precision 16 gives 2^15 - 1 =
    /// 32767.
    /// </summary>
    public virtual UInt64 FullScale { get { return (UInt64)Math.Pow(2, (Precision - 1)) - 1; } }

    private AnalysisTypes _analysis;
    public AnalysisTypes Analysis
    {
      get => _analysis;
      set
      {
        if (_analysis != value)
        {
          _analysis = value;
          PropertyChanged(nameof(Analysis));
        }
      }
    }

    public override string ToString()
    {
        return Port.ToString() + ChannelIndex.ToString();
    }

    public virtual void ContributeSupplementalPlot(Graph timeGraph, double step)
    {
    }

    /// <summary>
    /// Orders ports by SampleRate_Hz alone. A null other throws NullReferenceException.
    /// </summary>
    public int CompareTo(AbstractPortModel<T> other)
    {
      return this.SampleRate_Hz.CompareTo(other.SampleRate_Hz);
    }
  }
    public abstract class AbstractRestoreableModel<T> : AbstractModel<T> where T : class, IModel
    {
        private AbstractRestoreableModel<T> stateToRestore { get; set; }
        protected Func<AbstractRestoreableModel<T>> createCloneSeed { get; }

        /// <summary>
        /// Captures a new array holding the same argument references, and the first public
        /// constructor of the runtime type. Later clones are built by calling that constructor with
        /// these arguments.
        /// </summary>
        public AbstractRestoreableModel(params object[] arguments)
        {
            var type = this.GetType();
            var clonedArguments = arguments.ToList().ToArray();
            var constructor = type.GetConstructors().First();


            createCloneSeed = () =>
            {
                return (AbstractRestoreableModel<T>)constructor.Invoke(clonedArguments);
            };
        }

        /// <summary>
        /// stateToRestore is set only in LoadSettings, so that must have run before this is called.
        /// </summary>
        public void RestoreState()
        {
            copyState(stateToRestore, this);
        }

        private void copyState(AbstractModel<T> copyFrom, AbstractModel<T> copyTo)
        {
            // Walks the public properties of the target's runtime type that have a set accessor,
            // and assigns each one a deep clone of the source's value. Clones keep the snapshot
            // and the live model from sharing mutable objects.
            foreach (var property in copyTo.GetType().GetProperties())
            {
                if (null != property.SetMethod)
                {
                    var val = property.GetValue(copyFrom);
                    val = EvalClient.Logger.DeepClone(val);
                    property.SetValue(copyTo, val);
                }
            }
        }

        /// <summary>
        /// After the base load, a fresh instance is built and the loaded values are copied into it.
        /// This snapshot is what RestoreState returns to.
        /// </summary>
        protected sealed override void LoadSettings(ILoadSaveSession loadSaveSettings)
        {
            base.LoadSettings(loadSaveSettings);
            stateToRestore = createCloneSeed();
            copyState(this, stateToRestore);
        }
    }
}
