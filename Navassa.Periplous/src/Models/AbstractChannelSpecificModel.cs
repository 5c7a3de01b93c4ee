/*
 * Base for models tied to one channel: the channel number is fixed at construction and exposed
 * read-only through Channel.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.Models
{
    public abstract class AbstractChannelSpecificModel<T> : AbstractModel<T> where T : class, IModel
    {
        public common_ChannelNumber_e Channel { get; }

        public AbstractChannelSpecificModel(common_ChannelNumber_e channel)
        {
            Channel = channel;
        }
    }
}
