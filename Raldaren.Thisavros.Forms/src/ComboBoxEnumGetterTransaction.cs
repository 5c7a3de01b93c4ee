/*
 * Keeps an enum-bound combo box in step with a model value. On each get, on the control's thread,
 * it rebinds the data source when the supplied array differs and enables the box only if it offers
 * more than one choice. It then selects the model value and returns the selection as a string. The
 * first two constructors feed the third, which builds the getter delegate; one reuses the box's
 * own DataSource, the other accesses a model property by reflection.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public class ComboBoxEnumGetterTransaction<K> : Transaction
        where K : struct, IConvertible
    {
        /// <summary>
        /// Takes its options from the box's current DataSource and passes a null setter. When
        /// DataSource is already an EnumViewModel&lt;K&gt; array, it equals itself, so the rebind
        /// branch is skipped.
        /// </summary>
        public ComboBoxEnumGetterTransaction(
            ComboBox combobox,
            EnumGetterDelegate<K> modelValueGetter,
            string propertyName
        ) : this(
            combobox,
            modelValueGetter,
            null,
            () => combobox.DataSource as EnumViewModel<K>[],
            propertyName
        )
        { }

        /// <summary>
        /// Reads and writes the named property on model by reflection, and names the transaction
        /// after the model's prefixed form of that property name.
        /// </summary>
        public ComboBoxEnumGetterTransaction(
            ComboBox combobox,
            IPrefixer model,
            Func<EnumViewModel<K>[]> dataSourceGetter,
            string unprefixedPropertyName
        ) : this(
            combobox,
            () => (K)model.GetType()
                .GetProperty(unprefixedPropertyName)
                .GetValue(model),
            x => model.GetType()
                .GetProperty(unprefixedPropertyName)
                .SetValue(model, x),
            dataSourceGetter,
            model.PrefixedProperty(unprefixedPropertyName)
        )
        { }

        public ComboBoxEnumGetterTransaction(
            ComboBox combobox,
            EnumGetterDelegate<K> modelValueGetter,
            EnumSetterDelegate<K> modelValueSetter,
            Func<EnumViewModel<K>[]> dataSourceGetter,
            string propertyName
        )
            : base(
                (GetterDelegate)(
                    () => {
                        var output = "";

                        ControlUtilities.ExecuteThreadSafe(
                            combobox,
                            () => {
                                var modelValue = modelValueGetter();
                                var models = dataSourceGetter();

                                // Arrays compare by reference, so a freshly built array from
                                // dataSourceGetter triggers a rebind even when its contents are
                                // equal.
                                if (
                                    combobox.DataSource == null
                                    || !combobox.DataSource.Equals(
                                        models
                                    )
                                )
                                {
                                    combobox.DataSource = models;
                                    // With 1 option Enabled becomes false; with 2 or more it
                                    // becomes true.
                                    combobox.Enabled = 1 < models.Length;

                                    if (
                                        models.Select(
                                            x => x.Enum
                                        ).Contains(
                                            modelValue
                                        )
                                    )
                                    {
                                        combobox.SelectedValue = modelValue;
                                    }
                                    else if (0 < models.Length)
                                    {
                                        // If the model value is not among the new options, the
                                        // model is reset to the first option. The box's selection
                                        // is not set here, so output comes from whatever selection
                                        // the rebind left.
                                        modelValueSetter(
                                            models[0].Enum
                                        );
                                    }
                                }
                                else
                                {
                                    combobox.SelectedValue = modelValue;
                                }

                                output = combobox.SelectedValue?.ToString();
                            }
                        );

                        return output;
                    }
                ),
                $"get {propertyName}"
            ) { }

        public string Get() => Invoke()?.ToString();
    }
}
