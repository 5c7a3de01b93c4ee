/*
 * Drop-down offering the two external LNA types, each entry pairing an enum value with a display
 * label.
 */
using System;
using Raldaren.Thisavros.Forms.Controls;
using ProfileTypes = DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace Navassa.Periplous.UserControls.BoardConfigTab
{
    public class LnaTypeBox : EnumComboBox<ProfileTypes.adrv9001_ExternalLnaType_e>
    {
        public LnaTypeBox()
        {
            // The list is built once in the constructor, with Single first and Multiple second,
            // and holds no other values of the enum.
            DataSource = new[]
            {
                new Raldaren.Thisavros.Transactions.EnumViewModel<ProfileTypes.adrv9001_ExternalLnaType_e>()
                {
                    Enum = ProfileTypes.adrv9001_ExternalLnaType_e.ADRV9001_EXTERNAL_LNA_TYPE_SINGLE,
                    Label = "Single"
                },
                new Raldaren.Thisavros.Transactions.EnumViewModel<ProfileTypes.adrv9001_ExternalLnaType_e>()
                {
                    Enum = ProfileTypes.adrv9001_ExternalLnaType_e.ADRV9001_EXTERNAL_LNA_TYPE_MULTIPLE,
                    Label = "Multiple"
                }
            };
        }
    }
}
