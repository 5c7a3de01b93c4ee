using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Navassa.Periplous.Transactions
{
    /// <summary>
    /// Wraps a getter and, through DisplayValueGetter, keeps the frequency controls in step with
    /// the model value.
    /// </summary>
    public class DiscreteOrArbitraryGetterTransaction : Transaction
    {
        /// <summary>
        /// Shows the model value in the text box in the custom setup, otherwise as the matching entry
        /// of the combo box, whose entries dataSourceGetter supplies.
        /// </summary>
        public DiscreteOrArbitraryGetterTransaction(Models.NavassaDeviceModel deviceModel, ComboBox combobox,
            Raldaren.Thisavros.Forms.BoundedTextBox<double> textbox, string baseUnit,
            ConvertibleGetterDelegate<ulong> modelValueGetter, ConvertibleSetterDelegate<ulong> modelValueSetter,
            Func<ReduceAndPrefixViewModel[]> dataSourceGetter, string name)
            : this(new DisplayValueGetter
            {
                deviceModel = deviceModel,
                combobox = combobox,
                textbox = textbox,
                baseUnit = baseUnit,
                modelValueGetter = modelValueGetter,
                modelValueSetter = modelValueSetter,
                dataSourceGetter = dataSourceGetter
            }, name) { }

        private DiscreteOrArbitraryGetterTransaction(DisplayValueGetter getter, string name)
            : base(new GetterDelegate(getter.GetDisplayValue), $"get {name}") { }

        /// <summary>
        /// Returns null when Invoke returns null, so callers must handle a missing value.
        /// </summary>
        public string Get() => Invoke()?.ToString();

        /// <summary>
        /// Holds the captured controls and model accessors used to build the displayed value.
        /// </summary>
        private sealed class DisplayValueGetter
        {
            public ConvertibleGetterDelegate<ulong> modelValueGetter;
            public Models.NavassaDeviceModel deviceModel;
            public Raldaren.Thisavros.Forms.BoundedTextBox<double> textbox;
            public ConvertibleSetterDelegate<ulong> modelValueSetter;
            public Func<ReduceAndPrefixViewModel[]> dataSourceGetter;
            public ComboBox combobox;
            public string baseUnit;

            /// <summary>
            /// Returns the value in Hz as a string, or null when no combo box item is selected in a
            /// discrete setup.
            /// </summary>
            internal string GetDisplayValue()
            {
                ulong newValue = modelValueGetter();

                if (Models.Setups.Custom == deviceModel.Setup)
                {
                    // the custom setup allows for arbitrary frequencies
                    // values are expected in Hz, but this text box is configured for kHz or MHz depending
                    // on display preferences by UnitPreferences.ForFrequency
                    //
                    // bound this value by the min and max of the text box.
                    double divideBy = textbox.ForceInBounds((double)newValue);

                    // if the bounded value is different
                    if ((ulong)divideBy != newValue)
                        modelValueSetter((ulong)divideBy);

                    // reduce the divider according to our UnitPreferences
                    double reduced = divideBy / ((ViewModels.FrequencyUnits.Kilohertz == deviceModel.UnitPreferences.ForFrequency) ? 1e3 : 1e6);

                    // set the Text in these controls to reduced strings
                    ControlUtilities.ExecuteThreadSafe(textbox, (TrivialDelegate)(() => textbox.Text = reduced.ToString()));

                    // return the bounded value
                    return divideBy.ToString();
                }
                else
                {
                    // The data source is fetched fresh on each call, so the combo box is only
                    // rebound when the returned array differs from the bound one.
                    ReduceAndPrefixViewModel[] dataSource = dataSourceGetter();

                    // if the DataSource does not exist, or needs to be updated
                    if ((null == combobox.DataSource) || (false == combobox.DataSource.Equals(dataSource)))
                    {
                        combobox.DataSource = dataSource;
                        // A single choice leaves nothing to pick, so the combo box is disabled
                        // unless there are at least two entries.
                        combobox.Enabled = (1 < dataSource.Length);

                        // Keeps the model value when it is one of the offered choices; otherwise
                        // the model is moved to the first entry so it matches the list.
                        if (((System.Collections.Generic.IEnumerable<ReduceAndPrefixViewModel>)dataSource).Select<ReduceAndPrefixViewModel, ulong>((x => x.Value)).Contains<ulong>(newValue))
                            combobox.SelectedValue = newValue;

                        // if we can make a new selection, do that here
                        else if (0 < dataSource.Length)
                            modelValueSetter(newValue = dataSource[0].Value);
                    }

                    // The text match below depends on this string being formatted like the combo
                    // box items.
                    string displayValue = ReduceAndPrefixViewModel.ToString(newValue, baseUnit);

                    // select the displayValue in our combobox
                    ControlUtilities.ExecuteThreadSafe(combobox, (TrivialDelegate)(() =>
                    {
                        int matchedIndex = combobox.FindStringExact(displayValue);

                        // An unmatched value leaves nothing selected, so the shown entry never
                        // differs from the model value.
                        combobox.SelectedIndex = matchedIndex;
                    }));

                    if (combobox.SelectedItem is ReduceAndPrefixViewModel selected)
                        return selected.Value.ToString();
                    else
                        return null;
                }
            }
        }
    }
}
