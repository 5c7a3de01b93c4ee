using System;
using System.Drawing;
using System.Windows.Forms;

using Raldaren.Thisavros.Forms.Controls;

namespace Raldaren.Thisavros.Forms
{
    /// <summary>
    /// An enum combo box whose items can be disabled: they are drawn greyed, and a user's pick of
    /// one is undone. Selections made in code (SelectedIndex, SelectedValue) may still show a
    /// disabled item, e.g. the pin a selector itself holds.
    /// </summary>
    public class DisabledItemsComboBox<T> : EnumComboBox<T>
        where T : struct, IConvertible
    {
        public Func<int, bool> IsItemDisabled { get; set; }

        /// <summary>
        /// Raised after the selection moved to another item, with the value it moved from.
        /// </summary>
        public event SelectedIndexTrulyChangedEventHandler<T> SelectedIndexTrulyChanged;

        private int acceptedIndex = -1;
        private bool selectingInCode;

        public DisabledItemsComboBox() => DrawMode = DrawMode.OwnerDrawFixed;

        public override int SelectedIndex
        {
            get => base.SelectedIndex;
            set
            {
                selectingInCode = true;

                try
                {
                    base.SelectedIndex = value;
                }
                finally
                {
                    selectingInCode = false;
                }
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            int previousIndex = acceptedIndex;

            if (!selectingInCode && previousIndex != SelectedIndex && true == IsItemDisabled?.Invoke(SelectedIndex))
            {
                SelectedIndex = previousIndex;
                return;
            }

            acceptedIndex = SelectedIndex;
            base.OnSelectedIndexChanged(e);

            if (previousIndex != acceptedIndex)
            {
                SelectedIndexTrulyChanged?.Invoke(this, e, valueAt(previousIndex));
            }
        }

        private T valueAt(int index) =>
            0 <= index && index < Items.Count && FilterItemOnProperty(Items[index], ValueMember) is T value
                ? value
                : default(T);

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();

            if (0 <= e.Index && e.Index < Items.Count)
            {
                var color = true == IsItemDisabled?.Invoke(e.Index) ? SystemColors.GrayText : e.ForeColor;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }

            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
