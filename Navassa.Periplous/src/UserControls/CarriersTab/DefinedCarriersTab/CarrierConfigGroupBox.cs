/*
 * Keeps a group box's caption and enabled state in step with a port model. SetModel builds a
 * transaction that rewrites the caption from the model and then subscribes the box. Each later
 * PortEnabled or LoIndex change enables or disables the box and reruns that transaction.
 */
namespace Navassa.Periplous.UserControls.CarriersTab.DefinedCarriersTab
{
    using Raldaren.Thisavros.Forms.Controls;
    using Raldaren.Thisavros.Forms;
    using Raldaren.Thisavros.Transactions;
    using DortaTor.Argo.Interfaces;
    using DortaTor.Adrv9001;
    using Navassa.Periplous.Models.PortModels;

    /// <summary>
    /// Defines a <see cref="GroupBox"/> that represents the <see cref="PortModel"/> object.
    /// </summary>
    public class CarrierConfigGroupBox : System.Windows.Forms.GroupBox, IModelSubscriber<PortModel>
    {
        protected ThreadsafeTransaction LoIndexGet { get; set; }

        public virtual void SetModel(PortModel portModel)
        {
            this.LoIndexGet = new ThreadsafeTransaction(
                this,
                new TrivialDelegate(
                    () =>
                    {
                        // For example, an enabled port whose LoIndex casts to 2 gets the tail
                        // "(Driven by LO2)", and a disabled port gets "(Off)".
                        string tail = portModel.PortEnabled ? $"(Driven by LO{(int)portModel.LoIndex})" : "(Off)";

                        this.Text = $"{portModel.Port}{portModel.ChannelIndex} {tail}";
                    }),
                 $"{portModel.PrefixedProperty(nameof(portModel.LoIndex))} readout");

            // Subscribing after LoIndexGet is assigned means notifications find the transaction
            // built. SetModel itself never runs it, so the caption is first written on a relevant
            // notification.
            portModel.AddSubscriber(this);
        }

        public virtual void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if (nameof(model.PortEnabled) != propertyName && nameof(model.LoIndex) != propertyName) { return; }

            this.Enabled = model.PortEnabled;

            // Does nothing if SetModel has not yet built the transaction.
            this.LoIndexGet?.Do();
        }
    }
}
