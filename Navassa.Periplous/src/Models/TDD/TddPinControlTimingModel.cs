/*
 * Pin-control timing model that recomputes its primary assert and deassert points whenever the
 * framing model reports a new FramePeriod. It splits the frame according to the port, which is
 * read once from the view model in the constructor.
 */
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.TDD
{
public class TddPinControlTimingModel : TddTimingModel, IModelSubscriber<TddFramingModel>
{
    private Ports port { get; }

    public TddPinControlTimingModel(TddConfigurationModel _configurationModel, PortViewModel viewModel, string parentPrefix) :
        base(_configurationModel, viewModel, parentPrefix)
    {
        port = viewModel.PortModel.Port;
    }

    public void NotifyPropertyChanged(TddFramingModel model, string propertyName)
    {
        // Any other framing property is ignored, and a new frame period also clears both secondary
        // points.
        if (propertyName == nameof(TddFramingModel.FramePeriod))
        {
            SecondaryAssert = 0;
            SecondaryDeassert = 0;

            // With a FramePeriod of 1000, Tx asserts at 501 and deasserts at 999, while Rx asserts
            // at 1 and deasserts at 500; a port other than Tx or Rx keeps its primary points.
            switch (port)
            {
                case Ports.Tx:
                    PrimaryAssert = model.FramePeriod / 2 + 1;
                    PrimaryDeassert = model.FramePeriod - 1;
                    break;
                case Ports.Rx:
                    PrimaryAssert = 1;
                    PrimaryDeassert = model.FramePeriod / 2;
                    break;
            }
        }
    }
}
}
