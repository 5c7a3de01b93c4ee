/*
 * Supplies the Rx interface gain choices a UI may offer for a port. Ten shared static view models
 * cover -36 to +18 dB in 6 dB steps, and four lists reuse them. GetInterfaceGainViewModels picks a
 * list from the port kind, the Rx gain table type and the operational bandwidth.
 */
using System;
using DortaTor.Adrv9001;
using DortaTor.Argo.Core;
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.ViewModels
{
    public class InterfaceGainViewModel : EnumViewModel<adrv9001_RxInterfaceGain_e>
    {

    }

    public class InterfaceGainViewModelProvider
    {
        /// <summary>
        /// These static instances are shared by every list and every provider instance, so a change
        /// to one shows up everywhere it is listed.
        /// </summary>
        protected static InterfaceGainViewModel minus36_dB = new InterfaceGainViewModel { Label = "-36 dB", Enum = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_36_DB };
        protected static InterfaceGainViewModel minus30_dB = new InterfaceGainViewModel { Label = "-30 dB", Enum = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_30_DB };
        protected static InterfaceGainViewModel minus24_dB = new InterfaceGainViewModel { Label = "-24 dB", Enum = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_24_DB };
        protected static InterfaceGainViewModel minus18_dB = new InterfaceGainViewModel { Label = "-18 dB", Enum = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_18_DB };
        protected static InterfaceGainViewModel minus12_dB = new InterfaceGainViewModel { Label = "-12 dB", Enum = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_12_DB };
        protected static InterfaceGainViewModel minus6_dB = new InterfaceGainViewModel { Label = "-6 dB", Enum = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_NEGATIVE_6_DB };
        protected static InterfaceGainViewModel zero_dB = new InterfaceGainViewModel { Label = "0 dB", Enum = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_0_DB };
        protected static InterfaceGainViewModel plus6_dB = new InterfaceGainViewModel { Label = "6 dB", Enum = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_6_DB };
        protected static InterfaceGainViewModel plus12_dB = new InterfaceGainViewModel { Label = "12 dB", Enum = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_12_DB };
        protected static InterfaceGainViewModel plus18_dB = new InterfaceGainViewModel { Label = "18 dB", Enum = adrv9001_RxInterfaceGain_e.ADRV9001_RX_INTERFACE_GAIN_18_DB };

        protected InterfaceGainViewModel[] narrowbandCorrection = new[]
        {
            zero_dB, plus6_dB, plus12_dB, plus18_dB,
        };
        /// <summary>
        /// readonly fixes the array reference but not its contents.
        /// </summary>
        public readonly InterfaceGainViewModel[] narrowbandCompensation = new[]
        {
            minus36_dB, minus30_dB, minus24_dB, minus18_dB, minus12_dB, minus6_dB, zero_dB, plus6_dB, plus12_dB, plus18_dB
        };
        protected InterfaceGainViewModel[] widebandCorrection = new[]
        {
            zero_dB,
        };
        protected InterfaceGainViewModel[] widebandCompensation = new[]
        {
            minus36_dB, minus30_dB, minus24_dB, minus18_dB, minus12_dB, minus6_dB, zero_dB
        };

        /// <summary>
        /// ORx always gets 0 dB only. For Rx, a correction gain table allows 0 to +18 dB in
        /// narrowband and 0 dB otherwise; any other table type allows -36 to +18 dB in narrowband
        /// and -36 to 0 dB otherwise. Unset bandwidth is treated as wide.
        /// </summary>
        public InterfaceGainViewModel[] GetInterfaceGainViewModels(PortModel portModel)
        {
            // Checked before the type test, so an ORx port is handled whatever its model class.
            if (Ports.ORx == portModel.Port) return widebandCorrection;
            if (portModel is RxPortModel rx)
            {
                var gainTableType = rx.GainTableType;
                switch (gainTableType)
                {
                    case adrv9001_RxGainTableType_e.ADRV9001_RX_GAIN_CORRECTION_TABLE:
                        switch (portModel.OperationalBandwidth)
                        {
                            case OperationalBandwidth.Narrow: return narrowbandCorrection;
                            case OperationalBandwidth.Wide:
                            case OperationalBandwidth.Unset:
                            default: return widebandCorrection;
                        }
                    default:
                        switch (portModel.OperationalBandwidth)
                        {
                            case OperationalBandwidth.Narrow: return narrowbandCompensation;
                            case OperationalBandwidth.Wide:
                            case OperationalBandwidth.Unset:
                            default: return widebandCompensation;
                        }
                }
            }
            // Reached for any port that is neither ORx nor an RxPortModel.
            throw new ArgumentException("Port Model was not Rx or ORx.");
        }
    }
}
