/*
 * Shows the device's TDD signal rows in an editable grid and keeps the grid, its combo box choices
 * and several view models in step. SetModel(device, provider) must run before rows are bound: it
 * supplies the GPIO reservations, the device model and the signal type provider that the
 * row-wiring code reads. SetModel(view model, framing model) then attaches the row list, which is
 * bound to the grid whenever the view model reports AllRows. The grid's last row is a placeholder:
 * it is skipped when rows are wired or deleted, and its Signal combo offers only the signal types
 * no other row uses. Checkbox toggles and finished cell edits call tddModel.BuildTiDi, and
 * selection changes are pushed to the view model as SelectedRows. The control subscribes to five
 * models and unsubscribes from all of them when disposed.
 */
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.ViewModels.GPIO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.TDD;
using DortaTor.Argo.Interfaces;
using Raldaren.Thisavros.Forms;
using System.ComponentModel;

namespace DortaTor.Adrv9001.Periplous.Tdd
{
    /// <summary>
    /// Coordinates the full TDD configuration and selection.
    /// <br></br>
    /// The user will use this class to select the desired TDD signal modes for the device. 
    /// </summary>
    public class TddListBox : UserControl, IModelSubscriber<TddListViewModel>, IModelSubscriber<TddFramingModel>, IModelSubscriber<TddSignalTypeViewModelProvider>, IModelSubscriber<NavassaDigitalGpioReservationsModel>
    {
        /// <summary>
        /// Designer container; Dispose disposes it when it is set.
        /// </summary>
        private IContainer components;
        private DataGridView dataGridView1;
        private DataGridViewCheckBoxColumn RowEnabled;
        private DataGridViewComboBoxColumn Signal;
        private DataGridViewCheckBoxColumn EnableSyncToSample;
        private DataGridViewTextBoxColumn PrimaryAssert;
        private DataGridViewTextBoxColumn PrimaryDeassert;
        private DataGridViewTextBoxColumn SecondaryAssert;
        private DataGridViewTextBoxColumn SecondaryDeassert;
        private DataGridViewTextBoxColumn PrimaryFrameAssert;
        private DataGridViewTextBoxColumn PrimaryFrameDeassert;
        private DataGridViewTextBoxColumn SecondaryFrameAssert;
        private DataGridViewTextBoxColumn SecondaryFrameDeassert;
        private DataGridViewTextBoxColumn PrimaryAssert_us;
        private DataGridViewTextBoxColumn PrimaryDeassert_us;
        private DataGridViewTextBoxColumn SecondaryAssert_us;
        private DataGridViewTextBoxColumn SecondaryDeassert_us;
        private DataGridViewComboBoxColumn GPIO;
        private DataGridViewTextBoxColumn DmaFramePeriod;
        private DataGridViewTextBoxColumn DmaFrameSize;
        private DataGridViewTextBoxColumn DmaEnableCount;
        private DataGridViewImageColumn Delete;

        /// <summary>
        /// Set by the two SetModel overloads and null until then; the handlers check
        /// gpioAssignments and viewModel for null because the grid can raise events before SetModel
        /// runs.
        /// </summary>
        private NavassaDeviceModel deviceModel { get; set; }
        private TddConfigurationModel tddModel { get; set; }
        private TddListViewModel viewModel { get; set; }
        private TddFramingModel framingModel { get; set; }
        private TddSignalTypeViewModelProvider provider { get; set; }
        private NavassaDigitalGpioReservationsModel gpioAssignments { get; set; }

        #region constructor
        /// <summary>
        /// Constructor called by the UI Designer
        /// </summary>
        public TddListBox()
        {
            InitializeComponent();
            dataGridView1.CellClick += CellClick;
            dataGridView1.CellEndEdit += CellEndEdit;
            // A checkbox cell stays in edit mode until focus leaves it, so its value would not
            // reach the bound row yet; committing as soon as it turns dirty lets BuildTiDi see the
            // toggle at once.
            dataGridView1.CurrentCellDirtyStateChanged += (x, y) =>
            {
                if (dataGridView1.CurrentCell is DataGridViewCheckBoxCell)
                {
                    dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    tddModel?.BuildTiDi();
                }
            };
            dataGridView1.SelectionChanged += SelectionChanged;
            dataGridView1.RowsAdded += RowsAdded;
            // Removing rows reuses the RowsAdded handler, so any change in row count rewires the
            // rows and refreshes the Signal and GPIO options.
            dataGridView1.RowsRemoved += RowsAdded;
            dataGridView1.DataError += DataError;
        }
        #endregion

