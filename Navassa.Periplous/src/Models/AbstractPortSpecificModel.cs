/*
 * Adds a port to the channel-specific model base; channel and port are both set once by the
 * constructor and cannot change afterwards.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.Models
{
    public abstract class AbstractPortSpecificModel<T> : AbstractChannelSpecificModel<T> where T : class, IModel
    {
        public common_Port_e Port { get; }

        public AbstractPortSpecificModel(common_ChannelNumber_e channel, common_Port_e port) : base (channel)
        {
            Port = port;
        }
    }
}
