/*
 * Derives each receiver's intermediate-frequency enable from the frequency-hopping tables. A
 * single closure scans the selected frame lists of tables A and B and writes the results to the
 * channel 1 and channel 2 Rx ports. It runs on any notification from either table and on
 * CarrierConfigurationMode changes of the device model.
 */
using System.Linq;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using Navassa.Periplous.ViewModels.FrequencyHopping;
using System;

namespace Navassa.Periplous.Listeners
{
    public class NcoInDataPathListener : IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<DortaTor.Argo.ViewModels.FileUploadViewModel<FfhTableViewModel>>
    {
        private Action syncNco { get; }

        public NcoInDataPathListener(NavassaDeviceModel deviceModel)
        {
            var tableA = deviceModel.FrequencyHopping.TableA;
            var tableB = deviceModel.FrequencyHopping.TableB;

            syncNco = () =>
            {
                // With hopping disabled nothing is written, so the ports keep whatever IF enable
                // they already had.
                if (deviceModel.FrequencyHoppingEnabled)
                {
                    // Flags start false and are only ever raised, so the result is an OR across
                    // both enabled tables.
                    bool rx1IntermediateFrequencyEnabled = false;
                    bool rx2IntermediateFrequencyEnabled = false;

                    if (tableA.Enabled)
                    {
                        // A missing selection counts as zero frames. For example, if table A has
                        // channel 1 offsets of 0 and 1e6 Hz and all channel 2 offsets are zero,
                        // and table B is disabled, IF is enabled on Rx1 only.
                        if (0 < (tableA.Selection?.Frames.Where(f => 0 != f.OffsetFrequency1_Hz).Count() ?? 0))
                        {
                            rx1IntermediateFrequencyEnabled = true;
                        }

                        if (0 < (tableA.Selection?.Frames.Where(f => 0 != f.OffsetFrequency2_Hz).Count() ?? 0))
                        {
                            rx2IntermediateFrequencyEnabled = true;
                        }
                    }

                    if (tableB.Enabled)
                    {
                        if (0 < (tableB.Selection?.Frames.Where(f => 0 != f.OffsetFrequency1_Hz).Count() ?? 0))
                        {
                            rx1IntermediateFrequencyEnabled = true;
                        }

                        if (0 < (tableB.Selection?.Frames.Where(f => 0 != f.OffsetFrequency2_Hz).Count() ?? 0))
                        {
                            rx2IntermediateFrequencyEnabled = true;
                        }
                    }

                    deviceModel.Channel1.RxPort.IntermediateFrequencyEnable = rx1IntermediateFrequencyEnabled;
                    deviceModel.Channel2.RxPort.IntermediateFrequencyEnable = rx2IntermediateFrequencyEnabled;
                }
            };

            deviceModel.AddSubscriber(this);
            tableA.AddSubscriber(this);
            tableB.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(DortaTor.Argo.ViewModels.FileUploadViewModel<FfhTableViewModel> model, string propertyName)
        {
            syncNco();
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (nameof(model.CarrierConfigurationMode) == propertyName)
            {
                syncNco();
            }
        }
    }
}