        #region initialization

        /// <summary>
        /// Hooks up the Rosetta Device to this control
        /// </summary>
        /// <param name="_deviceModel">The device model holding the TDD configuration</param>
        /// <param name="_provider">The shared TDD signal type provider</param>
        public void SetModel(NavassaDeviceModel _deviceModel, TddSignalTypeViewModelProvider _provider)
        {
            // Must run before the row list is bound, since RowsAdded reads provider, deviceModel
            // and gpioAssignments to wire each row.
            this.deviceModel = _deviceModel;
            this.tddModel = _deviceModel.TDD;
            this.provider = _provider;
            gpioAssignments = _deviceModel.OutputPinAssignmentsViewModel;

            // The Signal column maps each row's SignalType value to a provider model through its
            // Enum member and shows its Label.
            Signal.DataSource = provider.Models;
            Signal.DisplayMember = "Label";
            Signal.ValueMember = "Enum";
            provider.AddSubscriber(this);
            gpioAssignments.AddSubscriber(this);
            _deviceModel.DigitalGpioAssignmentsViewModel.AddSubscriber(this);
        }
        /// <summary>
        /// Drops the subscriptions on any earlier view model and framing model first, so replaced
        /// models no longer notify this control.
        /// </summary>
        public void SetModel(TddListViewModel _viewModel, TddFramingModel _framingModel)
        {
            if (viewModel != null)
            {
                viewModel.RemoveSubscriber(this);
            }
            if (framingModel != null)
            {
                framingModel.RemoveSubscriber(this);
            }
            this.framingModel = _framingModel;
            this.viewModel = _viewModel;
            viewModel.AddSubscriber(this);
            framingModel.AddSubscriber(this);
        }
        #endregion
        #region key methods
        /// <summary>
        /// Will select the row for the signal type provided in the event that is exists within the matrix.
        /// </summary>
        /// <param name="signalType">Signal type represent by the desired row</param>
        public void TrySelectRow(fpga9001_TddSelect_e signalType)
        {
            DataGridViewRow selection = null;
            // The loop does not stop at a match, so if several rows share the type the last of
            // them is chosen.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.DataBoundItem != null &&
                    row.DataBoundItem is TddRowViewModel &&
                    (row.DataBoundItem as TddRowViewModel).SignalType == signalType)
                {
                    selection = row;
                }
            }
            // With no match, the last grid row is chosen instead. Example: two bound rows plus the
            // placeholder and no match gives index 2, the placeholder.
            if (selection == null && 0 < dataGridView1.Rows.Count)
            {
                selection = dataGridView1.Rows[dataGridView1.Rows.Count - 1];

            }

