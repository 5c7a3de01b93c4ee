/*
 * Four combo box controls each let the user pick a value for one SPI master setting, one control
 * per setting enum. Each constructor replaces the data source with a fixed array of view models.
 * Each view model pairs an enum value with the text label shown for it, so the choices and their
 * order come from these arrays. The controls share no state.
 */
using Raldaren.Thisavros.Forms.Controls;
using DortaTor.EvalClient.Adrv9001;
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous.UserControls.Auxiliary
{
    public class SpiTransferModeSelector : EnumComboBox<adrv9001_spiMasterTransferMode_e>
    {
        public SpiTransferModeSelector()
        {
            // The array order sets the list order, so Number of Bytes comes before Transaction
            // Bytes.
            this.DataSource = new EnumViewModel<adrv9001_spiMasterTransferMode_e>[]
            {
                new EnumViewModel<adrv9001_spiMasterTransferMode_e> { Enum = adrv9001_spiMasterTransferMode_e.ADRV9001_SPI_MASTER_CS_TRANSFER_NUM_BYTES, Label = "Number of Bytes" },
                new EnumViewModel<adrv9001_spiMasterTransferMode_e> { Enum = adrv9001_spiMasterTransferMode_e.ADRV9001_SPI_MASTER_CS_TRANSFER_TRANSACTION_BYTES,    Label = "Transaction Bytes"   }
            };
        }
    }

    public class SpiDevicesConnectedSelector : EnumComboBox<adrv9001_spiMasterSlaveDevices_e>
    {
        public SpiDevicesConnectedSelector()
        {
            // The array holds a single entry, so Single is the only choice this control lists.
            this.DataSource = new EnumViewModel<adrv9001_spiMasterSlaveDevices_e>[]
            {
                new EnumViewModel<adrv9001_spiMasterSlaveDevices_e> { Enum = adrv9001_spiMasterSlaveDevices_e.ADRV9001_SPI_MASTER_SLAVE_SINGLE, Label = "Single" }
            };
        }
    }

    public class SpiSourceSelector : EnumComboBox<adrv9001_spiMasterSource_e>
    {
        public SpiSourceSelector()
        {
            this.DataSource = new EnumViewModel<adrv9001_spiMasterSource_e>[]
            {
                new EnumViewModel<adrv9001_spiMasterSource_e> { Enum = adrv9001_spiMasterSource_e.ADRV9001_SPI_MASTER_CS_SOURCE_GPIO_ANALOG,  Label = "Analog"  },
                new EnumViewModel<adrv9001_spiMasterSource_e> { Enum = adrv9001_spiMasterSource_e.ADRV9001_SPI_MASTER_CS_SOURCE_GPIO_DIGITAL, Label = "Digital" }
            };
        }
    }

    public class SpiTriggerSourceSelector : EnumComboBox<adrv9001_spiMasterTriggerSource_e>
    {
        public SpiTriggerSourceSelector()
        {
            this.DataSource = new EnumViewModel<adrv9001_spiMasterTriggerSource_e>[]
            {
                new EnumViewModel<adrv9001_spiMasterTriggerSource_e> { Enum = adrv9001_spiMasterTriggerSource_e.ADRV9001_SPI_MASTER_TRIGGER_SOURCE_ARM,     Label = "ARM"     },
                new EnumViewModel<adrv9001_spiMasterTriggerSource_e> { Enum = adrv9001_spiMasterTriggerSource_e.ADRV9001_SPI_MASTER_TRIGGER_SOURCE_MONITOR, Label = "Monitor" }
            };
        }
    }
}
