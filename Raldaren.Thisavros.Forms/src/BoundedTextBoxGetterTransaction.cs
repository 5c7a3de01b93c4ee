using System;

using Raldaren.Thisavros.Transactions;

namespace Raldaren.Thisavros.Forms
{
    public sealed class BoundedTextBoxGetterTransaction<K> : Transaction
        where K : IConvertible, IComparable
    {
        /// <summary>
        /// Pushes the model value into the box, then reports the box's value. The model getter
        /// runs on the box's thread, so it may touch controls.
        /// </summary>
        public BoundedTextBoxGetterTransaction(
            BoundedTextBox<K> textbox,
            ConvertibleGetterDelegate<K> modelValueGetter,
            string propertyName
        )
            : base(
                (ConvertibleGetterDelegate<K>)(
                    () => {
                        ControlUtilities.ExecuteThreadSafe(
                            textbox,
                            () => {
                                textbox.Value = modelValueGetter();
                            }
                        );

                        return textbox.Value;
                    }
                ),
                $"get {propertyName}"
            ) { }

        public K Get() => (K)Invoke();
    }
}
