/*
 * A flow panel that enables itself only while the bound view model's GPIO feature is assigned. It
 * re-checks this on every reservations notification, whatever property changed.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.GPIO;
using DortaTor.Argo.ViewModels;
using System;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls.GPIO
{
    public class InnerGpioPinTogglePanel<K, Q> :FlowLayoutPanel, IModelSubscriber<Q>
        where K: struct, IConvertible where Q : GpioReservationsModel<Q,K>
    {

        /// <summary>
        /// Stored by SetModel before subscribing, so it is already set when the first notification
        /// arrives.
        /// </summary>
        GpioPinViewModel<K> viewModel;

        public InnerGpioPinTogglePanel() : base()
        {

        }

        public  void SetModel(Q reservationsModel, GpioPinViewModel<K> _viewModel)
        {
            viewModel = _viewModel;
            reservationsModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(Q model, string propertyName)
        {
            // The Enabled update runs through ExecuteThreadSafe.
            Raldaren.Thisavros.Forms.ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
            {
                this.Enabled = viewModel.HasGpioFeatures.IsAssigned(viewModel.GpioFeature);
            }));
        }
    }
}
