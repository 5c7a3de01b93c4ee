using System;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls.Graphing;

using Raldaren.Thisavros.Forms;

namespace DortaTor.Argo.ViewModels
{
    /// <summary>
    /// The Tx pane's end of the link between the Tx ports' waveforms and the pane: a changed
    /// waveform is uploaded (while transmitting) and redrawn.
    /// </summary>
    public class VectorViewModel
    {
        private TxTemplate txTemplate { get; }

        public VectorViewModel(TxTemplate _txTemplate)
        {
            txTemplate = _txTemplate;
        }

        public void NotifyVectorChanged()
        {
            ControlUtilities.ExecuteThreadSafe(txTemplate, new Action(txTemplate.UploadVector));
        }
    }

    /// <summary>
    /// The plugin's end: watches the given Tx ports and tells the pane when their interleaved data
    /// changes.
    /// </summary>
    public class VectorViewModel<P> : IModelSubscriber<P> where P : class, IPortModel
    {
        private VectorViewModel link { get; }

        public VectorViewModel(VectorViewModel _link, params P[] ports)
        {
            link = _link;
            foreach (P port in ports)
                port.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(P model, string propertyName)
        {
            if (nameof(IPortModel.InterleavedData) == propertyName && null != model.InterleavedData)
                link.NotifyVectorChanged();
        }
    }
}
