/*
 * Builds a drop-down-only combo box bound to the EnumViewModel list for T. Each entry shows its
 * Label, and the entry's Enum serves as the selected value.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms.Controls
{
    public class EnumComboBox<T> : ComboBox
        where T : struct, System.IConvertible
    {
        public EnumComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DisplayMember = "Label";
            ValueMember = "Enum";
            DataSource = EnumViewModel<T>.BuildModels();
        }
    }
}
