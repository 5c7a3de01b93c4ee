/*
 * Tollgate sequence that can mirror the pin-control sequence. While the view model's LockTollgate
 * is SequencedByPin, each count change the pin sequence reports is copied into the same count
 * here. A change to LockTollgate or TollgateDelay copies all four counts at once, so entering that
 * mode resyncs them. In any other lock mode the tollgate counts change only through their own
 * setters.
 */
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.TDD
{
public class TddTollgateControlSequenceModel : TddSequenceModel, IModelSubscriber<TddSequenceModel>, IModelSubscriber<PortViewModel>
{
    private TddSequenceModel _pinSequence { get; }

    public TddTollgateControlSequenceModel(TddConfigurationModel _configurationModel, TddSequenceModel pinSequence, PortViewModel viewModel, string parentPrefix) :
        base(_configurationModel, viewModel, parentPrefix)
    {
        _pinSequence = pinSequence;
        // Subscribing to both the pin sequence and the view model is what drives the two
        // NotifyPropertyChanged overloads below.
        pinSequence.AddSubscriber(this);
        viewModel.AddSubscriber(this);
    }

    public void NotifyPropertyChanged(PortViewModel model, string propertyName)
    {
        if (propertyName == nameof(PortViewModel.LockTollgate) || propertyName == nameof(PortViewModel.TollgateDelay))
        {
            if (model.LockTollgate == TollgateLockModes.SequencedByPin)
            {
                PrimaryAssert = _pinSequence.PrimaryAssert;
                PrimaryDeassert = _pinSequence.PrimaryDeassert;
                SecondaryAssert = _pinSequence.SecondaryAssert;
                SecondaryDeassert = _pinSequence.SecondaryDeassert;
            }
        }
    }

    public void NotifyPropertyChanged(TddSequenceModel model, string propertyName)
    {
        // The lock mode is read when each notification arrives, and the copy goes through this
        // model's setters, which skip equal values.
        if (_viewModel.LockTollgate == TollgateLockModes.SequencedByPin)
        {
            // Only the named count is copied: if the pin PrimaryAssert becomes 40, this
            // PrimaryAssert becomes 40 and the other counts stay as they are.
            if (propertyName == PRIMARY_ASSERT)
            {
                PrimaryAssert = model.PrimaryAssert;
            }
            else if (propertyName == PRIMARY_DEASSERT)
            {
                PrimaryDeassert = model.PrimaryDeassert;
            }
            else if (propertyName == SECONDARY_ASSERT)
            {
                SecondaryAssert = model.SecondaryAssert;
            }
            else if (propertyName == SECONDARY_DEASSERT)
            {
                SecondaryDeassert = model.SecondaryDeassert;
            }
        }
    }
}
}
