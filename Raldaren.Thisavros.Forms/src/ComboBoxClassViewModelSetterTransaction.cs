/*
 * Maps a combo box selection to a model object by its label. Set passes the selected
 * ClassViewModel's label as the string payload. The constructor's lambda then scans the options
 * and hands each matching Object to the operation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Raldaren.Thisavros.Transactions;
using Raldaren.Thisavros.Transactions.ViewModels;

namespace Raldaren.Thisavros.Forms
{
    public class ComboBoxClassViewModelSetterTransaction<T, K> : Transaction
        where T : ClassViewModel<K>
        where K : class
    {
        public ComboBoxClassViewModelSetterTransaction(
            IEnumerable<ClassViewModel<K>> options,
            ClassSetterDelegate<K> operation,
            string propertyName
        )
            : base(
                (SetterDelegate)(
                  (x) => {
                      // Every option whose Label equals the string calls the operation, so
                      // duplicate labels call it more than once and no match calls it zero times.
                      foreach (var option in options)
                      {
                          if (option.Label == x)
                          {
                              operation.Invoke(option.Object);
                          }
                      }
                  }
                ),
                $"set {propertyName}"
            ) { }

        public void Set(object sender, EventArgs e)
        {
            var label = ((sender as ComboBox).SelectedItem as ClassViewModel<K>)?.Label;

            if (!string.IsNullOrWhiteSpace(label))
            {
                Invoke(label);
            }
        }

        /// <summary>
        /// Takes effect only when value.ToString() equals some option's Label.
        /// </summary>
        public void Set(K value) => Invoke(value.ToString());
    }
}
