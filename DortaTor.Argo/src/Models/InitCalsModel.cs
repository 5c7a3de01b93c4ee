/*
 * Model holding two integer bit masks for the init-cal checkboxes. One mask is for flags that are
 * set and the other for flags that are cleared. Each mask raises a change notification under its
 * own constant name.
 */
using DortaTor.Argo.Interfaces;
using System.Windows.Forms;

namespace DortaTor.Argo.Models
{
    public class InitCalsModel : AbstractModel<InitCalsModel>
    {
        #region Properties

        /// <summary>
        /// Property names passed to PropertyChanged, so subscribers can tell which mask changed.
        /// </summary>
        public const string FLAGS = "Flags";
        public const string FLAGS_INVERSE = "FlagsInverse";

        public int Flags
        {
            get => _flags;
            set
            {
                // Notifies only on a real change, so assigning the same mask again does not wake
                // subscribers.
                if (this._flags != value)
                {
                    this._flags = value;
                    PropertyChanged(FLAGS);
                }
            }
        }
        private int _flags { get; set; }

        public int FlagsInverse
        {
            get => _flagsInverse;
            set
            {
                if (this._flagsInverse != value)
                {
                    this._flagsInverse = value;
                    PropertyChanged(FLAGS_INVERSE);
                }
            }
        }
        private int _flagsInverse { get; set; }

        #endregion Properties
        #region SettingsPrefix - property getter

        protected override string SettingsPrefix => "InitCals";

        #endregion SettingsPrefix - property getter
    }
}
