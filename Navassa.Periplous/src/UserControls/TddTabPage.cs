/*
 * A configuration tab for the automated TDD state machine. RegisterPlugin wires the tab: it builds
 * getter and setter transactions binding the enable and DMA-sync checkboxes to the device and TDD
 * models. It also hands those models to the child controls, then subscribes to the device, TDD and
 * Channel1 models. Notifications flow back through three NotifyPropertyChanged overloads. The
 * enable getter does more than read: every refresh also enables or disables the dependent controls
 * and opens or closes the TiDi view.
 */
namespace Navassa.Periplous.UserControls
{
  using System;
  using System.Windows.Forms;
  using Raldaren.Thisavros.Forms;
  using DortaTor.Adrv9001.Periplous.Tdd;
  using DortaTor.Argo.Interfaces;
  using DortaTor.EvalClient.Adrv9001;
  using Navassa.Periplous.Models;
  using Navassa.Periplous.Models.TDD;
  using Navassa.Periplous.UserControls.TDD.TiDi;

  /// <summary>Automated TDD state machine configuration page.</summary>
  public class TddTabPage : ConfigurationTabPane, 
    IModelSubscriber<TddConfigurationModel>,
    IModelSubscriber<NavassaDeviceModel>, 
    IModelSubscriber<ChannelModel>
  {
    private System.ComponentModel.IContainer components;

    private DortaTor.Adrv9001.Periplous.Tdd.TddListBoxView tddListBoxView1;

    private Navassa.Periplous.UserControls.TDD.TddConfigurationSelector tddConfigurationSelector1;

    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;

    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;

    private Navassa.Periplous.UserControls.TddSequencingOfFramesGroup tddSequencingOfFramesGroup1;

    private Navassa.Periplous.UserControls.TDD.TddClockReadout tddClockReadout1;

    private System.Windows.Forms.CheckBox enableBox;

    private System.Windows.Forms.GroupBox dmaSyncBox;

    private System.Windows.Forms.CheckBox dmaSyncCheckbox;

    private System.Windows.Forms.Panel panel1;

    private System.Windows.Forms.Label frameDurationExplanation;

    /// <summary>
    /// Built in RegisterPlugin; it stays null before then, which the notification handler allows
    /// for.
    /// </summary>
    private Raldaren.Thisavros.Forms.CheckBoxGetterTransaction EnableGet { get; set; }

    private Raldaren.Thisavros.Forms.CheckBoxSetterTransaction EnableSet { get; set; }

    private Raldaren.Thisavros.Forms.CheckBoxGetterTransaction DmaSyncGet { get; set; }

    private Raldaren.Thisavros.Forms.CheckBoxSetterTransaction DmaSyncSet { get; set; }

    /// <summary>Initializes a new instance of the <see cref="TddTabPage"/> class.</summary>
    public TddTabPage() { this.InitializeComponent(); }

    /// <inheritdoc/>
    public override void RegisterPlugin(NavassaPeriplous plugin)
    {
      // Runs the base registration before this tab reads plugin.DeviceModel.
      base.RegisterPlugin(plugin);

      var DeviceModel = plugin.DeviceModel;

      var tddModel = DeviceModel.TDD;

      // Every Get on this transaction runs the whole lambda. So each AutomatedTddEnable
      // notification also resyncs the enabled state of the child controls and the TiDi view, not
      // only the checkbox.
      EnableGet = new Raldaren.Thisavros.Forms.CheckBoxGetterTransaction(
        this.enableBox,
        () =>
        {
          this.tddConfigurationSelector1.Enabled = DeviceModel.AutomatedTddEnable;
          this.tddSequencingOfFramesGroup1.Enabled = DeviceModel.AutomatedTddEnable;
          this.tddListBoxView1.Enabled = DeviceModel.AutomatedTddEnable;

          dmaSyncBox.Enabled = DeviceModel.AutomatedTddEnable;

          // Each refresh with the flag set creates and shows a new OpenTiDiViewForm.
          if (DeviceModel.AutomatedTddEnable)
          {
            (new OpenTiDiViewForm()).Show(plugin);
          }
          else
          {
            // When the flag is cleared, any open TddTiDiView is closed through the plugin's view
            // manager.
            plugin.ModularViewManager.Close<TddTiDiView>();
          }
          
          // The returned flag becomes the checkbox's checked state.
          return DeviceModel.AutomatedTddEnable;
        },
        DeviceModel.PrefixedProperty(nameof(DeviceModel.AutomatedTddEnable)));

      EnableSet = new Raldaren.Thisavros.Forms.CheckBoxSetterTransaction(
        x => DeviceModel.AutomatedTddEnable = x,
        DeviceModel.PrefixedProperty(nameof(DeviceModel.AutomatedTddEnable)));

      // User clicks write straight into DeviceModel.AutomatedTddEnable, which then notifies back
      // through the device-model handler.
      this.enableBox.CheckedChanged += EnableSet.Set;

      // The DMA-sync binding mirrors the enable binding, but against the TDD configuration model
      // and without side effects.
      this.DmaSyncGet = new Raldaren.Thisavros.Forms.CheckBoxGetterTransaction(
        this.dmaSyncCheckbox,
        () => tddModel.DmaSync,
        tddModel.PrefixedProperty(nameof(TddConfigurationModel.DmaSync)));

      this.DmaSyncSet = new Raldaren.Thisavros.Forms.CheckBoxSetterTransaction(
        x => tddModel.DmaSync = x,
        tddModel.PrefixedProperty(nameof(TddConfigurationModel.DmaSync)));

      this.dmaSyncCheckbox.CheckedChanged += DmaSyncSet.Set;

      this.tddSequencingOfFramesGroup1.SetModel(DeviceModel);

      this.tddClockReadout1.SetModel(DeviceModel.TDD);

      this.tddConfigurationSelector1.RegisterPlugin(plugin);

      // The initial binding uses the device model; a later ListViewModel change rebinds it with
      // the list and framing directly.
      this.tddListBoxView1.SetModel(DeviceModel);

      // Subscriptions are made last, so notifications find the transactions already built.
      DeviceModel.AddSubscriber(this);

      tddModel.AddSubscriber(this);

      // Only Channel1's ChannelEnableMode is watched; it decides whether the enable checkbox can
      // be used.
      DeviceModel.Channel1.AddSubscriber(this);
    }

    /// <inheritdoc/>
    public void NotifyPropertyChanged(TddConfigurationModel model, string propertyName)
    {
      switch (propertyName)
      {
        case nameof(TddConfigurationModel.DmaSync):
          this.DmaSyncGet?.Get();
          break;
        case nameof(TddConfigurationModel.ListViewModel):
          // A replaced list view-model is pushed to the list view together with the current
          // framing.
          this.tddListBoxView1.SetModel(model.ListViewModel, model.Framing);
          break;
      }
    }

    /// <inheritdoc/>
    public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
    {
      switch (propertyName)
      {
        case nameof(NavassaDeviceModel.AutomatedTddEnable):
          // The null-conditional covers notifications that arrive before RegisterPlugin.
          EnableGet?.Get();
          break;
      }
    }

    /// <inheritdoc/>
    public void NotifyPropertyChanged(ChannelModel model, string propertyName)
    {
      switch (propertyName)
      {
        case nameof(ChannelModel.ChannelEnableMode):
          // Only ADRV9001_PIN_MODE enables the checkbox; any other enable mode greys it out. The
          // change is made through ExecuteThreadSafe rather than by setting Enabled directly.
          this.ExecuteThreadSafe(new Action(() => this.enableBox.Enabled = adrv9001_ChannelEnableMode_e.ADRV9001_PIN_MODE ==
            model.ChannelEnableMode));
          break;
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // The designer container is disposed only when disposing is true and it exists; base.Dispose
      // always runs afterwards.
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
    void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = 
	new System.ComponentModel.ComponentResourceManager(typeof(TddTabPage));
      this.tddConfigurationSelector1 = new Navassa.Periplous.UserControls.TDD.TddConfigurationSelector();
      this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
      this.enableBox = new System.Windows.Forms.CheckBox();
      this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
      this.tddSequencingOfFramesGroup1 = new Navassa.Periplous.UserControls.TddSequencingOfFramesGroup();
      this.tddClockReadout1 = new UserControls.TDD.TddClockReadout();
      this.dmaSyncBox = new System.Windows.Forms.GroupBox();
      this.dmaSyncCheckbox = new System.Windows.Forms.CheckBox();
      this.tddListBoxView1 = new DortaTor.Adrv9001.Periplous.Tdd.TddListBoxView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.frameDurationExplanation = new System.Windows.Forms.Label();
      this.flowLayoutPanel2.SuspendLayout();
      this.flowLayoutPanel3.SuspendLayout();
      this.dmaSyncBox.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tddConfigurationSelector1
      // 
      this.tddConfigurationSelector1.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.tddConfigurationSelector1.Location = new System.Drawing.Point(3, 60);
      this.tddConfigurationSelector1.Name = "tddConfigurationSelector1";
      this.tddConfigurationSelector1.Size = new System.Drawing.Size(597, 113);
      this.tddConfigurationSelector1.TabIndex = 2;
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.AutoScroll = true;
      this.flowLayoutPanel2.Controls.Add(this.enableBox);
      this.flowLayoutPanel2.Controls.Add(this.tddConfigurationSelector1);
      this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel3);
      this.flowLayoutPanel2.Controls.Add(this.tddListBoxView1);
      this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(1136, 700);
      this.flowLayoutPanel2.TabIndex = 3;
      this.flowLayoutPanel2.WrapContents = false;
      // 
      // enableBox
      // 
      this.enableBox.AutoSize = true;
      this.enableBox.Location = new System.Drawing.Point(20, 20);
      this.enableBox.Margin = new System.Windows.Forms.Padding(20);
      this.enableBox.Name = "enableBox";
      this.enableBox.Size = new System.Drawing.Size(257, 17);
      this.enableBox.TabIndex = 4;
      this.enableBox.Text = "Enable Automated TDD State Machine for FPGA";
      this.enableBox.UseVisualStyleBackColor = true;
      // 
      // flowLayoutPanel3
      // 
      this.flowLayoutPanel3.Controls.Add(this.tddSequencingOfFramesGroup1);
      this.flowLayoutPanel3.Controls.Add(this.tddClockReadout1);
      this.flowLayoutPanel3.Controls.Add(this.dmaSyncBox);
      this.flowLayoutPanel3.Controls.Add(this.panel1);
      this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
      this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 179);
      this.flowLayoutPanel3.Name = "flowLayoutPanel3";
      this.flowLayoutPanel3.Size = new System.Drawing.Size(1103, 111);
      this.flowLayoutPanel3.TabIndex = 3;
      this.flowLayoutPanel3.WrapContents = false;
      // 
      // tddSequencingOfFramesGroup1
      // 
      this.tddSequencingOfFramesGroup1.Location = new System.Drawing.Point(6, 6);
      this.tddSequencingOfFramesGroup1.Margin = new System.Windows.Forms.Padding(6);
      this.tddSequencingOfFramesGroup1.Name = "tddSequencingOfFramesGroup1";
      this.tddSequencingOfFramesGroup1.Size = new System.Drawing.Size(382, 99);
      this.tddSequencingOfFramesGroup1.TabIndex = 0;
      // 
      // tddClockReadout1
      // 
      this.tddClockReadout1.Location = new System.Drawing.Point(400, 6);
      this.tddClockReadout1.Margin = new System.Windows.Forms.Padding(6);
      this.tddClockReadout1.Name = "tddClockReadout1";
      this.tddClockReadout1.Size = new System.Drawing.Size(197, 99);
      this.tddClockReadout1.TabIndex = 2;
      // 
      // dmaSyncBox
      // 
      this.dmaSyncBox.Controls.Add(this.dmaSyncCheckbox);
      this.dmaSyncBox.Location = new System.Drawing.Point(609, 6);
      this.dmaSyncBox.Margin = new System.Windows.Forms.Padding(6);
      this.dmaSyncBox.Name = "dmaSyncBox";
      this.dmaSyncBox.Size = new System.Drawing.Size(200, 99);
      this.dmaSyncBox.TabIndex = 3;
      this.dmaSyncBox.TabStop = false;
      this.dmaSyncBox.Text = "DMA Sync";
      // 
      // dmaSyncCheckbox
      // 
      this.dmaSyncCheckbox.AutoSize = true;
      this.dmaSyncCheckbox.Location = new System.Drawing.Point(16, 46);
      this.dmaSyncCheckbox.Name = "dmaSyncCheckbox";
      this.dmaSyncCheckbox.Size = new System.Drawing.Size(113, 17);
      this.dmaSyncCheckbox.TabIndex = 0;
      this.dmaSyncCheckbox.Text = "Enable DMA Sync";
      this.dmaSyncCheckbox.UseVisualStyleBackColor = true;
      // 
      // tddListBoxView1
      // 
      this.tddListBoxView1.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.tddListBoxView1.EnableSyncToSample = false;
      this.tddListBoxView1.Location = new System.Drawing.Point(3, 296);
      this.tddListBoxView1.Name = "tddListBoxView1";
      this.tddListBoxView1.PrimaryAssert = ((uint)(0u));
      this.tddListBoxView1.PrimaryDeassert = ((uint)(0u));
      this.tddListBoxView1.PrimaryFrameAssert = ((uint)(0u));
      this.tddListBoxView1.PrimaryFrameDeassert = ((uint)(0u));
      this.tddListBoxView1.SecondaryAssert = ((uint)(0u));
      this.tddListBoxView1.SecondaryDeassert = ((uint)(0u));
      this.tddListBoxView1.SecondaryFrameAssert = ((uint)(0u));
      this.tddListBoxView1.SecondaryFrameDeassert = ((uint)(0u));
      this.tddListBoxView1.Size = new System.Drawing.Size(1103, 377);
      this.tddListBoxView1.TabIndex = 0;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.frameDurationExplanation);
      this.panel1.Location = new System.Drawing.Point(818, 3);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(285, 108);
      this.panel1.TabIndex = 4;
      // 
      // frameDurationExplanation
      // 
      this.frameDurationExplanation.Location = new System.Drawing.Point(3, 14);
      this.frameDurationExplanation.Name = "frameDurationExplanation";
      this.frameDurationExplanation.Size = new System.Drawing.Size(279, 77);
      this.frameDurationExplanation.TabIndex = 0;
      this.frameDurationExplanation.Text = resources.GetString("frameDurationExplanation.Text");
      // 
      // TddTabPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.Controls.Add(this.flowLayoutPanel2);
      this.Name = "TddTabPage";
      this.Size = new System.Drawing.Size(1136, 700);
      this.flowLayoutPanel2.ResumeLayout(false);
      this.flowLayoutPanel2.PerformLayout();
      this.flowLayoutPanel3.ResumeLayout(false);
      this.dmaSyncBox.ResumeLayout(false);
      this.dmaSyncBox.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
