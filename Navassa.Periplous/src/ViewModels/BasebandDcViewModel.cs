/*
 * Supplies the baseband DC rejection choices a UI may offer for a port. GetRejectionModes returns
 * the full Enabled/Paused/Disabled list when the port is disabled or bit 0x80000 of its
 * tracking-cal flags is set; otherwise it returns Paused only.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.ViewModels
{
    public class BasebandDcViewModel : EnumViewModel<adrv9001_BbdcRejectionStatus_e>
    {
        
    }

    public class BasebandDcViewModelProvider
    {
        protected BasebandDcViewModel[] All = new[]
        {
            new BasebandDcViewModel{Enum=adrv9001_BbdcRejectionStatus_e.ADRV9001_BBDC_REJECTION_ENABLE, Label="Enabled"},
            new BasebandDcViewModel{Enum=adrv9001_BbdcRejectionStatus_e.ADRV9001_BBDC_REJECTION_PAUSED, Label="Paused"},
            new BasebandDcViewModel{Enum=adrv9001_BbdcRejectionStatus_e.ADRV9001_BBDC_REJECTION_DISABLED, Label="Disabled"},
        };

        protected BasebandDcViewModel[] Paused = new[]
        {
            new BasebandDcViewModel{Enum=adrv9001_BbdcRejectionStatus_e.ADRV9001_BBDC_REJECTION_PAUSED, Label="Paused"},
        };

        public BasebandDcViewModel[] GetRejectionModes(PortModel portModel)
        {
            if (!portModel.PortEnabled) return All;
            // Masks out the single bit: flags 0x80001 keep the full list, while 0x00001 yields
            // Paused only.
            if (0x80000 == ((int)portModel.TrackingCals.Flags & 0x80000)) return All;
            return Paused;
        }
    }
}
