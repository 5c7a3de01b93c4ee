using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Raldaren.Thisavros.Forms;
using System;
using System.Windows.Forms;

namespace DortaTor.Argo.Listeners
{
    /// <summary>
    /// If a configuration object is deemed to configure a port, it should be disabled when the port is unavailable.
    /// </summary>
    public class PortEnableListener<P> : IModelSubscriber<P> where P : class, IPortModel
    {
        private Control control { get; }
        public PortEnableListener(P portModel, Control _control)
        {
            control = _control;
            portModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(P model, string propertyName)
        {
            if (propertyName == nameof(IPortModel.PortEnabled))
            {
                // Port notifications may arrive off the UI thread, so the control is changed
                // through ExecuteThreadSafe.
                ControlUtilities.ExecuteThreadSafe(control, (Action)delegate
                {
                    control.Enabled = model.PortEnabled;
                });
            }
        }
    }
}
