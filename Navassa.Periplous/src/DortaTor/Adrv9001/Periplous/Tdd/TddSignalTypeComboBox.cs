/*
 * Specializes EnumComboBox to the fpga9001_TddSelect_e enum type, adding no behavior beyond the
 * base constructor.
 */
using Raldaren.Thisavros.Forms.Controls;
using DortaTor.EvalClient.Fpga9001;

namespace DortaTor.Adrv9001.Periplous.Tdd
{
    public class TddSignalTypeComboBox : EnumComboBox<fpga9001_TddSelect_e>
    {
        public TddSignalTypeComboBox() : base()
        {
        }
    }
}
