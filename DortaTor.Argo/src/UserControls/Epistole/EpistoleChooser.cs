/*
 * Keeps a drop-down of waveform view models, and a panel under it, in step with an
 * EpistoleChooserViewModel. SetModel wires the drop-down's committed selection to a setter
 * transaction that writes SelectedEpistole. It also builds a getter that reads back the selected
 * waveform's label, then subscribes to the view model. Each change notice for SelectedEpistole or
 * Epistoles refreshes the items if the list differs, reselects the matching entry and swaps in
 * that waveform's short-form editor, on the control's thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.ViewModels.Epistole;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;

namespace DortaTor.Argo.UserControls.Epistole
{
    /// <summary>
    /// Chooses a Tx port's waveform and shows the chosen waveform's short-form editor below the
    /// drop-down. Bound to "set/get [port].SelectedEpistole [label]".
    /// </summary>
    public class EpistoleChooser : UserControl, IModelSubscriber<EpistoleChooserViewModel>
    {
        private readonly ComboBox epistoleComboBox;
        private readonly Panel editorPanel;
        private EpistoleChooserViewModel viewModel;
        private ComboBoxClassViewModelSetterTransaction<EpistoleViewModel, IEpistole> Set { get; set; }
        private GetterTransaction Get { get; set; }

        public EpistoleChooser()
        {
            // DropDownList keeps the user to the listed waveforms; no free text can be typed.
            epistoleComboBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            editorPanel = new Panel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            // Both children dock to the top, and the control added last is placed first, so the
            // combo box ends up above the editor panel.
            Controls.Add(editorPanel);
            Controls.Add(epistoleComboBox);
        }

        public void SetModel(PeriplousSettingsManager userSettings, IPortModel portModel, EpistoleChooserViewModel _viewModel)
        {
            viewModel = _viewModel;
            string property = viewModel.PrefixedProperty(nameof(EpistoleChooserViewModel.SelectedEpistole));
            Set = new ComboBoxClassViewModelSetterTransaction<EpistoleViewModel, IEpistole>(viewModel.Epistoles, x => viewModel.SelectedEpistole = x, property);
            // Reports an empty string when no waveform is selected, so the getter never yields
            // null.
            Get = new GetterTransaction(() => viewModel.SelectedEpistole?.ViewModel.Label ?? string.Empty, property);

            // Only user choices reach the setter. Setting SelectedItem from code in
            // NotifyPropertyChanged does not raise SelectionChangeCommitted, so a refresh never
            // writes back to the model.
            epistoleComboBox.SelectionChangeCommitted += Set.Set;
            viewModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(EpistoleChooserViewModel model, string propertyName)
        {
            // Notices for any other property are ignored.
            if (nameof(model.SelectedEpistole) != propertyName && nameof(model.Epistoles) != propertyName)
                return;

            ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
            {
                // The plugin may swap the list (e.g. another data source), so the items follow it.
                if (!epistoleComboBox.Items.Cast<EpistoleViewModel>().SequenceEqual(model.Epistoles))
                {
                    epistoleComboBox.Items.Clear();
                    epistoleComboBox.Items.AddRange(model.Epistoles.ToArray());
                }

                // Entries are matched by the waveform object they wrap; if none matches,
                // FirstOrDefault yields null and the drop-down shows no selection.
                epistoleComboBox.SelectedItem = model.Epistoles.FirstOrDefault(x => x.Object == model.SelectedEpistole);

                // The panel is cleared first, so at most one editor is shown; with no selection or
                // no editor it stays empty.
                editorPanel.Controls.Clear();
                UserControl editor = model.SelectedEpistole?.ShortFormEditor;
                if (null != editor)
                {
                    editor.Dock = DockStyle.Top;
                    editorPanel.Controls.Add(editor);
                }
            }));
        }
    }
}
