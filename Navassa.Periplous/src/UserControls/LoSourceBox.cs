/*
 * Specializes the generic EnumComboBox for the LoSource enum, with only a parameterless
 * constructor.
 */
using DortaTor.Adrv9001;

namespace Navassa.Periplous.UserControls
{
    class LoSourceBox : Raldaren.Thisavros.Forms.Controls.EnumComboBox<LoSource>
    {
        public LoSourceBox() : base() { }
    }
}
