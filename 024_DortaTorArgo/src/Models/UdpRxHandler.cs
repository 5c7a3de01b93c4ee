using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DortaTor.Argo.Interfaces;
using Newtonsoft.Json.Linq;

namespace DortaTor.Argo.Models
{
  /// <summary>
  /// Sends each new batch of receive samples as one UDP datagram to the configured host and port.
  /// It only sends while both the UDP settings and the port are enabled.
  /// </summary>
  public class UdpRxHandler : IModelSubscriber<IPortModel>
  {
    UdpModel UDP { get; }

    public UdpRxHandler(UdpModel model)
    {
      UDP = model;
    }

    public void NotifyPropertyChanged(IPortModel model, string propertyName)
    {
      if (propertyName == "InterleavedData" && UDP.Enabled && model.PortEnabled)
      {
        // A new client is created per batch and disposed after sending.
        using (UdpClient udpSender = new UdpClient())
        {
          udpSender.Connect(new IPEndPoint(IPAddress.Parse(UDP.Host), UDP.Port));
          // Each int becomes 4 bytes in machine byte order, so the length is 4 times the sample
          // count.
          udpSender.Send(model.InterleavedData.SelectMany(x => BitConverter.GetBytes(x)).ToArray(), 4 * model.InterleavedData.Count);
        }
      }
    }
  }
}
