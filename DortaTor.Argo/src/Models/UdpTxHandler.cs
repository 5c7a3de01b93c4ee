/*
 * Receives datagrams on a port's UDP port and turns them into that port's interleaved sample data,
 * while the connection is transmitting. Radio status changes from the connection model start or
 * stop a background listener thread. That thread shares isLooping and the current UdpClient with
 * the notification handler, which disposes the client to stop it.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DortaTor.Argo.Interfaces;
using System.Threading;

namespace DortaTor.Argo.Models
{
  public class UdpTxhandler : IModelSubscriber<ConnectionModel>
  {
      UdpModel UDP { get; }

      IPortModel portModel { get; }

      public UdpTxhandler(ConnectionModel connection, UdpModel udpModel, IPortModel _portModel)
      {
        UDP = udpModel;
        portModel = _portModel;
        connection.AddSubscriber(this);
      }

      bool isLooping = false;
      Thread listenerThread = null;
      UdpClient server = null;
      private void Listen()
      {
        while (isLooping)
        {
          if (UDP.Enabled && portModel.PortEnabled)
          {
            try
            {
            // The client is also stored in server so NotifyPropertyChanged can dispose it. Each
            // pass binds, receives one datagram, then disposes.
            using (UdpClient udpServer = server = new UdpClient(UDP.Port))
            {
              var groupEP = new IPEndPoint(IPAddress.Any, UDP.Port);
              try
              {
                if (!isLooping)
                  break;
                // Receive blocks. A failure here, including the one caused by disposal during
                // stop, is caught and swallowed, and the loop re-checks isLooping.
                byte[] data = server.Receive(ref groupEP);
                // Reads 4-byte ints in machine byte order. Trailing bytes are dropped, so a
                // 10-byte datagram yields 2 values.
                portModel.InterleavedData = Enumerable.Range(0, data.Length /4).Select(ii => BitConverter.ToInt32(data, ii * 4)).ToArray();
              }
              catch
              {
              }
            }
            }
            catch (SocketException)
            {
              // Binding can throw SocketException. The loop then waits 100 ms and retries.
              Thread.Sleep(100);
            }
          }
          else
          {
            Thread.Sleep(100);
          }
        }
      }

      public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
      {
        if ("RadioStatus" == propertyName)
        {
          if (model.IsTransmitting)
          {
                // don't start another thread if we're still running
                if (!isLooping ||
                    listenerThread == null ||
                    !listenerThread.IsAlive)
                {
              isLooping = true;
              listenerThread = new Thread(Listen);
              listenerThread.Start();
            }
          }
          else
          {
            // Clearing the flag first ends the loop. Disposing then unblocks a pending Receive.
            isLooping = false;
            server?.Dispose();
          }
        }
      }
    }
}
