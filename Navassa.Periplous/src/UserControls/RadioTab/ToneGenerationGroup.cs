/*
 * Keeps the two transmit data-source radio buttons and the device model's DataSource in step both
 * ways. SetModel builds a getter that shows DataSource on the buttons and a setter that writes a
 * checked button's choice back. It hooks the setter to both buttons and then subscribes to the
 * model, so later DataSource changes reach NotifyPropertyChanged.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls;
using Navassa.Periplous.Models;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.RadioTab
{
    public partial class ToneGenerationGroup : UserControl, IModelSubscriber<NavassaDeviceModel>
    {
        RadioButtonGetterTransaction<DataSources> DataSourceGet { get; set; }
        RadioButtonSetterTransaction<DataSources> DataSourceSet { get; set; }

        public ToneGenerationGroup()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel)
        {
            DataSourceGet = new RadioButtonGetterTransaction<DataSources>(
                new[] { ThroughFpga, InternalTone },
                () => deviceModel.DataSource,
                deviceModel.PrefixedProperty(nameof(deviceModel.DataSource)));

            DataSourceSet = new RadioButtonSetterTransaction<DataSources>(
                x => deviceModel.DataSource = x,
                deviceModel.PrefixedProperty(nameof(deviceModel.DataSource)));

            // Both buttons share one setter because switching raises CheckedChanged on the button
            // losing the check and on the one gaining it.
            ThroughFpga.CheckedChanged += DataSourceSet.Set;
            InternalTone.CheckedChanged += DataSourceSet.Set;

            deviceModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // Other property names are ignored, and the null-conditional skips the refresh while
            // no getter exists.
            if (propertyName == nameof(model.DataSource))
            {
                DataSourceGet?.Get();
            }
        }
    }
}
