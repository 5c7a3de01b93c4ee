using System;
using System.Windows.Forms;

using SpinDirection = Raldaren.Thisavros.Forms.Spin;

namespace Raldaren.Thisavros.Forms
{
    public class SpinTextBoxArgs : EventArgs
    {
        public Spin Spin { get; }

        public SpinTextBoxArgs(Spin spin) => Spin = spin;
    }

    /// <summary>
    /// A text box with up and down buttons; a click steps the box and then raises Spin.
    /// </summary>
    public class SpinTextBox<T> : UserControl
        where T : TextBox, new()
    {
        public T textbox { get; } = new T();

        public event EventHandler<SpinTextBoxArgs> Spin;

        private readonly Button upButton = new Button { Text = "▲", Dock = DockStyle.Top };
        private readonly Button downButton = new Button { Text = "▼", Dock = DockStyle.Fill };

        public SpinTextBox()
        {
            var buttons = new Panel { Dock = DockStyle.Right, Width = 18 };
            // Fill controls are added first so they take only the space the docked controls leave.
            buttons.Controls.Add(downButton);
            buttons.Controls.Add(upButton);
            // Keeps the up button on the top half; the down button fills the rest.
            buttons.Resize += (x, y) => upButton.Height = buttons.Height / 2;

            textbox.Dock = DockStyle.Fill;
            Controls.Add(textbox);
            Controls.Add(buttons);

            upButton.Click += (x, y) => spin(SpinDirection.UP);
            downButton.Click += (x, y) => spin(SpinDirection.DOWN);
        }

        /// <summary>
        /// Does nothing here, so this base class only raises Spin.
        /// </summary>
        protected virtual void StepValue(SpinDirection direction) { }

        private void spin(SpinDirection direction)
        {
            // The step runs before the event, so Spin handlers see the stepped value.
            StepValue(direction);
            Spin?.Invoke(this, new SpinTextBoxArgs(direction));
        }
    }

    /// <summary>
    /// Steps by IncrementStepSize or DecrementStepSize and keeps the value within the box's
    /// bounds; a step past the range of K leaves the value as it is.
    /// </summary>
    public class SpinTextBox<T, K> : SpinTextBox<T>
        where T : MinMaxBoundedTextBox<K>, new()
        where K : IConvertible, IComparable
    {
        public K IncrementStepSize { get; set; }
        public K DecrementStepSize { get; set; }

        public void MinimumAndMaximumBounds(K minimum, K maximum) => textbox.MinimumAndMaximumBounds(minimum, maximum);
        public void MinimumBoundOnly(K minimum) => textbox.MinimumBoundOnly(minimum);
        public void MaximumBoundOnly(K maximum) => textbox.MaximumBoundOnly(maximum);

        protected override void StepValue(SpinDirection direction)
        {
            // The sum is taken in decimal, so a negative intermediate is possible for unsigned K.
            decimal next = Convert.ToDecimal(textbox.Value) + (SpinDirection.UP == direction
                ? Convert.ToDecimal(IncrementStepSize)
                : -Convert.ToDecimal(DecrementStepSize));

            K value;
            try
            {
                // A result outside K throws: a byte at 250 stepped up by 10 gives 260, and at 5
                // stepped down by 10 gives -5.
                value = (K)Convert.ChangeType(next, typeof(K));
            }
            catch (OverflowException)
            {
                return;
            }

            // ForceInBounds clamps the value to the box's bounds.
            textbox.Value = textbox.ForceInBounds(value);
        }
    }

    public class UInt8SpinTextBox : SpinTextBox<UInt8TextBox, byte> { }
    public class UInt16SpinTextBox : SpinTextBox<UInt16TextBox, ushort> { }
    public class StepPositiveDoubleSpinTextBox : SpinTextBox<StepPositiveDoubleTextBox, double> { }
}
