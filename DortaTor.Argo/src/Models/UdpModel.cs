/*
 * Holds the UDP streaming settings of one port: enabled flag, IPv4 host text and port number. Once
 * a plugin is registered, the settings are persisted in its user settings. Building a UdpModel
 * also wires the transport: an Rx port gets a UdpRxHandler subscriber, and any other port gets a
 * UdpTxhandler that subscribes to the connection model.
 */
using System;
using System.Linq;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using Newtonsoft.Json.Linq;

namespace DortaTor.Argo.Models
{
  public class UdpModel : AbstractModel<UdpModel>
  {
    IPeriplous plugin { get; set; }
    protected override string SettingsPrefix { get; }

    public UdpModel(string parentPrefix, ConnectionModel connectionModel, IPortModel portModel)
      :base()
    {
    
      SettingsPrefix = parentPrefix + ".UDP";
      Enabled = false;
      Host = "127.0.0.1";
      // The default UDP port is 11000, plus the port's enum value as a byte, plus twice the
      // channel index. Channel 3 adds 6, for example.
      Port = (ushort)(11000 + (byte)portModel.Port + 2 * portModel.ChannelIndex);
      
      if(Core.Ports.Rx == portModel.Port)
      {
        portModel.AddSubscriber(new UdpRxHandler(this));
      }
      else
      {
        new UdpTxhandler(connectionModel, this, portModel);
      }
    }

    /// <summary>
    /// Saved port and enabled values are applied only when a non-blank host was saved. Setters that
    /// run after plugin is assigned write their values back to the settings.
    /// </summary>
    public void RegisterPlugin(IPeriplous _plugin)
    {
      plugin = _plugin;
      var enabledVal = plugin.UserSettings.ReadSetting(PrefixedProperty(nameof(Enabled)));
      var hostVal = plugin.UserSettings.ReadSetting(PrefixedProperty(nameof(Host)));
      var portVal = plugin.UserSettings.ReadSetting(PrefixedProperty(nameof(Port)));
      if (!String.IsNullOrWhiteSpace(hostVal))
      {
        Host = hostVal;
        if (!String.IsNullOrWhiteSpace(portVal))
        {
          Port = ushort.Parse(portVal);
        }

        if (!String.IsNullOrWhiteSpace(enabledVal))
        {
          Enabled = Boolean.Parse(enabledVal);
        }
      }
    }

    private bool _enabled = false;
    public bool Enabled
    {
      get => _enabled;
      set
      {
        if (_enabled != value)
        {
          _enabled = value;
          PropertyChanged(nameof(Enabled));
          // Before RegisterPlugin, plugin is null and nothing is persisted.
          plugin?.UserSettings.WriteSetting(PrefixedProperty(nameof(Enabled)), value);
        }
      }
    }

    private UInt16 _port = 0;
    public UInt16 Port
    {
      get => _port;
      set
      {
        if (_port != value)
        {
          _port = value;
          PropertyChanged(nameof(Port));
          plugin?.UserSettings.WriteSetting(PrefixedProperty(nameof(Port)), Port);
        }
      }
    }


    public byte Host0
    {
      // The Host0 to Host3 getters need Host to have four dot-separated numeric parts, or Split
      // indexing or byte.Parse throws.
      get => byte.Parse(Host.Split('.')[0]);
      set
      {
        assignHost(0, value);
      }
    }

    public byte Host1
    {
      get => byte.Parse(Host.Split('.')[1]);
      set
      {
        assignHost(1, value);
      }
    }

    public byte Host2
    {
      get => byte.Parse(Host.Split('.')[2]);
      set
      {
        assignHost(2, value);
      }
    }

    public byte Host3
    {
      get => byte.Parse(Host.Split('.')[3]);
      set
      {
        assignHost(3, value);
      }
    }

    private void assignHost(int index, byte val)
    {
      var newHostArr = Host.Split('.');
      newHostArr[index] = val.ToString();
      Host = string.Join(".", newHostArr);
      plugin?.UserSettings.WriteSetting(PrefixedProperty(nameof(Host)), Host);
    }

    string _host = "";
    public string Host
    {
      get => _host;
      // This setter does not persist. Persistence happens in assignHost, so a host read in
      // RegisterPlugin is not written back.
      private set
      {
        if (_host != value)
        {
          _host = value;
          PropertyChanged(nameof(Host));
        }
      }
    }
  }
}
