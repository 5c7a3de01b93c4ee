/*
 * Defines a wizard page that reports whether it can advance or retreat and gives the next and
 * previous page types.
 */
using Navassa.Periplous.Models.FrequencyHopping;
using System;

namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    public interface IWizardPageViewModel
    {
        bool AllowAdvance { get; }
        bool AllowRetreat { get; }
        Type Next();
        Type Previous();
    }
}
