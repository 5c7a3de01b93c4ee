/*
 * Plugin factory that reports a fixed name and device ID, and builds a NavassaPeriplous from the
 * router Argo, connection and user settings it is given.
 */
using DortaTor.Argo;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.Utilities;

namespace Navassa.Periplous.PluginSupport
{
    public class NavassaPeriplousFactory : IPeriplousFactory
    {
        #region IPeriplousFactory Interface
        public string Name { get { return "Navassa"; } }

        public string DeviceID { get { return "ADRV9001"; } }

        public IPeriplous CreatePlugin(Argo routerArgo, ConnectionModel connection, PeriplousSettingsManager userSettings)
        {
            return new NavassaPeriplous(routerArgo, connection, userSettings);
        }
        #endregion
    }
}
