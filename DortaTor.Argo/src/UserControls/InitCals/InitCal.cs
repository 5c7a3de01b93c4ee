/*
 * Checkbox tied to one enum value whose integer form acts as a bit flag. Checking the box puts
 * that bit in Flag, and unchecking it puts the bit in FlagInverse. Each change then calls the
 * registered listener. Once registered with an InitCalsModel, the box re-reads its checked state
 * from the model's Flags on every model notification. SetIsAllowed can disable it while
 * remembering the state to restore later.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls.InitCals
{

    /// <summary>
    /// Exposes the bit this control contributes to the set mask and to the cleared mask.
    /// </summary>
    public interface IInitCal
    {
        int Flag { get; }
        int FlagInverse { get; }
    }

    public class InitCal<T> : CheckBox, IInitCal, IModelSubscriber<InitCalsModel> where T : struct, IConvertible
    {
        public int Flag { get; private set; }
        public int FlagInverse { get; private set; }

        private int _flag { get; }
        private string _name { get; }

        /// <summary>
        /// Set only by RegisterModelAndChangeListener, so changes made before registration reach no
        /// listener.
        /// </summary>
        private Action changeListener { get; set; }

        #region Constructors

        public InitCal(string label, T enumValue, bool optionalDefaultCheckedState = true)
        {
            AutoSize = true;
            Text = label;

            _name = enumValue.ToString();
            // The enum value's integer form becomes the bit this box owns, for example 4.
            _flag = (int)Convert.ChangeType(enumValue, typeof(int));

            CheckedSet = new CheckBoxSetterTransaction(
                checkChange =>
                {
                    // With a flag of 4, checking gives Flag 4 and FlagInverse 0, and unchecking
                    // gives Flag 0 and FlagInverse 4.
                    Flag = (checkChange) ? _flag : 0;
                    FlagInverse = ((!checkChange) ? _flag : 0);

                    changeListener?.Invoke();
                },
                _name
            );
            // Every later toggle of Checked runs the setter transaction, keeping Flag and
            // FlagInverse in step with the box.
            CheckedChanged += CheckedSet.Set;

            Checked = optionalDefaultCheckedState;
            // Seeds the restore state in case the box is disallowed before the user ever changes
            // it.
            recoverPreviousCheckedState = optionalDefaultCheckedState;
        }

        public InitCal(T enumValue, bool optionalDefaultCheckedState = true)
        :
        this(GetEnumDescription(enumValue), enumValue, optionalDefaultCheckedState)
        {
        }

        /// <summary>
        /// Returns the DescriptionAttribute text of the enum member, or its plain name when it has
        /// none.
        /// </summary>
        public static string GetEnumDescription(T value)
        {
            string returnValue = value.ToString();

            var fieldInfo = typeof(T).GetField(value.ToString());

            var attributes = fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];

            if (attributes != null && attributes.Length > 0)
            {
                returnValue = attributes[0].Description;
            }

            return returnValue;
        }

        #endregion Constructors
        #region Coordinate push/pull of checkbox change from/to model

        ////////////////////////////////////////////////////////////////////////////////

        public void RegisterModelAndChangeListener(InitCalsModel myModel, Action changeListener)
        {
            this.changeListener = changeListener;

            // This may seem weird, but ensures flags get set correctly for the default check state case.
            CheckedSet.Set(Checked);

            // The getter derives the checked state from the model rather than from the control.
            CheckedGet =
                new CheckBoxGetterTransaction
                (
                    checkbox: this,
                    boolGetter: () =>
                    {
                        // For example, model Flags of 6 and a flag of 4 give 4, which is non-zero,
                        // so the box reads as checked.
                        int groupFlagEnable = (_flag & myModel.Flags);
                        bool isFlaggedOn = (0 != groupFlagEnable);

                        return isFlaggedOn;
                    },
                    itemName: _name
                )
            ;

            // Subscribing makes NotifyPropertyChanged re-pull the checked state whenever the model
            // changes.
            myModel.AddSubscriber(this);
        }

        /// <summary>
        /// Disallowing while already disabled does nothing, so the remembered state is not
        /// overwritten by the forced false.
        /// </summary>
        public void SetIsAllowed(bool allowed)
        {
            if (allowed)
            {
                // When re-enabling from disabled, the remembered state is restored. For example, a
                // box that was checked when disallowed comes back checked.
                CheckedSet?.Set(Checked || (!Enabled && recoverPreviousCheckedState));
                Enabled = true;
            }
            else if (Enabled)
            {
                recoverPreviousCheckedState = Checked;
                CheckedSet?.Set(false);
                Enabled = false;
            }
        }

        public void NotifyPropertyChanged(InitCalsModel model, string propertyName)
        {
            CheckedGet?.Get();
        }

        private bool recoverPreviousCheckedState { get; set; }

        #endregion Coordinate push/pull of checkbox change from/to model
        #region Transactions (also, and relatedly, called basic-model-cases)

        protected CheckBoxSetterTransaction CheckedSet { get; }

        protected CheckBoxGetterTransaction CheckedGet { get; private set; }

        #endregion Transactions (also, and relatedly, called basic-model-cases)
    }
}
