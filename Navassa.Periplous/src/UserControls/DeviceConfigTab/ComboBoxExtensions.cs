/*
 * Combo boxes for choosing SSI interface settings, each bound to one enum type through the shared
 * EnumComboBox base. The SSI-type and strobe boxes fill their own lists when constructed, while
 * the lane-count and data-rate boxes keep whatever list the base class gives them.
 */
using Raldaren.Thisavros.Forms.Controls;
using DortaTor.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.ViewModels.DeviceConfigTab;
using System;

namespace Navassa.Periplous.UserControls.DeviceConfigTab
{
    public class SsiTypeBox : EnumComboBox<adrv9001_SsiType_e>
    {
        public SsiTypeBox()
        {
            // The choices come from the provider's "both" collection, which is set once, when the
            // box is constructed.
            DataSource = new SsiTypeViewModelProvider().both;
        }
    }

    public class NumLanesBox : EnumComboBox<adrv9001_SsiNumLane_e>
    {
        public NumLanesBox()
        {

        }
    }

    public class DataRateBox : EnumComboBox<SsiDataRate>
    {
        public DataRateBox()
        {

        }
    }

    public class SsiStrobeBox : EnumComboBox<adrv9001_SsiStrobeType_e>
    {
        public SsiStrobeBox()
        {
            // Lists exactly two choices, short and long strobe, each pairing its enum value with
            // the label shown in the box.
            this.DataSource = new[]
            {
                new Raldaren.Thisavros.Transactions.EnumViewModel<adrv9001_SsiStrobeType_e>() { Enum = adrv9001_SsiStrobeType_e.ADRV9001_SSI_SHORT_STROBE, Label = "Short Strobe"},
                new Raldaren.Thisavros.Transactions.EnumViewModel<adrv9001_SsiStrobeType_e>() { Enum = adrv9001_SsiStrobeType_e.ADRV9001_SSI_LONG_STROBE, Label = "Long Strobe" }
            };
        }
    }
}
