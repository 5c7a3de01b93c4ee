using Navassa.Periplous.Models.PortModels;
using System.Linq;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001.Board;

namespace Navassa.Periplous.Tasks.StateTransitions
{
    /// <summary>
    /// An abstract object that different radio state transitions are derived from.
    /// </summary>
    public abstract class BaseRadioStateTransitionTask : BaseTask
    {
        /// <summary>
        /// Applies the transition to the channels in the restriction and reports whether it
        /// succeeded.
        /// </summary>
        public abstract bool Do(Restriction channels);

        public BaseRadioStateTransitionTask(NavassaPeriplous plugin) : base(plugin) { }
    }
}
