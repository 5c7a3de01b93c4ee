using System;
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;

using Raldaren.Thisavros.Forms;

namespace DortaTor.Argo.UserControls
{
    /// <summary>
    /// Shows whether a port is enabled, labelled with the port (e.g. "Rx1"). The port model
    /// decides its enable state itself, so the box only follows it.
    /// </summary>
    public class PortEnabledCheckBox : CheckBox, IModelSubscriber<IPortModel>
    {
        public PortEnabledCheckBox()
        {
            AutoCheck = false;
        }

        public void SetModel(IPortModel model)
        {
            Text = $"{model.Port}{model.ChannelIndex}";
            model.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(IPortModel model, string propertyName)
        {
            if (nameof(IPortModel.PortEnabled) == propertyName)
                ControlUtilities.ExecuteThreadSafe(this, new Action(() => Checked = model.PortEnabled));
        }
    }
}
