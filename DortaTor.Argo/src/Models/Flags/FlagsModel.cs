using DortaTor.Argo.Interfaces;
using System;
using System.Linq;

namespace DortaTor.Argo.Models.Flags
{
    /// <summary>
    /// Abstract, template base class to make a new flags model with functionality.
    /// </summary>
    /// <typeparam name="T">The type of the model on which to build this IsRequiredModel.</typeparam>
    /// <typeparam name="E">The value of the flag enumeration represent a model which is required for functionality.</typeparam>
    /// <typeparam name="FME">The type of model containing the flag for E.</typeparam>
    public abstract class FlagsModel<T, E, FME> : AbstractModel<T>, IModelSubscriber<FlagModel<E>>
        where T : class, IModel
        where E : struct, IConvertible
        where FME : FlagModel<E>, new()
    {
        public readonly FlagModel<E>[] FlagModels;
        protected abstract E[] EnumValues { get; }

        protected override string SettingsPrefix { get; }

        public static E operator &(FlagsModel<T, E, FME> a, FlagModel<E> b) => a & b.Flag;
        public static E operator &(FlagsModel<T, E, FME> a, E b) => (E)((dynamic)a.Flags & (dynamic)b);

        public static E operator |(FlagsModel<T, E, FME> a, FlagModel<E> b) => a | b.Flag;
        public static E operator |(FlagsModel<T, E, FME> a, E b) => (E)((dynamic)a.Flags | (dynamic)b);

        /// <summary>
        /// Default constructor.
        /// </summary>
        public FlagsModel(string parentPrefix)
        {
            SettingsPrefix = parentPrefix;

            // EnumValues is abstract and read here in the base constructor, so overrides must not
            // depend on fields set in the derived constructor.
            FlagModels = EnumValues.Select(e =>
                                           {
                                               FME fm = new FME();
                                               // Each flag gets the same parent prefix; its own
                                               // settings prefix then appends the flag name, e.g.
                                               // "Parent.FlagName".
                                               fm.Assign(parentPrefix, e);
                                               return fm;
                                           }).ToArray();

            // Subscribing makes Enabled changes on any flag write back into Flags through
            // NotifyPropertyChanged.
            FlagModels.ToList().ForEach(fm => fm.AddSubscriber(this));
        }

        /// <summary>
        /// Gets or sets the set of flags are allowable.
        /// </summary>
        public E Flags
        {
            get { return _flags; }
            set
            {
                if (!_flags.Equals(value))
                {
                    _flags = value;
                    PropertyChanged(nameof(Flags));

                    foreach (FlagModel<E> f in FlagModels)
                    {
                        // A multi-bit flag counts as enabled only when all of its bits are set in
                        // Flags. Each Enabled change calls back into this setter; the equality
                        // check in the setter ends the recursion.
                        f.Enabled = f.Flag.Equals(this & f);
                    }
                }
            }
        }
        private E _flags { get; set; }

        /// <summary>
        /// Some of the flags are enabled and some are not.
        /// The ones that are enabled are in this collection and not the ones that are disabled.
        /// We need this at activate.
        /// Identify the flags in this model that are disabled and automatically accumulate them.
        /// </summary>
        public E FlagsInverse => FlagModels.ToList().Aggregate(default(E), (seed, model) => model.Enabled ? seed : (model | seed));

        /// <summary>
        /// Given a mask indicating the bits of E possible in this FlagsModel as indicated by
        /// the Flags property on a BistGroup.Activate... this method can assign the value 
        /// for Allowed on this FlagsModel (or) on its FlagModel instances.
        /// </summary>
        /// <param name="mask">The maximal mask to which flags in this collection should be compared.</param>
        public void AssignMaximalAllowableMask(E mask) => FlagModels.ToList().ForEach(fm => fm.Allowed = !default(E).Equals(fm & mask));

        public virtual void NotifyPropertyChanged(FlagModel<E> model, string propertyName)
        {
            if (propertyName == nameof(FlagModel<E>.Enabled))
            {
                if (model.Enabled)
                {
                    // Enabling ORs the flag's bits into Flags and disabling clears them, so flags
                    // that share bits affect each other.
                    Flags = this | model;
                }
                else
                {
                    Flags = this & ~model;
                }
            }
        }
    }
}
