/*
 * A checkbox bound two ways to one flag model. SetModel labels it from the flag's enum description
 * and wires clicks through CheckedSet into model.Enabled. It then subscribes, so later Enabled
 * changes are pulled back through CheckedGet and Allowed changes switch whether the box can be
 * clicked. Until SetModel runs, the null-conditional on CheckedGet makes Enabled notifications do
 * nothing.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.Flags;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls.Flags
{
    public class FlagCheckBox<E> : CheckBox, 
        IModelSubscriber<FlagModel<E>> where E : struct, IConvertible
    {
        protected Raldaren.Thisavros.Forms.CheckBoxSetterTransaction CheckedSet { get; private set; }
        protected Raldaren.Thisavros.Forms.CheckBoxGetterTransaction CheckedGet { get; private set; }

        public static String GetEnumDescription(E value)
        {
            String description = value.ToString();
            // Uses the first DescriptionAttribute found without inherited ones, and keeps the
            // plain member name when there is none.
            var attributes = typeof(E).GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];
            
            if ((attributes != null) && (attributes.Length>0))  {
                description = attributes[0].Description;
            }
            return description;
        }

        public void SetModel(FlagModel<E> model)
        {
            // Drops the first three characters, so a description "XY Heater" shows "Heater"; a
            // description shorter than three characters makes Substring throw.
            this.Text = GetEnumDescription(model.Flag).Substring(3); // this sets the text of the checkbox based on GetEnumDescription which returns a String value.

            CheckedSet = new Raldaren.Thisavros.Forms.CheckBoxSetterTransaction((x) => { model.Enabled = x; },
                model.PrefixedProperty(nameof(model.Enabled)));

            CheckedGet = new Raldaren.Thisavros.Forms.CheckBoxGetterTransaction(this, () => { return model.Enabled; },
                 model.PrefixedProperty(nameof(model.Enabled)));

            CheckedChanged += CheckedSet.Set;

            model.AddSubscriber(this);
        }

        // This is the method that is called when the FlagModel is changed
        public void NotifyPropertyChanged(FlagModel<E> model, string propertyName)
        {
            // Enabled drives the check mark, while Allowed drives the control's own Enabled, so a
            // disallowed flag stays visible but cannot be toggled.
            if (propertyName == nameof(model.Enabled))
            {
                CheckedGet?.Get(); 
            }
            else if (propertyName == nameof(model.Allowed))
            {
                // The Allowed update goes through ExecuteThreadSafe.
                Raldaren.Thisavros.Forms.ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
                {
                    this.Enabled = model.Allowed;
                }));
            }
        }
    }
}
