/*
 * Timing model for the tollgate control that follows another timing model, the pin timing, shifted
 * by the port view model's tollgate delay. It subscribes to both sources. While LockTollgate is
 * zero, a delay or lock change recomputes all four edges from the pin timing, and a single edge
 * change in the pin timing copies just that edge. The copied values pass through the inherited
 * setters, so the minimum-window rule can still move the partner edges.
 */
using System;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.TDD
{
    public class TddTollgateControlTimingModel : TddTimingModel, IModelSubscriber<TddTimingModel>, IModelSubscriber<PortViewModel>
    {
        /// <summary>
        /// This is the source whose edges are copied and shifted; it is kept for the delay handler
        /// below.
        /// </summary>
        private TddTimingModel _pinTiming { get; }

        public TddTollgateControlTimingModel(TddConfigurationModel _configurationModel, TddTimingModel pinTiming, PortViewModel viewModel, string parentPrefix)
            : base(_configurationModel, viewModel, parentPrefix)
        {
            _pinTiming = pinTiming;

            //subscribe to tollgate control and pin timing changes
            pinTiming.AddSubscriber(this);
            viewModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(PortViewModel model, string propertyName)
        {
            if (propertyName == nameof(model.LockTollgate)
                || propertyName == nameof(model.TollgateDelay))
            {
                // Any nonzero LockTollgate value freezes the edges at their current values.
                if ((int)model.LockTollgate == 0)
                {
                    // A zero edge stays zero so that a disabled secondary window remains disabled.
                    // Any other edge is moved by the delay, so with a delay of 50 an edge at 1000
                    // becomes 1050.
                    Func<uint, uint> tollgateDelayMutator = new Func<uint, uint>((uint x) => (0 == x) ? 0 : (uint)Math.Max(0, x + model.TollgateDelay));

                    // The edges are written in this order, and each setter validates against the
                    // edges already written, which can briefly shift a partner edge before that
                    // edge is overwritten.
                    PrimaryAssert = tollgateDelayMutator(_pinTiming.PrimaryAssert);

                    PrimaryDeassert = tollgateDelayMutator(_pinTiming.PrimaryDeassert);

                    SecondaryAssert = tollgateDelayMutator(_pinTiming.SecondaryAssert);

                    SecondaryDeassert = tollgateDelayMutator(_pinTiming.SecondaryDeassert);
                }
            }
        }

        public void NotifyPropertyChanged(TddTimingModel model, string propertyName)
        {
            // Edge events from the pin timing are ignored while the tollgate is locked. Other
            // property names, such as ShortestAssertDuration, match no branch and are ignored as
            // well.
            if ((int)_viewModel.LockTollgate == 0)
            {
                Func<uint, uint> tollgateDelayMutator = new Func<uint, uint>((uint x) => (0 == x) ? 0 : (uint)Math.Max(0, x + _viewModel.TollgateDelay));

                if (propertyName == PRIMARY_ASSERT)
                {
                    PrimaryAssert = tollgateDelayMutator(model.PrimaryAssert);
                }
                else if (propertyName == PRIMARY_DEASSERT)
                {
                    PrimaryDeassert = tollgateDelayMutator(model.PrimaryDeassert);
                }
                else if (propertyName == SECONDARY_ASSERT)
                {
                    SecondaryAssert = tollgateDelayMutator(model.SecondaryAssert);
                }
                else if (propertyName == SECONDARY_DEASSERT)
                {
                    SecondaryDeassert = tollgateDelayMutator(model.SecondaryDeassert);
                }
            }
        }
    }
}
