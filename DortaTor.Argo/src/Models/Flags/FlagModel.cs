using System;

namespace DortaTor.Argo.Models.Flags
{
    /// <summary>
    /// This class knows the name of a flag in an associated "flag-type-to-byte-mask" enumeration and can determine if it is enabled or disabled.
    /// </summary>
    /// <typeparam name="E">A "flag-type-to-byte-mask" enumeration that contains this FlagModel's Flag value.</typeparam>
    public abstract class FlagModel<E> : AbstractModel<FlagModel<E>> where E : struct, IConvertible
    {
        /// <summary>
        /// Fixed by Assign rather than a constructor, because FlagsModel creates instances through
        /// new() and assigns the enum value afterwards; it stays default(E) until then.
        /// </summary>
        public E Flag { get; private set; }
        /// <summary>
        /// Used to generate the prefix for any settings we need to save / retrieve value on disk.
        /// </summary>
        protected override string SettingsPrefix => parentPrefix + "." + Flag.ToString();
        /// <summary>
        /// Used to generate the prefix for any settings we need to save / retrieve value on disk.
        /// </summary>
        private string parentPrefix { get; set; }
        /// <summary>
        /// Pass the name of the enumeration class to which the flag belongs as well as the Flag value.
        /// This is a special form of the Flags pattern where we know the enum and the flag.
        /// </summary>
        /// <param name="enumVal">The mask associated with this flag.</param>
        public void Assign(string _parentPrefix, E enumVal)
        {
            parentPrefix = _parentPrefix;
            Flag = enumVal;
        }
        /// <summary>
        /// These operators cast through dynamic, so a type E without bitwise operators fails only
        /// at run time, not at compile time.
        /// </summary>
        public static E operator ~(FlagModel<E> self) => (E)(~(dynamic)self.Flag);
        public static E operator &(FlagModel<E> self, E other) => (E)((dynamic)self.Flag & (dynamic)other);
        public static E operator |(FlagModel<E> self, E other) => (E)((dynamic)self.Flag | (dynamic)other);
        /// <summary>
        /// Gets or sets if the flag is currently enabled.
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                // Setting the same value raises no notification, which stops the echo between a
                // flag and its owning FlagsModel from looping.
                if (_enabled != value)
                {
                    _enabled = value;
                    PropertyChanged(nameof(Enabled));
                }
            }
        }
        private bool _enabled;
        /// <summary>
        /// Gets or sets if the flag is allowed to be enabled.
        /// Some flags may be disallowed due to circumstances and would be disabled in this case.
        /// </summary>
        public bool Allowed
        {
            get { return _allowed; }
            set
            {
                // Disallowing a flag turns it off; allowing it restores the state it had when
                // disallowed, which is on before it was ever disallowed.
                if (_allowed != value)
                {
                    _allowed = value;

                    // When disallowing a flag, it won't be enabled anymore.
                    if (!value)
                        _enabledWhenAllowed = Enabled;
                    Enabled = value && _enabledWhenAllowed;

                    PropertyChanged(nameof(Allowed));
                }
            }
        }
        private bool _allowed;
        private bool _enabledWhenAllowed = true;
    }
}
