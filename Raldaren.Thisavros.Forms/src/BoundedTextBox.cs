using System;
using System.Windows.Forms;

namespace Raldaren.Thisavros.Forms
{
    /// <summary>
    /// A text box holding one value of K. Enter, or leaving the box after an edit, submits the
    /// text: a value within the bounds becomes Value and raises Submit; anything else is refused
    /// and the box shows the last good value again.
    /// </summary>
    public class BoundedTextBox<K> : TextBox
        where K : IConvertible, IComparable
    {
        private K _value;

        public K Value
        {
            get => _value;
            set
            {
                _value = value;
                Text = value?.ToString();
            }
        }

        /// <summary>
        /// The setter bound to this box, for callers that keep it with the box.
        /// </summary>
        public BoundedTextBoxSetterTransaction<K> Setter { get; set; }

        public event EventHandler Submit;

        /// <summary>
        /// Without bounds every value of K is accepted.
        /// </summary>
        public virtual K ForceInBounds(K value) => value;

        /// <summary>
        /// True when the text parses as K and lies within the bounds, so a partly typed or empty
        /// text is false.
        /// </summary>
        public bool IsTextValidFinalValue() => TryParse(Text, out K value) && IsInBounds(value);

        protected virtual bool IsInBounds(K value) => 0 == ForceInBounds(value).CompareTo(value);

        protected static bool TryParse(string text, out K value)
        {
            try
            {
                value = (K)Convert.ChangeType(text, typeof(K));
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException)
            {
                value = default(K);
                return false;
            }
        }

        protected void OnSubmit() => Submit?.Invoke(this, EventArgs.Empty);

        private void submitText()
        {
            if (TryParse(Text, out K value) && IsInBounds(value))
            {
                Value = value;
                OnSubmit();
            }
            else
            {
                // Refused: the last good value is shown again.
                Value = Value;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (Keys.Enter == e.KeyCode)
            {
                e.SuppressKeyPress = true;
                submitText();
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            if (Text != Value?.ToString())
            {
                submitText();
            }
        }
    }

    /// <summary>
    /// Each bound is set on its own; a bound never set does not apply.
    /// </summary>
    public class MinMaxBoundedTextBox<K> : BoundedTextBox<K>
        where K : IConvertible, IComparable
    {
        protected K Minimum { get; private set; }
        protected K Maximum { get; private set; }
        private bool hasMinimum;
        private bool hasMaximum;

        public virtual void MinimumAndMaximumBounds(K minimum, K maximum)
        {
            MinimumBoundOnly(minimum);
            MaximumBoundOnly(maximum);
        }

        public void MinimumBoundOnly(K minimum)
        {
            Minimum = minimum;
            hasMinimum = true;
        }

        public void MaximumBoundOnly(K maximum)
        {
            Maximum = maximum;
            hasMaximum = true;
        }

        public override K ForceInBounds(K value)
        {
            if (hasMinimum && value.CompareTo(Minimum) < 0) return Minimum;
            if (hasMaximum && value.CompareTo(Maximum) > 0) return Maximum;
            return value;
        }
    }

    /// <summary>
    /// A custom boundary condition maps a value to the nearest allowed one and replaces the
    /// minimum and maximum until MinimumAndMaximumBounds is called again.
    /// </summary>
    public class CustomBoundedTextBox<K> : MinMaxBoundedTextBox<K>
        where K : IConvertible, IComparable
    {
        private Func<K, K> customBoundaryCondition;

        public void SetCustomBoundaryCondition(Func<K, K> boundaryCondition) => customBoundaryCondition = boundaryCondition;

        public override void MinimumAndMaximumBounds(K minimum, K maximum)
        {
            customBoundaryCondition = null;
            base.MinimumAndMaximumBounds(minimum, maximum);
        }

        public override K ForceInBounds(K value) =>
            null == customBoundaryCondition ? base.ForceInBounds(value) : customBoundaryCondition(value);

        /// <summary>
        /// Called when the bounds may have moved: a value now outside them is replaced by the
        /// nearest allowed one and submitted.
        /// </summary>
        public void NotifyBoundaryCheck()
        {
            ControlUtilities.ExecuteThreadSafe(
                this,
                () => {
                    K forced = ForceInBounds(Value);

                    if (0 != forced.CompareTo(Value))
                    {
                        Value = forced;
                        OnSubmit();
                    }
                }
            );
        }
    }

    public class UInt8TextBox : MinMaxBoundedTextBox<byte> { }
    public class UInt16TextBox : MinMaxBoundedTextBox<ushort> { }
    public class UInt32TextBox : MinMaxBoundedTextBox<uint> { }
    public class UInt64TextBox : MinMaxBoundedTextBox<ulong> { }
    public class Int8TextBox : MinMaxBoundedTextBox<sbyte> { }
    public class Int16TextBox : MinMaxBoundedTextBox<short> { }
    public class DoubleTextBox : MinMaxBoundedTextBox<double> { }

    public class PositiveDoubleTextBox : DoubleTextBox
    {
        public PositiveDoubleTextBox() => MinimumBoundOnly(0);
    }

    /// <summary>
    /// Values lie on a grid of StepSize from the minimum, e.g. 0 to 12 in steps of 0.5.
    /// </summary>
    public class StepSignedDoubleTextBox : DoubleTextBox
    {
        private double stepSize;

        public void BoundsAndStepSize(double valueMin, double valueMax, double valueStep)
        {
            MinimumAndMaximumBounds(valueMin, valueMax);
            stepSize = valueStep;
        }

        public override double ForceInBounds(double value)
        {
            value = base.ForceInBounds(value);

            if (0 < stepSize)
            {
                double steps = (value - Minimum) / stepSize;

                // A tolerance keeps values such as 0.15 on a 0.05 grid despite rounding.
                if (1e-9 < Math.Abs(steps - Math.Round(steps)))
                    value = base.ForceInBounds(Minimum + Math.Round(steps) * stepSize);
            }

            return value;
        }
    }

    public class StepPositiveDoubleTextBox : StepSignedDoubleTextBox
    {
        public StepPositiveDoubleTextBox() => MinimumBoundOnly(0);
    }

    public class Int32CustomTextBox : CustomBoundedTextBox<int> { }
    public class UInt16CustomTextBox : CustomBoundedTextBox<ushort> { }

    public class CustomPositiveDoubleTextBox : CustomBoundedTextBox<double>
    {
        public CustomPositiveDoubleTextBox() => MinimumBoundOnly(0);
    }
}
