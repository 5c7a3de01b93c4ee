/*
 * Drives the Thisavros bounded text boxes, a spin box, a combo box with disabled items and a box
 * with a custom boundary the way a user would. Each control's Submit or Spin event is wired to a
 * setter transaction that writes a local variable serving as the model. The tests check what
 * reaches that variable and what text the box shows after refused input, and one feeds a script
 * "set" line through the transaction names.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Forms;
using Raldaren.Thisavros.Transactions;
using Xunit;

// Controls are driven as a user would: keys go through OnKeyDown, clicks through the shown
// buttons. Transaction names are global, so each test uses its own.
public class ThisavrosFormsTests
{
    /// <summary>
    /// Setting Text and then raising Enter through the protected OnKeyDown is the path a typed
    /// value takes to Submit.
    /// </summary>
    private class TypedUInt8TextBox : UInt8TextBox
    {
        public void Type(string text) { Text = text; OnKeyDown(new KeyEventArgs(Keys.Enter)); }
    }

    private class TypedStepPositiveDoubleTextBox : StepPositiveDoubleTextBox
    {
        public void Type(string text) { Text = text; OnKeyDown(new KeyEventArgs(Keys.Enter)); }
    }

    private class TypedInt32CustomTextBox : Int32CustomTextBox
    {
        public void Type(string text) { Text = text; OnKeyDown(new KeyEventArgs(Keys.Enter)); }
    }

    public enum Mode { A, B, C }

    /// <summary>
    /// Exposes the protected OnKeyDown so arrow keys can be sent.
    /// </summary>
    private class KeyedComboBox : DisabledItemsComboBox<Mode>
    {
        public void Press(Keys key) => OnKeyDown(new KeyEventArgs(key));
    }

    /// <summary>
    /// Shows the form and pumps pending messages so the control is live before the test acts; the
    /// caller disposes the form.
    /// </summary>
    private static Form Show(Control control)
    {
        var form = new Form { ShowInTaskbar = false };
        form.Controls.Add(control);
        form.Show();
        Application.DoEvents();
        return form;
    }

    [Fact]
    public void BoundedTextBoxAcceptsValueWithinBoundsAndRunsSetter()
    {
        byte model = 0;
        var box = new TypedUInt8TextBox();
        box.MinimumAndMaximumBounds(10, 20);
        // Set is subscribed to Submit, so accepted text reaches the model.
        box.Submit += new BoundedTextBoxSetterTransaction<byte>(x => model = x, "Test1.Value").Set;

        box.Type("15");

        Assert.Equal(15, model);
        Assert.Equal(15, box.Value);
    }

    [Fact]
    public void BoundedTextBoxRefusesOutOfBoundsAndEmptyText()
    {
        byte model = 0;
        var box = new TypedUInt8TextBox { Value = 12 };
        box.MinimumAndMaximumBounds(10, 20);
        box.Submit += new BoundedTextBoxSetterTransaction<byte>(x => model = x, "Test2.Value").Set;

        // 25 is above the bound, "" is empty and 300 does not fit a byte: the text reverts to the
        // last accepted 12 each time, and the setter never runs.
        box.Type("25");
        Assert.Equal("12", box.Text);

        box.Type("");
        Assert.Equal("12", box.Text);

        box.Type("300");
        Assert.Equal("12", box.Text);
        Assert.Equal(0, model);
    }

    [Fact]
    public void GetterPushesModelValueIntoItsControl()
    {
        double model = 2.5;
        var box = new DoubleTextBox();
        // Binds the box to the model lambda; Get returns the model value and writes it into the
        // box.
        var getter = new BoundedTextBoxGetterTransaction<double>(box, () => model, "Test3.Value");

        Assert.Equal(2.5, getter.Get());
        Assert.Equal(2.5.ToString(), box.Text);
    }

    [Fact]
    public void ScriptSetLineReachesTheModel()
    {
        ushort model = 0;
        var box = new UInt16TextBox();
        // The setter is registered under "Test4.Port", so a script set line with that name finds
        // it; an empty response is expected.
        box.Setter = new BoundedTextBoxSetterTransaction<ushort>(x => model = x, "Test4.Port");
        box.Submit += box.Setter.Set;

        Assert.Equal("", TransactionUtilities.ProcessScriptLine("set Test4.Port 5001"));
        Assert.Equal(5001, model);
    }

    [Fact]
    public void SpinBoxStepsWithinBoundsAndWritesTheStep()
    {
        byte model = 0;
        var spins = new System.Collections.Generic.List<Spin>();
        // With steps of 2 in [0, 3], the first click goes 0 → 2; the second would reach 4, so it
        // clamps to the maximum of 3.
        var spinbox = new UInt8SpinTextBox { IncrementStepSize = 2, DecrementStepSize = 2 };
        spinbox.MinimumAndMaximumBounds(0, 3);
        var setter = new BoundedTextBoxSetterTransaction<byte>(x => model = x, "Test5.Gain");
        // Records each spin direction and passes the new value through the setter.
        var spin = new SpinTextBoxSpinTransaction<UInt8TextBox, byte>(x => spins.Add(x), setter, "Test5.Gain");
        spinbox.Spin += spin.Set;

        using (Show(spinbox))
        {
            // The up button is found by its ▲ caption inside the spin box's single panel.
            var up = spinbox.Controls.OfType<Panel>().Single().Controls.OfType<Button>().Single(b => b.Text == "▲");
            up.PerformClick();
            Assert.Equal(2, model);
            up.PerformClick();
            Assert.Equal(3, model);
            Assert.Equal("3", spinbox.textbox.Text);
            Assert.Equal(new[] { Spin.UP, Spin.UP }, spins.ToArray());
        }
    }

    [Fact]
    public void DisabledComboItemCannotBePicked()
    {
        var changes = new System.Collections.Generic.List<Mode>();
        var combo = new KeyedComboBox();

        using (Show(combo))
        {
            // Index 2, Mode.C, is disabled.
            combo.IsItemDisabled = index => 2 == index;
            combo.SelectedIndexTrulyChanged += (sender, e, previous) => changes.Add(previous);
            // The start position is set first and its change is cleared, so only key presses are
            // recorded.
            combo.SelectedIndex = 0;
            changes.Clear();
            combo.Focus();

            combo.Press(Keys.Down);
            Assert.Equal(Mode.B, combo.SelectedValue);

            // A second Down would land on the disabled C, so the selection stays on B, and only
            // the first move, from A, is reported.
            combo.Press(Keys.Down);
            Assert.Equal(Mode.B, combo.SelectedValue);
            Assert.Equal(new[] { Mode.A }, changes.ToArray());
        }
    }

    [Fact]
    public void StepBoxAcceptsOnlyValuesOnItsGrid()
    {
        double model = 0;
        var box = new TypedStepPositiveDoubleTextBox();
        // On a 0.05 grid in [0, 12], 0.15 is three steps and accepted; 0.17 is off the grid, 12.5
        // is above the range and -1 below it, so all three are refused.
        box.BoundsAndStepSize(0, 12, 0.05);
        box.Submit += new BoundedTextBoxSetterTransaction<double>(x => model = x, "Test7.Atten").Set;

        box.Type("0.15");
        Assert.Equal(0.15, model);

        box.Type("0.17");
        box.Type("12.5");
        box.Type("-1");
        Assert.Equal(0.15, model);
        Assert.Equal(0.15.ToString(), box.Text);
    }

    [Fact]
    public void CustomBoundaryReplacesBoundsAndBoundaryCheckSubmitsTheForcedValue()
    {
        int model = 0;
        var box = new TypedInt32CustomTextBox();
        box.Submit += new BoundedTextBoxSetterTransaction<int>(x => model = x, "Test8.If").Set;
        box.MinimumAndMaximumBounds(0, 1000);
        box.Type("500");
        Assert.Equal(500, model);

        // The condition caps values at 100, and NotifyBoundaryCheck applies it to the current 500
        // and submits the result, 100.
        box.SetCustomBoundaryCondition(x => Math.Min(x, 100));
        box.NotifyBoundaryCheck();
        Assert.Equal(100, model);
        Assert.Equal("100", box.Text);

        // -5 is accepted because the custom condition replaces the 0–1000 bounds, and min(-5, 100)
        // = -5.
        box.Type("-5");
        Assert.Equal(-5, model);

        // Setting the bounds again restores the range check, so -5 is refused and the text stays
        // 700.
        box.MinimumAndMaximumBounds(0, 1000);
        box.Type("700");
        Assert.Equal(700, model);
        box.Type("-5");
        Assert.Equal("700", box.Text);
    }
}
