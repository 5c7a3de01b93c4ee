/*
 * Shared base for LO models that tracks which ports use this LO. A subclass sets myLocation to
 * internal or external. Every port notification that touches LoSource, LoIndex or PortEnabled
 * re-tests that port and adds it to or removes it from the private list. Each real change to the
 * list raises an AssociatedPorts notification, which lets subclasses and subscribers react.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.Adrv9001;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models.PortModels;
using DortaTor.Argo.Interfaces;

namespace Navassa.Periplous.Models.LoModels
{
    public abstract class LoModelBase : AbstractModel<LoModelBase>, IModelSubscriber<PortModel>
    {
        public const string ASSOCIATED_PORTS = nameof(AssociatedPorts);

        protected override string SettingsPrefix => "LO" + LoIndex;

        /// <summary>
        /// Set by subclass constructors; a port matches only if its LoSource equals this value.
        /// </summary>
        protected LoSource myLocation { get; set; }
        public adrv9001_LoSel_e LoIndex { get; }

        public LoModelBase(NavassaDeviceModel DeviceModel, adrv9001_LoSel_e loIndex) : base()
        {
            LoIndex = loIndex;

            _associatedPorts = new List<PortModel>();
        }

        /// <summary>
        /// Each read wraps the live list in a new read-only view, so callers cannot edit it but do
        /// see later additions and removals.
        /// </summary>
        public ReadOnlyCollection<PortModel> AssociatedPorts => new ReadOnlyCollection<PortModel>(_associatedPorts);
        private List<PortModel> _associatedPorts { get; set; }

        /// <summary>
        /// Duplicates are ignored, and the notification fires only when the list actually grows.
        /// </summary>
        private void addAssociatedPort(PortModel portModel)
        {
            if (!_associatedPorts.Contains(portModel))
            {
                _associatedPorts.Add(portModel);

                PropertyChanged(ASSOCIATED_PORTS);
            }
        }

        /// <summary>
        /// Removing a port that is not in the list is a silent no-op.
        /// </summary>
        private void removeAssociatedPort(PortModel portModel)
        {
            if (_associatedPorts.Contains(portModel))
            {
                _associatedPorts.Remove(portModel);

                PropertyChanged(ASSOCIATED_PORTS);
            }
        }

        /// <summary>
        /// A port belongs here exactly when it is enabled and its LO source and index both match
        /// this model. For example, an enabled port set to Internal and this LoIndex joins the
        /// internal model and is dropped from every other model. Changes to any other property
        /// leave membership unchanged.
        /// </summary>
        public virtual void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            var portViewModel = model;

            if (propertyName == nameof(portViewModel.LoSource)
                || propertyName == nameof(portViewModel.LoIndex)
                || propertyName == nameof(portViewModel.PortEnabled))
            {
                if (portViewModel.PortEnabled && myLocation == portViewModel.LoSource && LoIndex == portViewModel.LoIndex)
                {
                    addAssociatedPort(portViewModel);
                }
                else
                {
                    removeAssociatedPort(portViewModel);
                }
            }
        }
    }
}
