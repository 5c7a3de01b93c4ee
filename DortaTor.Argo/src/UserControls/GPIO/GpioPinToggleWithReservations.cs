/*
 * Extends the pin toggle so it also watches a reservations model. SetModel hands the pin view
 * model to the base toggle and subscribes. Each notice from the reservations model, whatever the
 * property, enables the toggle only if the pin's feature is assigned.
 */
using System;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.GPIO;
using DortaTor.Argo.ViewModels;

using Raldaren.Thisavros.Forms;

namespace DortaTor.Argo.UserControls
{
    /// <summary>
    /// A titled pin toggle that is usable only while its feature has a GPIO pin reserved.
    /// </summary>
    public class GpioPinToggle<K, Q> : GpioPinToggle<K>, IModelSubscriber<Q>
        where K : struct, IConvertible
        where Q : GpioReservationsModel<Q, K>
    {
        private GpioPinViewModel<K> viewModel;

        /// <summary>
        /// viewModel is stored before subscribing, because every notice reads it.
        /// </summary>
        public void SetModel(Q reservationsModel, GpioPinViewModel<K> _viewModel, string featureDisplayName = "")
        {
            viewModel = _viewModel;
            SetModel(viewModel, featureDisplayName);
            reservationsModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(Q model, string propertyName)
        {
            ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
            {
                Enabled = viewModel.HasGpioFeatures.IsAssigned(viewModel.GpioFeature);
            }));
        }
    }
}