            if (selection != null)
            {

                // Detached so that this programmatic selection does not overwrite
                // viewModel.SelectedRows through SelectionChanged.
                dataGridView1.SelectionChanged -= SelectionChanged;
                dataGridView1.ClearSelection();
                selection.Selected = true;
                dataGridView1.SelectionChanged += SelectionChanged;
            }
        }
        #endregion
        #region event handlers
        /// <summary>
        /// Event listener to remove rows from the table when the X is pressed.
        /// </summary>
        /// <param name="sender">Table</param>
        /// <param name="e">Event Data</param>
        private void CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the placeholder row are ignored, and so are header clicks, which report a
            // negative row index.
            if (e.RowIndex == dataGridView1.Rows.Count - 1)
            {
                return;
            }
            if (0 > e.RowIndex)
            {
                return;
            }
            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
            // Only a click in the image column, the X column, deletes the row.
            if (row.Cells[e.ColumnIndex] is DataGridViewImageCell)
            {
                dataGridView1.Rows.Remove(row);
            }
        }
        /// <summary>
        /// Event listener to handle when a cell value has been changed.
        /// </summary>
        /// <param name="sender">Valid sender</param>
        /// <param name="e">Event Parameters</param>
        private void CellEndEdit(object sender, EventArgs e)
        {
            tddModel?.BuildTiDi();
        }
        /// <summary>
        /// Event listener to handle when a new row has been selected
        /// </summary>
        /// <param name="sender">Valid sender</param>
        /// <param name="e">Event Parameters</param>
        private void SelectionChanged(object sender, EventArgs e)
        {
            List<TddRowViewModel> toBeExported = new List<TddRowViewModel>();
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                if (row.DataBoundItem is TddRowViewModel)
                {
                    toBeExported.Add(row.DataBoundItem as TddRowViewModel);
                }
            }
            // The list is replaced on each change. It is empty when no bound row is selected.
            // (Mono raises SelectionChanged while the grid is first bound, before SetModel.)
            if (null != viewModel)
                viewModel.SelectedRows = toBeExported;

        }
        /// <summary>
        /// Rewires every bound row after rows are added or removed: it hands the row the GPIO
        /// reservations and TDD model, links it to each matching port's DMA length and fixes its
        /// Signal cell.
        /// </summary>
        private void RowsAdded(object sender, EventArgs e)
        {
            // Mono raises the row events while the empty grid is first bound, before SetModel.
            if (null == gpioAssignments)
                return;
            // Stops before the last row, which is the placeholder and is handled by
            // AssignLastSignalCellOptions.
            for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
            {
                DataGridViewRow row = dataGridView1.Rows[i];
                TddRowViewModel rowModel = row.DataBoundItem as TddRowViewModel;
                if (rowModel != null)
                {
                    rowModel.Assignments = gpioAssignments;
                    rowModel.TddModel = this.tddModel;

                    bool writable = false;
                    var modelInfo = provider.ModelFrom(rowModel.SignalType);
                    foreach (var rxPort in deviceModel.ChannelModels.ToList().SelectMany(c => c.PortModels))
                    {
                        // Both tests are bit-mask checks: a port matches when all of its bits are
                        // set in the signal's mask. Example: mask 0b0011 and port 0b0010 gives
                        // 0b0010, equal to the port, so it matches; port 0b0100 gives 0 and does
                        // not.
                        if ((modelInfo.Port & rxPort.Port) == rxPort.Port)
                        {
                            if ((modelInfo.ChannelMask & rxPort.ChannelIndex) == rxPort.ChannelIndex)
                            {
                                writable = true;
                                rxPort.DmaLength.AssignRowViewModel(rowModel);
                            }

                        }
                    }
                    // The DMA frame period can be edited only for signals that matched at least
                    // one port.
                    dataGridView1.Rows[i].Cells["DmaFramePeriod"].ReadOnly = !writable;
                }
                // A placed row keeps its signal type; only the placeholder's Signal cell is made
                // editable, in AssignLastSignalCellOptions.
                dataGridView1.Rows[i].Cells["Signal"].ReadOnly = true;
            }
            if (0 < dataGridView1.Rows.Count)
            {
                AssignLastSignalCellOptions();
                AssignAllGPIOOptions();
            }
        }

        private void AssignLastSignalCellOptions()
        {
            // Reads the last row by index, so the grid must hold at least one row; RowsAdded calls
            // this only when it does.
            DataGridViewRow lastRow = dataGridView1.Rows[dataGridView1.Rows.Count - 1];
            TddRowViewModel lastModel = lastRow.DataBoundItem as TddRowViewModel;
            DataGridViewComboBoxCell cell = lastRow.Cells["Signal"] as DataGridViewComboBoxCell;
            if (viewModel != null && provider != null)
            {
                // The placeholder offers only signal types not yet used by other rows. Bound to a
                // type another row uses, it moves to the first of them. (While Mono fills the grid,
                // the last row can still show a bound row, whose type is its own.) With none left,
                // the list is empty.
                var signalOptions = viewModel.UnusedSignalTypes(provider);
                if (lastModel != null && signalOptions.Length > 0 && 1 < viewModel.AllRows.Count(row => row?.SignalType == lastModel.SignalType))
                {
                    lastModel.SignalType = signalOptions[0].Enum;
                }
                // The Signal column is read-only by default, so the placeholder's cell is opened
                // here once its options are set.
                cell.ReadOnly = false;
                cell.DataSource = signalOptions;
            }

        }
        /// <summary>
        /// Because this event is handled, the grid does not show its default error dialog when a
        /// cell value cannot be formatted or parsed.
        /// </summary>
        private void DataError(object sender, DataGridViewDataErrorEventArgs anError)
        {
            var cell = dataGridView1.Rows[anError.RowIndex].Cells[anError.ColumnIndex];
        }

        private void AssignAllGPIOOptions()
        {
            // Each bound row's choices are the unreserved pins plus the pin it already holds, so
            // its own reserved pin stays a valid combo value.
            DigitalPinViewModel[] available = DigitalPinViewModel.AvailablePins(this.gpioAssignments);
            // The column list holds every pin, so any pin value on a bound row can still be shown.
            GPIO.DataSource = DigitalPinViewModel.PinViewModels();
            GPIO.DisplayMember = "Label";
            GPIO.ValueMember = "Enum";
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                DataGridViewRow row = dataGridView1.Rows[i];
                TddRowViewModel rowModel = row.DataBoundItem as TddRowViewModel;
                DataGridViewComboBoxCell cell = row.Cells["GPIO"] as DataGridViewComboBoxCell;
                if (rowModel != null && cell != null)
                {
                    cell.DataSource = available.Concat(new List<DigitalPinViewModel>() { DigitalPinViewModel.GetModel(rowModel.GPIO) }).ToList();
                    cell.ReadOnly = !provider.GpioEditable(rowModel);

                    // A row whose GPIO cannot be edited has its combo arrow hidden; it is greyed
                    // when it has a pin, and otherwise it shows the NoGPIOPin member.
                    if (!provider.GpioEditable(rowModel))
                    {
                        cell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                        if (rowModel.HasGPIO)
                        {
                            cell.Style.BackColor = System.Drawing.Color.LightGray;
                        }
                        else
                        {
                            cell.DisplayMember = "NoGPIOPin";
                        }

                    }
                }
                else
                {
                    // Rows without a bound model, such as the placeholder, list only the
                    // unreserved pins and cannot be edited.
                    if (cell != null)
                    {
                        cell.DataSource = available;
                        cell.ReadOnly = true;

                    }
                }
            }
        }

        #endregion

        #region interface subscribed methods
        /// <summary>
        /// Happens when the internal TDD Grid has changed
        /// </summary>
        /// <param name="model">A view model focused around the Grid control adjustments</param>
        /// <param name="propertyName">Name of the changed property</param>
        public void NotifyPropertyChanged(TddListViewModel model, string propertyName)
        {
            // Rebinding replaces the grid's rows, and SelectionChanged is detached only while the
            // data source is swapped. The clear and select that follow are reported, so the view
            // model learns the new selection. Example: three grid rows select index 1, the last
            // bound row before the placeholder.
            if (propertyName == nameof(model.AllRows))
            {
                ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
                {
                    dataGridView1.SelectionChanged -= SelectionChanged;
                    dataGridView1.DataSource = new BindingList<TddRowViewModel>(viewModel.AllRows);
                    dataGridView1.SelectionChanged += SelectionChanged;
                    dataGridView1.ClearSelection();
                    if (1 < dataGridView1.Rows.Count)
                    {
                        dataGridView1.Rows[dataGridView1.Rows.Count - 2].Selected = true;
                    }
                }));

            }
            else if(propertyName == nameof(model.NotifyBulkEdit))
            {
                // A bulk edit changes values in rows already bound, so repainting is enough to
                // show them.
                ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
                {
                    dataGridView1.Refresh();
                }));
            }
        }
        /// <summary>
        /// Happens when the framing model has changed
        /// </summary>
        /// <param name="model">A view model focused around a TddFraming control</param>
        /// <param name="propertyName">Name of the changed property</param>
        public void NotifyPropertyChanged(TddFramingModel model, string propertyName)
        {
            // The four frame columns are shown only when at least one frame is configured.
            if (propertyName == nameof(model.NumberFrames))
            {
                ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
                {
                    bool visible = model.NumberFrames > 0;

                    PrimaryFrameAssert.Visible = visible;
                    PrimaryFrameDeassert.Visible = visible;
                    SecondaryFrameAssert.Visible = visible;
                    SecondaryFrameDeassert.Visible = visible;

                    // Switching the header sizing mode off and back to AutoSize makes the grid
                    // recompute header height for the changed set of visible columns.
                    this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                }));
            }
        }
        public void NotifyPropertyChanged(TddSignalTypeViewModelProvider model, string propertyName)
        {
            if (propertyName == nameof(model.TddSignalTypes))
            {
                // A change in signal types changes both the placeholder's unused types and the
                // rows' GPIO editability, so both lists are rebuilt.
                ControlUtilities.ExecuteThreadSafe(this, new Action(() => {
                    AssignLastSignalCellOptions();
                    AssignAllGPIOOptions();
                }));
            }
        }

        /// <summary>
        /// Every property change on either GPIO reservations model rebuilds all GPIO combo options,
        /// whatever the property name.
        /// </summary>
        public void NotifyPropertyChanged(NavassaDigitalGpioReservationsModel model, string propertyName)
        {
            ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
            {
                AssignAllGPIOOptions();
            }));
        }

        #endregion

        #region designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Unsubscribes from all five models that SetModel subscribed to, so they stop
            // notifying this control once it is disposed.
            if (disposing)
            {
                provider?.RemoveSubscriber(this);
                gpioAssignments?.RemoveSubscriber(this);
                deviceModel?.DigitalGpioAssignmentsViewModel?.RemoveSubscriber(this);
                viewModel?.RemoveSubscriber(this);
                framingModel?.RemoveSubscriber(this);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only the columns listed here appear, each bound to the
        /// row property named by its DataPropertyName. DmaFramePeriod binds to DmaFramePeriod_us,
        /// and the microsecond, frame size and enable count columns are read-only. Full-row
        /// selection feeds SelectedRows, and EditOnEnter opens a cell for editing as soon as it
        /// gets focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.RowEnabled = new DataGridViewCheckBoxColumn();
            this.Signal = new DataGridViewComboBoxColumn();
            this.EnableSyncToSample = new DataGridViewCheckBoxColumn();
            this.PrimaryAssert = new DataGridViewTextBoxColumn();
            this.PrimaryDeassert = new DataGridViewTextBoxColumn();
            this.SecondaryAssert = new DataGridViewTextBoxColumn();
            this.SecondaryDeassert = new DataGridViewTextBoxColumn();
            this.PrimaryFrameAssert = new DataGridViewTextBoxColumn();
            this.PrimaryFrameDeassert = new DataGridViewTextBoxColumn();
            this.SecondaryFrameAssert = new DataGridViewTextBoxColumn();
            this.SecondaryFrameDeassert = new DataGridViewTextBoxColumn();
            this.PrimaryAssert_us = new DataGridViewTextBoxColumn();
            this.PrimaryDeassert_us = new DataGridViewTextBoxColumn();
            this.SecondaryAssert_us = new DataGridViewTextBoxColumn();
            this.SecondaryDeassert_us = new DataGridViewTextBoxColumn();
            this.GPIO = new DataGridViewComboBoxColumn();
            this.DmaFramePeriod = new DataGridViewTextBoxColumn();
            this.DmaFrameSize = new DataGridViewTextBoxColumn();
            this.DmaEnableCount = new DataGridViewTextBoxColumn();
            this.Delete = new DataGridViewImageColumn();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.RowEnabled,
            this.Signal,
            this.EnableSyncToSample,
            this.PrimaryAssert,
            this.PrimaryDeassert,
            this.SecondaryAssert,
            this.SecondaryDeassert,
            this.PrimaryFrameAssert,
            this.PrimaryFrameDeassert,
            this.SecondaryFrameAssert,
            this.SecondaryFrameDeassert,
            this.GPIO,
            this.Delete,
            this.PrimaryAssert_us,
            this.PrimaryDeassert_us,
            this.SecondaryAssert_us,
            this.SecondaryDeassert_us,
            this.DmaFramePeriod,
            this.DmaFrameSize,
            this.DmaEnableCount});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1170, 226);
            this.dataGridView1.TabIndex = 0;
            // 
            // RowEnabled
            // 
            this.RowEnabled.HeaderText = "Enabled";
            this.RowEnabled.Name = "Enabled";
            this.RowEnabled.DataPropertyName = "Enabled";
            this.RowEnabled.Width = 62;
            // 
            // Signal
            // 
            this.Signal.DataPropertyName = "SignalType";
            this.Signal.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.Signal.HeaderText = "Signal";
            this.Signal.Name = "Signal";
            this.Signal.ReadOnly = true;
            this.Signal.Resizable = DataGridViewTriState.True;
            this.Signal.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Signal.Width = 160;
            // 
            // EnableSyncToSample
            // 
            this.EnableSyncToSample.DataPropertyName = "EnableSyncToSample";
            this.EnableSyncToSample.HeaderText = "Sync to Sample";
            this.EnableSyncToSample.Name = "EnableSyncToSample";
            // 
            // PrimaryAssert
            // 
            this.PrimaryAssert.DataPropertyName = "PrimaryAssert";
            this.PrimaryAssert.HeaderText = "Primary Assert";
            this.PrimaryAssert.Name = "PrimaryAssert";
            // 
            // PrimaryDeassert
            // 
            this.PrimaryDeassert.DataPropertyName = "PrimaryDeassert";
            this.PrimaryDeassert.HeaderText = "Primary Deassert";
            this.PrimaryDeassert.Name = "PrimaryDeassert";
            // 
            // SecondaryAssert
            // 
            this.SecondaryAssert.DataPropertyName = "SecondaryAssert";
            this.SecondaryAssert.HeaderText = "Secondary Assert";
            this.SecondaryAssert.Name = "SecondaryAssert";
            // 
            // SecondaryDeassert
            // 
            this.SecondaryDeassert.DataPropertyName = "SecondaryDeassert";
            this.SecondaryDeassert.HeaderText = "Secondary Deassert";
            this.SecondaryDeassert.Name = "SecondaryDeassert";
            // 
            // PrimaryFrameAssert
            // 
            this.PrimaryFrameAssert.DataPropertyName = "PrimaryFrameAssert";
            this.PrimaryFrameAssert.HeaderText = "Primary Frame Assert";
            this.PrimaryFrameAssert.Name = "PrimaryFrameAssert";
            // 
            // PrimaryFrameDeassert
            // 
            this.PrimaryFrameDeassert.DataPropertyName = "PrimaryFrameDeassert";
            this.PrimaryFrameDeassert.HeaderText = "Primary Frame Deassert";
            this.PrimaryFrameDeassert.Name = "PrimaryFrameDeassert";
            // 
            // SecondaryFrameAssert
            // 
            this.SecondaryFrameAssert.DataPropertyName = "SecondaryFrameAssert";
            this.SecondaryFrameAssert.HeaderText = "Secondary Frame Assert";
            this.SecondaryFrameAssert.Name = "SecondaryFrameAssert";
            // 
            // SecondaryFrameDeassert
            // 
            this.SecondaryFrameDeassert.DataPropertyName = "SecondaryFrameDeassert";
            this.SecondaryFrameDeassert.HeaderText = "Secondary Frame Deassert";
            this.SecondaryFrameDeassert.Name = "SecondaryFrameDeassert";
            // 
            // GPIO
            // 
            this.GPIO.DataPropertyName = "GPIO";
            this.GPIO.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            this.GPIO.HeaderText = "GPIO";
            this.GPIO.Name = "GPIO";
            // 
            // Delete
            // 
            this.Delete.HeaderText = "X";
            this.Delete.Name = "Delete";
            this.Delete.Width = 36;
            // 
            // PrimaryAssert_us
            // 
            this.PrimaryAssert_us.HeaderText = "Primary Assert (us)";
            this.PrimaryAssert_us.DataPropertyName = "PrimaryAssert_us";
            this.PrimaryAssert_us.Name = "PrimaryAssert_us";
            this.PrimaryAssert_us.ReadOnly = true;
            // 
            // PrimaryDeassert_us
            // 
            this.PrimaryDeassert_us.HeaderText = "Primary Deassert (us)";
            this.PrimaryDeassert_us.DataPropertyName = "PrimaryDeassert_us";
            this.PrimaryDeassert_us.Name = "PrimaryDeassert_us";
            this.PrimaryDeassert_us.ReadOnly = true;
            // 
            // SecondaryAssert_us
            // 
            this.SecondaryAssert_us.HeaderText = "Secondary Assert (us)";
            this.SecondaryAssert_us.DataPropertyName = "SecondaryAssert_us";
            this.SecondaryAssert_us.Name = "SecondaryAssert_us";
            this.SecondaryAssert_us.ReadOnly = true;
            // 
            // SecondaryDeassert_us
            // 
            this.SecondaryDeassert_us.HeaderText = "Secondary Deassert (us)";
            this.SecondaryDeassert_us.DataPropertyName = "SecondaryDeassert_us";
            this.SecondaryDeassert_us.Name = "SecondaryDeassert_us";
            this.SecondaryDeassert_us.ReadOnly = true;
            // 
            // DmaFramePeriod
            // 
            this.DmaFramePeriod.HeaderText = "Frame Period (us)";
            this.DmaFramePeriod.Name = "DmaFramePeriod";
            this.DmaFramePeriod.DataPropertyName = "DmaFramePeriod_us";
            // 
            // DmaFrameSize
            // 
            this.DmaFrameSize.HeaderText = "Frame Size (Samples)";
            this.DmaFrameSize.Name = "DmaFrameSize";
            this.DmaFrameSize.DataPropertyName = "DmaFrameSize";
            this.DmaFrameSize.ReadOnly = true;
            // 
            // DmaEnableCount
            // 
            this.DmaEnableCount.HeaderText = "Enable Count";
            this.DmaEnableCount.Name = "DmaEnableCount";
            this.DmaEnableCount.DataPropertyName = "DmaEnableCount";
            this.DmaEnableCount.ReadOnly = true;
            // 
            // TddListBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.dataGridView1);
            this.Name = "TddListBox";
            this.Size = new System.Drawing.Size(1170, 226);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
