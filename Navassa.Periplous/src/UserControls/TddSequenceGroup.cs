/*
 * Edits the four frame counts of a TDD sequence (primary and secondary, assert and deassert) and
 * shows each count's framing readout in a label beside its text box. SetModel builds one getter
 * per value, which pushes the model value into its box and refreshes its label. It also wires each
 * box's KeyUp and Submit events to the matching model setter. The control subscribes to both
 * models: a sequence change re-runs the matching getter, and a framing change enables or disables
 * the whole group.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models.TDD;
using System.Windows.Forms;
using Raldaren.Thisavros.Transactions;
using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.UserControls
{
    public partial class TddSequenceGroup : UserControl, IModelSubscriber<TddSequenceModel>, IModelSubscriber<TddFramingModel>
    {
        public TddSequenceGroup()
        {
            InitializeComponent();
        }

        public void SetGroupBoxText(string text)
        {
            tddSequenceGroupbox.Text = text;
        }

        /// <summary>
        /// These are null until SetModel runs, and NotifyPropertyChanged calls them through ?., so
        /// notifications that arrive earlier are ignored.
        /// </summary>
        private BoundedTextBoxGetterTransaction<uint> PrimaryAssertGet { get; set; }
        private BoundedTextBoxGetterTransaction<uint> PrimaryDeassertGet { get; set; }
        private BoundedTextBoxGetterTransaction<uint> SecondaryAssertGet { get; set; }
        private BoundedTextBoxGetterTransaction<uint> SecondaryDeassertGet { get; set; }

        public void SetModel(TddFramingModel framingModel, TddSequenceModel myModel)
        {
            // Each lambda rewrites its frames label through framingModel.FramesReadout and then
            // returns the model value for the text box, so a label refreshes only when its getter
            // runs. The last argument is the model's prefixed name for that property.
            PrimaryAssertGet = new BoundedTextBoxGetterTransaction<uint>(primaryAssertTextBox, () => { primaryAssertFramesLabel.Text = framingModel.FramesReadout(myModel.PrimaryAssert); return myModel.PrimaryAssert; }, myModel.PrefixedProperty(nameof(myModel.PrimaryAssert)));
            PrimaryDeassertGet = new BoundedTextBoxGetterTransaction<uint>(primaryDeassertTextBox, () => { primaryDeassertFramesLabel.Text = framingModel.FramesReadout(myModel.PrimaryDeassert); return myModel.PrimaryDeassert; }, myModel.PrefixedProperty(nameof(myModel.PrimaryDeassert)));

            SecondaryAssertGet = new BoundedTextBoxGetterTransaction<uint>(secondaryAssertTextBox, () => { secondaryAssertFramesLabel.Text = framingModel.FramesReadout(myModel.SecondaryAssert); return myModel.SecondaryAssert; }, myModel.PrefixedProperty(nameof(myModel.SecondaryAssert)));
            SecondaryDeassertGet = new BoundedTextBoxGetterTransaction<uint>(secondaryDeassertTextBox, () => { secondaryDeassertFramesLabel.Text = framingModel.FramesReadout(myModel.SecondaryDeassert); return myModel.SecondaryDeassert; }, myModel.PrefixedProperty(nameof(myModel.SecondaryDeassert)));

            // Both a key release and a Submit call the model's setter, so typed edits reach the
            // model without an explicit submit.
            primaryAssertTextBox.KeyUp += myModel.PrimaryAssertSet.Set;
            primaryAssertTextBox.Submit += myModel.PrimaryAssertSet.Set;
            primaryDeassertTextBox.KeyUp += myModel.PrimaryDeassertSet.Set;
            primaryDeassertTextBox.Submit += myModel.PrimaryDeassertSet.Set;
            secondaryAssertTextBox.KeyUp += myModel.SecondaryAssertSet.Set;
            secondaryAssertTextBox.Submit += myModel.SecondaryAssertSet.Set;
            secondaryDeassertTextBox.KeyUp += myModel.SecondaryDeassertSet.Set;
            secondaryDeassertTextBox.Submit += myModel.SecondaryDeassertSet.Set;
            framingModel.AddSubscriber(this);
            myModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(TddSequenceModel model, string propertyName)
        {
            // The cases use nameof on the model, so they match the property names the sequence
            // model reports; unmatched names do nothing.
            switch (propertyName)
            {
                case nameof(model.PrimaryAssert):
                    PrimaryAssertGet?.Get();
                    break;
                case nameof(model.PrimaryDeassert):
                    PrimaryDeassertGet?.Get();
                    break;
                case nameof(model.SecondaryAssert):
                    SecondaryAssertGet?.Get();
                    break;
                case nameof(model.SecondaryDeassert):
                    SecondaryDeassertGet?.Get();
                    break;
            }
        }

        public void NotifyPropertyChanged(TddFramingModel model, string propertyName)
        {
            if (nameof(model.SequencingOfFrames) == propertyName)
            {
                // The group is enabled only when the framing model reports the Usable constraint.
                // Any other value disables the group, and WinForms then disables its text boxes
                // too.
                Enabled = (TddFramingModel.SequencingOfFramesConstraint.Usable == model.SequencingOfFrames);
            }
        }
    }
}
