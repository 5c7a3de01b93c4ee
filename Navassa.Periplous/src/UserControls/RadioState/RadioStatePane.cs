/*
 * A WinForms control that shows four radio-state port groups (Rx and Tx for each of two channels)
 * and a checkbox that locks Rx and Tx radio states together. SetModel must be called after
 * construction. It gives each group its port model, binds the checkbox to the locker view-model's
 * RadioStateLock through a getter and a setter transaction, and subscribes this pane to models.
 * Lock changes refresh the checkbox, and port radio-state changes enable it only while the paired
 * ports agree.
 */
namespace Navassa.Periplous.UserControls.RadioState
{
  using System;
  using System.Windows.Forms;
  using Raldaren.Thisavros.Forms;
  using DortaTor.Argo.Interfaces;

  /// <summary>Displays all radio state setting elements.</summary>
  public class RadioStatePane : UserControl,
    IModelSubscriber<ViewModels.RadioStateViewModel>,
    IModelSubscriber<ViewModels.PortViewModel>
  {
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

    private RadioStatePortGroup rx1RadioStatePortGroup;

    private RadioStatePortGroup rx2RadioStatePortGroup;

    private System.Windows.Forms.CheckBox lockerCheckbox;

    private RadioStatePortGroup tx1radioStatePortGroup;

    private RadioStatePortGroup tx2radioStatePortGroup;

    /// <summary>
    /// Stays null until SetModel runs; the lock notification checks for that before calling it.
    /// </summary>
    protected CheckBoxGetterTransaction RadioStateLockGet { get; set; }

    protected CheckBoxSetterTransaction RadioStateLockSet { get; set; }

    /// <summary>Initializes a new instance of the <see cref="RadioStatePane"/> class.</summary>
    public RadioStatePane() { this.InitializeComponent(); }

    /// <summary>
    ///     Sets the view-model for the radio state pane.
    ///     This will create functions to parse changes to various
    ///     properties, mapping setters and checkboxes.
    /// </summary>
    /// <param name="DeviceModel">The NavassaDeviceModel to map into the view model.</param>
    public void SetModel(Models.NavassaDeviceModel DeviceModel)
    {
      // Need to map for each rx/tx port pair
      this.rx1RadioStatePortGroup.SetModel(DeviceModel, DeviceModel.Channel1.RxPort);

      this.tx1radioStatePortGroup.SetModel(DeviceModel, DeviceModel.Channel1.TxPort);

      this.rx2RadioStatePortGroup.SetModel(DeviceModel, DeviceModel.Channel2.RxPort);

      this.tx2radioStatePortGroup.SetModel(DeviceModel, DeviceModel.Channel2.TxPort);

      // Radio State Locker
      var stateLockerModel = DeviceModel.RadioStateLockerViewModel;

      // Pulls RadioStateLock from the locker view-model into the checkbox whenever a lock
      // notification arrives.
      this.RadioStateLockGet = new CheckBoxGetterTransaction(
        this.lockerCheckbox,
        () => stateLockerModel.RadioStateLock,
        stateLockerModel.PrefixedProperty(nameof(stateLockerModel.RadioStateLock)));

      // Writes the checkbox state back to RadioStateLock under the same prefixed property name the
      // getter uses.
      this.RadioStateLockSet = new CheckBoxSetterTransaction(
        x => stateLockerModel.RadioStateLock = x,
        stateLockerModel.PrefixedProperty(nameof(stateLockerModel.RadioStateLock)));

      // Fires on every check-state change, so each user click becomes a model write.
      this.lockerCheckbox.CheckStateChanged += this.RadioStateLockSet.Set;

      // Subscribes to the Channel1 port view-models, whose RadioState changes decide whether the
      // locker checkbox is enabled.
      DeviceModel.Channel1.RxPort.ViewModel.AddSubscriber(this);

      DeviceModel.Channel1.TxPort.ViewModel.AddSubscriber(this);

      DeviceModel.RadioStateLockerViewModel.AddSubscriber(this);
    }

    /// <inheritdoc/>
    public void NotifyPropertyChanged(
      ViewModels.RadioStateViewModel model,
      string propertyName)
    {
      switch (propertyName)
      {
        case nameof(model.RadioStateLock):
          // The null-conditional skips notifications that arrive before SetModel has built the
          // transaction.
          this.RadioStateLockGet?.Get();
          break;
      }
    }

    /// <inheritdoc/>
    public void NotifyPropertyChanged(
      ViewModels.PortViewModel model,
      string propertyName)
    {
      switch (propertyName)
      {
        case nameof(model.RadioState):
          // For example, Rx in one radio state and its counter Tx port in another leaves the
          // checkbox disabled until both match again.
          this.lockerCheckbox.ExecuteThreadSafe(new Action(() =>
          {
            // Only allow locking the Rx and Tx radio states together
            // while the port radio states match.
            this.lockerCheckbox.Enabled = model.RadioState ==
              model.PortModel.CounterPortModel().ViewModel.RadioState;
          }));
          break;
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // The components container is disposed only on an explicit Dispose and only if it was
      // created.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }
    
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.rx1RadioStatePortGroup = new Navassa.Periplous.UserControls.RadioState.RadioStatePortGroup();
      this.rx2RadioStatePortGroup = new Navassa.Periplous.UserControls.RadioState.RadioStatePortGroup();
      this.tx1radioStatePortGroup = new Navassa.Periplous.UserControls.RadioState.RadioStatePortGroup();
      this.tx2radioStatePortGroup = new Navassa.Periplous.UserControls.RadioState.RadioStatePortGroup();
      this.lockerCheckbox = new System.Windows.Forms.CheckBox();
      this.flowLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.AutoScroll = true;
      this.flowLayoutPanel1.Controls.Add(this.rx1RadioStatePortGroup);
      this.flowLayoutPanel1.Controls.Add(this.rx2RadioStatePortGroup);
      this.flowLayoutPanel1.Controls.Add(this.tx1radioStatePortGroup);
      this.flowLayoutPanel1.Controls.Add(this.tx2radioStatePortGroup);
      this.flowLayoutPanel1.Controls.Add(this.lockerCheckbox);
      this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(605, 382);
      this.flowLayoutPanel1.TabIndex = 0;
      this.flowLayoutPanel1.WrapContents = false;
      // 
      // rx1RadioStatePortGroup
      // 
      this.rx1RadioStatePortGroup.Location = new System.Drawing.Point(3, 3);
      this.rx1RadioStatePortGroup.Name = "rx1RadioStatePortGroup";
      this.rx1RadioStatePortGroup.Size = new System.Drawing.Size(571, 75);
      this.rx1RadioStatePortGroup.TabIndex = 0;
      // 
      // rx2RadioStatePortGroup
      // 
      this.rx2RadioStatePortGroup.Location = new System.Drawing.Point(3, 84);
      this.rx2RadioStatePortGroup.Name = "rx2RadioStatePortGroup";
      this.rx2RadioStatePortGroup.Size = new System.Drawing.Size(571, 75);
      this.rx2RadioStatePortGroup.TabIndex = 1;
      // 
      // tx1radioStatePortGroup
      // 
      this.tx1radioStatePortGroup.Location = new System.Drawing.Point(3, 165);
      this.tx1radioStatePortGroup.Name = "tx1radioStatePortGroup";
      this.tx1radioStatePortGroup.Size = new System.Drawing.Size(571, 75);
      this.tx1radioStatePortGroup.TabIndex = 3;
      // 
      // tx2radioStatePortGroup
      // 
      this.tx2radioStatePortGroup.Location = new System.Drawing.Point(3, 246);
      this.tx2radioStatePortGroup.Name = "tx2radioStatePortGroup";
      this.tx2radioStatePortGroup.Size = new System.Drawing.Size(571, 75);
      this.tx2radioStatePortGroup.TabIndex = 4;
      // 
      // lockerCheckbox
      // 
      this.lockerCheckbox.AutoSize = true;
      this.lockerCheckbox.Location = new System.Drawing.Point(6, 327);
      this.lockerCheckbox.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
      this.lockerCheckbox.Name = "lockerCheckbox";
      this.lockerCheckbox.Size = new System.Drawing.Size(243, 17);
      this.lockerCheckbox.TabIndex = 2;
      this.lockerCheckbox.Text = "Change Rx and Tx radio states simultaneously";
      this.lockerCheckbox.UseVisualStyleBackColor = true;
      // 
      // RadioStatePane
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.flowLayoutPanel1);
      this.Name = "RadioStatePane";
      this.Size = new System.Drawing.Size(605, 382);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
