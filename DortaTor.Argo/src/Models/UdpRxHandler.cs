using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DortaTor.Argo.Interfaces;
using Newtonsoft.Json.Linq;

namespace DortaTor.Argo.Models
{
  /// <summary>
  /// Sends each new batch of receive samples as UDP datagrams to the configured host and port.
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
          var endPoint = new IPEndPoint(IPAddress.Parse(UDP.Host), UDP.Port);
          // Each int becomes 4 bytes in machine byte order; a batch longer than a datagram holds
          // goes out in datagrams of at most 65504 bytes (8188 I/Q pairs).
          byte[] bytes = model.InterleavedData.SelectMany(x => BitConverter.GetBytes(x)).ToArray();
          for (int offset = 0; offset < bytes.Length; offset += 65504)
            udpSender.Send(bytes.Skip(offset).Take(65504).ToArray(), Math.Min(65504, bytes.Length - offset), endPoint);
        }
      }
    }
  }
}
