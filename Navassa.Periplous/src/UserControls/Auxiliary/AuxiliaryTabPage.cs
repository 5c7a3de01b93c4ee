/*
 * Lays out four auxiliary ADC groups, four auxiliary DAC groups and the SPI control, and binds
 * them to the plugin's device model in RegisterPlugin. It then follows the connection model and
 * enables the ADC and DAC panels according to the connection status.
 */
using Raldaren.Thisavros.Forms;
using Navassa.Periplous;
using Navassa.Periplous.Models.Auxiliary;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.Auxiliary
{
    /// <summary>
    /// A tab page for the auxiliary ADCs, auxiliary DACs and SPI controls.
    /// </summary>
    public partial class AuxiliaryTabPage : UserControl,
        IModelSubscriber<ConnectionModel>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public AuxiliaryTabPage()
        {
            InitializeComponent();
        }

        #region IModelSubscriber<ConnectionModel>

        public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
        {
            if (propertyName == nameof(ConnectionModel.ConnectionStatus))
            {
                ControlUtilities.ExecuteThreadSafe(this, () =>
                {
                    // ADCs need only a connection, while DACs need the device programmed.
                    auxAdcPanel.Enabled = model.IsConnected;
                    auxDacPanel.Enabled = model.IsProgrammed;
                });
            }
        }

        #endregion

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            // Groups take model entries by position: group 1 gets index 0 and group 4 gets index
            // 3. Each collection must hold at least four entries.
            auxAdcGroup1.SetModel(plugin.Platform, plugin.DeviceModel.AuxADCs[0]);
            auxAdcGroup2.SetModel(plugin.Platform, plugin.DeviceModel.AuxADCs[1]);
            auxAdcGroup3.SetModel(plugin.Platform, plugin.DeviceModel.AuxADCs[2]);
            auxAdcGroup4.SetModel(plugin.Platform, plugin.DeviceModel.AuxADCs[3]);

            auxDacGroup1.SetModel(plugin.Platform, plugin.DeviceModel.AuxDACs[0]);
            auxDacGroup2.SetModel(plugin.Platform, plugin.DeviceModel.AuxDACs[1]);
            auxDacGroup3.SetModel(plugin.Platform, plugin.DeviceModel.AuxDACs[2]);
            auxDacGroup4.SetModel(plugin.Platform, plugin.DeviceModel.AuxDACs[3]);

            spiMainControl1.RegisterPlugin(plugin, plugin.DeviceModel);

            // Subscribing last means no connection notification reaches a group before it has its
            // model.
            plugin.ConnectionModel.AddSubscriber(this);
        }
    }
}
