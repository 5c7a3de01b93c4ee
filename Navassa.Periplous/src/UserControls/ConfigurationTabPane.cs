/*
 * Disables this user control while the plugin's connection model reports it is waiting, and
 * enables it again once the wait ends. The check runs only when a ConnectionStatus change is
 * reported.
 */
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.StateMachine;
using Navassa.Periplous.UserControls;
using Navassa.Periplous.ViewModels;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls
{
    public class ConfigurationTabPane : UserControl,
        IModelSubscriber<DortaTor.Argo.Models.ConnectionModel>
    {
        public virtual void RegisterPlugin(NavassaPeriplous plugin)
        {
            plugin.ConnectionModel.AddSubscriber(this);
        }

        public virtual void NotifyPropertyChanged(DortaTor.Argo.Models.ConnectionModel model, string propertyName)
        {
            // Other property names are ignored, so IsWaiting is read again only after
            // ConnectionStatus changes.
            if (nameof(model.ConnectionStatus) == propertyName)
            {
                this.ExecuteThreadSafe(() => this.Enabled = !model.IsWaiting);
            }
        }
    }
}
