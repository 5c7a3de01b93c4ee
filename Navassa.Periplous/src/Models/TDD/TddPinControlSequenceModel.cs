/*
 * A pin-control variant of TddSequenceModel that passes its arguments straight to the base
 * constructor and adds no behaviour.
 */
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.TDD
{
public class TddPinControlSequenceModel : TddSequenceModel
{
    public TddPinControlSequenceModel(TddConfigurationModel _configurationModel, PortViewModel viewModel, string parentPrefix) :
        base(_configurationModel, viewModel, parentPrefix)
    { }
}
}
