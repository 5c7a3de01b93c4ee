/*
 * Builds a scrolling tab page of stacked sections for clocks, LO configuration, radio control,
 * receive and transmit characteristics, a DPD panel, monitor-mode RSSI and init cals, all inside
 * one top-down flow panel. RegisterPlugin takes the plugin's device model and gives each child
 * control the model it needs: the whole device model, one channel, an external LO or the RSSI
 * config. It also registers the Rx and Tx calibration lists with the init-cals panel, stores the
 * returned models on the device model, and finally subscribes to both channels. When a channel
 * reports that MaximalAllowableInitCalMask changed, every calibration's allowed state is
 * recomputed through calIsAllowed, so RegisterPlugin must run before any such notification.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.ucCollapsiblePanel;
using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.UserControls.InitCals;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.UserControls.InitializationTab.AdcPanel;
using Navassa.Periplous.UserControls.InitializationTab.DacPanel;
using Navassa.Periplous.UserControls.InitializationTab.DeviceClockPanel;
using Navassa.Periplous.UserControls.InitializationTab.MonitorModePanel;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls
{
	public class InitializationTabPage : LeftTab, IModelSubscriber<ChannelModel>
	{
		/// <summary>
		/// Of these constants, this class itself reads only INIT_PANEL_WIDTH, which sets the width
		/// of the collapsible sections in InitializeComponent.
		/// </summary>
		public const int MARGIN = 10;
		public const int RIGHT_FIELD_INDENT = 120;
		public const int TEXT_BOX_WIDTH = 90;
		public const int UNIT_LABEL_INDENT = 216;
		public const int UNIT_LABEL_WIDTH = 30;
		public const int DROPDOWN_WIDTH = 126;

		public const int GROUP_BOX_WIDTH = 256;
		public const int INIT_PANEL_WIDTH = 1180;

		// Individual calibration selections
		private InitCal<adrv9001_InitCalibrations_e>[] txInitCals = new InitCal<adrv9001_InitCalibrations_e>[]
		{
			new InitCal<adrv9001_InitCalibrations_e>
				("LO Leakage",
				 adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_TX_LO_LEAKAGE,
				 true),
			new InitCal<adrv9001_InitCalibrations_e>
				("Loopback Path Delay",
				 adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_TX_LB_PD,
				 true),
			new InitCal<adrv9001_InitCalibrations_e>
				("QEC",
				 adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_TX_QEC,
				 true),
			new InitCal<adrv9001_InitCalibrations_e>
				("Duty Cycle Correction (External LO Only)",
				 adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_TX_DCC,
				 true)
		};

		/// <summary>
		/// RegisterPlugin passes this array and txInitCals to the init-cals panel, and
		/// updateAllCalsEnabled later re-evaluates the same instances, so entries added here are
		/// covered by both.
		/// </summary>
		private InitCal<adrv9001_InitCalibrations_e>[] rxInitCals = new InitCal<adrv9001_InitCalibrations_e>[]
		{
			new InitCal<adrv9001_InitCalibrations_e>
				("QEC Frequency Independent",
				 adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_RX_QEC_FIC,
				 true),
			new InitCal<adrv9001_InitCalibrations_e>
				("RF DC Offset",
				 adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_RX_RF_DC_OFFSET,
				 true),
			new InitCal<adrv9001_InitCalibrations_e>
				("Duty Cycle Correction (External LO Only)",
				 adrv9001_InitCalibrations_e.ADRV9001_INIT_CAL_RX_DCC,
				 true)
		};

		public InitializationTabPage()
		{
			InitializeComponent();
		}

		public override void RegisterPlugin(NavassaPeriplous plugin)
		{
			base.RegisterPlugin(plugin);
			NavassaDeviceModel DeviceModel = plugin.DeviceModel;


			// A cal is allowed when its Flag or FlagInverse shares at least one bit with
			// Channel1's mask; Channel2's mask is not consulted. For example, Flag 0x4 with mask
			// 0x6 gives 0x4 & 0x6 = 4, which is allowed, while mask 0x2 gives 0, which is not. The
			// lambda captures DeviceModel, so the mask is read on each call rather than once here.
			calIsAllowed = cal => 0 < ((cal.Flag | cal.FlagInverse) & (long)DeviceModel.Channel1.MaximalAllowableInitCalMask);

			dpdPanel1.SetModel(DeviceModel);

			radioControlChannelGroup1.SetModel(DeviceModel, DeviceModel.Channel1);
			radioControlChannelGroup2.SetModel(DeviceModel, DeviceModel.Channel2);

			powerConsumptionChannelGroup1.SetModel(DeviceModel.Channel1);
			powerConsumptionChannelGroup2.SetModel(DeviceModel.Channel2);

			dacChannelGroup1.SetModel(DeviceModel.Channel1);
			dacChannelGroup2.SetModel(DeviceModel.Channel2);

			clockPllGroup1.SetModel(DeviceModel);
			armClockGroup1.SetModel(DeviceModel);
			inputGroup1.RegisterPlugin(plugin);
			outputGroup1.SetModel(DeviceModel);

			retuningGroup1.SetModel(DeviceModel);
			carrierSetupChannelGroup1.SetModel(plugin.UserSettings, DeviceModel, DeviceModel.Channel1);
			carrierSetupChannelGroup2.SetModel(plugin.UserSettings, DeviceModel, DeviceModel.Channel2);
			extLoSetupGroup1.SetModel(DeviceModel.ExtLO1);
			extLoSetupGroup2.SetModel(DeviceModel.ExtLO2);

			// The panel builds one model per group from its list, and the device model keeps the
			// Rx and Tx results as separate properties.
			DeviceModel.RxInitCalsModel = initCalsPanel1.RegisterInitCalsGroup("Rx", rxInitCals);
			DeviceModel.TxInitCalsModel = initCalsPanel1.RegisterInitCalsGroup("Tx", txInitCals);

			adcRateGroup1.SetModel(DeviceModel);

			rssiConfigControl1.SetModel(DeviceModel.RssiConfig);

			// Subscribing comes last, after calIsAllowed is set. A notification from either
			// channel triggers a recheck against Channel1's mask.
			DeviceModel.Channel1.AddSubscriber(this);
			DeviceModel.Channel2.AddSubscriber(this);
		}

		/// <summary>
		/// This is null until RegisterPlugin runs, so updateAllCalsEnabled would throw
		/// NullReferenceException if called earlier.
		/// </summary>
		protected Func<InitCal<adrv9001_InitCalibrations_e>, bool> calIsAllowed { get; set; }

		protected void updateAllCalsEnabled()
		{
			foreach (var txCal in txInitCals)
			{
				// Each cal is the target of its own action, and the foreach variable is captured
				// fresh on every iteration, so each action updates only its own cal.
				ControlUtilities.ExecuteThreadSafe(txCal, new Action(() => txCal.SetIsAllowed(calIsAllowed(txCal))));
			}

			foreach (var rxCal in rxInitCals)
			{
				ControlUtilities.ExecuteThreadSafe(rxCal, new Action(() => rxCal.SetIsAllowed(calIsAllowed(rxCal))));
			}
		}

		public void NotifyPropertyChanged(ChannelModel model, string propertyName)
		{
			// The match is exact and case-sensitive, and every other property change is ignored.
			if ("MaximalAllowableInitCalMask" == propertyName)
			{
				updateAllCalsEnabled();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended on each container before children are added and resumed at the end,
		/// so positions are computed once. Only initCalsPanel1 gets an extra PerformLayout, and its
		/// WorkingArea is the only one with AutoSize set.
		/// </summary>
		private void InitializeComponent()
		{
			flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.deviceClockPanel = new NavassaCollapsiblePanel();
			this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
			this.inputGroup1 = new InputGroup();
			this.outputGroup1 = new OutputGroup();
			this.clockPllGroup1 = new ClockPllGroup();
			this.armClockGroup1 = new ARMClockGroup();
			this.loConfigPanel = new NavassaCollapsiblePanel();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
			this.retuningGroup1 = new RetuningGroup();
			this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
			this.carrierSetupChannelGroup1 = new CarrierSetupChannelGroup();
			this.carrierSetupChannelGroup2 = new CarrierSetupChannelGroup();
			this.extLoSetupGroup1 = new ExtLoSetupGroup();
			this.extLoSetupGroup2 = new ExtLoSetupGroup();
			this.radioControlPanel = new ArgoCollapsiblePanel();
			this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
			this.radioControlChannelGroup1 = new RadioControlChannelGroup();
			this.radioControlChannelGroup2 = new RadioControlChannelGroup();
			this.powerConsumptionPanel = new ArgoCollapsiblePanel();
			this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
			this.adcRateGroup1 = new AdcRateGroup();
			this.powerConsumptionChannelGroup1 = new AdcChannelGroup();
			this.powerConsumptionChannelGroup2 = new AdcChannelGroup();
			this.dacPanel = new ArgoCollapsiblePanel();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.dacChannelGroup1 = new DacChannelGroup();
			this.dacChannelGroup2 = new DacChannelGroup();
			this.dpdPanel1 = new DpdPanel();
			this.monitorModePanel = new NavassaCollapsiblePanel();
			this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
			this.rssiConfigControl1 = new RssiConfigControl();
			this.initCalsPanel1 = new InitCalsPanel();
			this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			this.WorkingArea = new System.Windows.Forms.Panel();
			flowLayoutPanel1.SuspendLayout();
			this.deviceClockPanel.WorkingArea.SuspendLayout();
			this.deviceClockPanel.SuspendLayout();
			this.flowLayoutPanel10.SuspendLayout();
			this.loConfigPanel.WorkingArea.SuspendLayout();
			this.loConfigPanel.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.flowLayoutPanel7.SuspendLayout();
			this.flowLayoutPanel8.SuspendLayout();
			this.radioControlPanel.WorkingArea.SuspendLayout();
			this.radioControlPanel.SuspendLayout();
			this.flowLayoutPanel5.SuspendLayout();
			this.powerConsumptionPanel.WorkingArea.SuspendLayout();
			this.powerConsumptionPanel.SuspendLayout();
			this.flowLayoutPanel6.SuspendLayout();
			this.dacPanel.WorkingArea.SuspendLayout();
			this.dacPanel.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.monitorModePanel.WorkingArea.SuspendLayout();
			this.monitorModePanel.SuspendLayout();
			this.flowLayoutPanel9.SuspendLayout();
			this.initCalsPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			flowLayoutPanel1.AutoScroll = true;
			flowLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			flowLayoutPanel1.Controls.Add(this.deviceClockPanel);
			flowLayoutPanel1.Controls.Add(this.loConfigPanel);
			flowLayoutPanel1.Controls.Add(this.radioControlPanel);
			flowLayoutPanel1.Controls.Add(this.powerConsumptionPanel);
			flowLayoutPanel1.Controls.Add(this.dacPanel);
			flowLayoutPanel1.Controls.Add(this.dpdPanel1);
			flowLayoutPanel1.Controls.Add(this.monitorModePanel);
			flowLayoutPanel1.Controls.Add(this.initCalsPanel1);
			flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			flowLayoutPanel1.Name = "flowLayoutPanel1";
			flowLayoutPanel1.Size = new System.Drawing.Size(1230, 1670);
			flowLayoutPanel1.TabIndex = 0;
			flowLayoutPanel1.WrapContents = false;
			// 
			// deviceClockPanel
			// 
			this.deviceClockPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.deviceClockPanel.Collapsible = true;
			this.deviceClockPanel.IsCollapsed = false;
			this.deviceClockPanel.Location = new System.Drawing.Point(0, 0);
			this.deviceClockPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.deviceClockPanel.Name = "deviceClockPanel";
			this.deviceClockPanel.Size = new System.Drawing.Size(INIT_PANEL_WIDTH, 140);
			this.deviceClockPanel.TabIndex = 7;
			this.deviceClockPanel.Title = "Clocks";
			// 
			// deviceClockPanel.WorkingArea
			// 
			this.deviceClockPanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.deviceClockPanel.WorkingArea.Controls.Add(this.flowLayoutPanel10);
			this.deviceClockPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deviceClockPanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
			this.deviceClockPanel.WorkingArea.Name = "WorkingArea";
			this.deviceClockPanel.WorkingArea.Size = new System.Drawing.Size(1178, 113);
			this.deviceClockPanel.WorkingArea.TabIndex = 1;
			// 
			// flowLayoutPanel10
			// 
			this.flowLayoutPanel10.Controls.Add(this.inputGroup1);
			this.flowLayoutPanel10.Controls.Add(this.outputGroup1);
			this.flowLayoutPanel10.Controls.Add(this.clockPllGroup1);
			this.flowLayoutPanel10.Controls.Add(this.armClockGroup1);
			this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel10.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel10.Name = "flowLayoutPanel10";
			this.flowLayoutPanel10.Size = new System.Drawing.Size(1178, 113);
			this.flowLayoutPanel10.TabIndex = 8;
			this.flowLayoutPanel10.WrapContents = false;
			// 
			// inputGroup1
			// 
			this.inputGroup1.Location = new System.Drawing.Point(2, 2);
			this.inputGroup1.Margin = new System.Windows.Forms.Padding(2);
			this.inputGroup1.Name = "inputGroup1";
			this.inputGroup1.Size = new System.Drawing.Size(320, 97);
			this.inputGroup1.TabIndex = 4;
			// 
			// outputGroup1
			// 
			this.outputGroup1.Location = new System.Drawing.Point(326, 2);
			this.outputGroup1.Margin = new System.Windows.Forms.Padding(2);
			this.outputGroup1.Name = "outputGroup1";
			this.outputGroup1.Size = new System.Drawing.Size(312, 97);
			this.outputGroup1.TabIndex = 5;
			// 
			// clockPllGroup1
			// 
			this.clockPllGroup1.Location = new System.Drawing.Point(642, 2);
			this.clockPllGroup1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.clockPllGroup1.Name = "clockPllGroup1";
			this.clockPllGroup1.Size = new System.Drawing.Size(203, 97);
			this.clockPllGroup1.TabIndex = 6;
			// 
			// armClockGroup1
			// 
			this.armClockGroup1.Location = new System.Drawing.Point(850, 3);
			this.armClockGroup1.Name = "armClockGroup1";
			this.armClockGroup1.Size = new System.Drawing.Size(216, 95);
			this.armClockGroup1.TabIndex = 7;
			// 
			// loConfigPanel
			// 
			this.loConfigPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.loConfigPanel.Collapsible = true;
			this.loConfigPanel.IsCollapsed = false;
			this.loConfigPanel.Location = new System.Drawing.Point(0, 148);
			this.loConfigPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.loConfigPanel.Name = "loConfigPanel";
			this.loConfigPanel.Size = new System.Drawing.Size(INIT_PANEL_WIDTH, 432);
			this.loConfigPanel.TabIndex = 8;
			this.loConfigPanel.Title = "LO Configuration";
			// 
			// loConfigPanel.WorkingArea
			// 
			this.loConfigPanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.loConfigPanel.WorkingArea.Controls.Add(this.flowLayoutPanel3);
			this.loConfigPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.loConfigPanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
			this.loConfigPanel.WorkingArea.Name = "WorkingArea";
			this.loConfigPanel.WorkingArea.Size = new System.Drawing.Size(1178, 405);
			this.loConfigPanel.WorkingArea.TabIndex = 1;
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel7);
			this.flowLayoutPanel3.Controls.Add(this.extLoSetupGroup1);
			this.flowLayoutPanel3.Controls.Add(this.extLoSetupGroup2);
			this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(1178, 405);
			this.flowLayoutPanel3.TabIndex = 2;
			this.flowLayoutPanel3.WrapContents = false;
			// 
			// flowLayoutPanel7
			// 
			this.flowLayoutPanel7.Controls.Add(this.retuningGroup1);
			this.flowLayoutPanel7.Controls.Add(this.flowLayoutPanel8);
			this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel7.Location = new System.Drawing.Point(3, 3);
			this.flowLayoutPanel7.Name = "flowLayoutPanel7";
			this.flowLayoutPanel7.Size = new System.Drawing.Size(615, 394);
			this.flowLayoutPanel7.TabIndex = 0;
			this.flowLayoutPanel7.WrapContents = false;
			// 
			// retuningGroup1
			// 
			this.retuningGroup1.AllowPllRetuningGet = null;
			this.retuningGroup1.Dock = System.Windows.Forms.DockStyle.Top;
			this.retuningGroup1.Location = new System.Drawing.Point(3, 3);
			this.retuningGroup1.Name = "retuningGroup1";
			this.retuningGroup1.Size = new System.Drawing.Size(610, 53);
			this.retuningGroup1.TabIndex = 0;
			// 
			// flowLayoutPanel8
			// 
			this.flowLayoutPanel8.Controls.Add(this.carrierSetupChannelGroup1);
			this.flowLayoutPanel8.Controls.Add(this.carrierSetupChannelGroup2);
			this.flowLayoutPanel8.Location = new System.Drawing.Point(3, 62);
			this.flowLayoutPanel8.Name = "flowLayoutPanel8";
			this.flowLayoutPanel8.Size = new System.Drawing.Size(610, 323);
			this.flowLayoutPanel8.TabIndex = 1;
			this.flowLayoutPanel8.WrapContents = false;
			// 
			// carrierSetupChannelGroup1
			// 
			this.carrierSetupChannelGroup1.Location = new System.Drawing.Point(3, 0);
			this.carrierSetupChannelGroup1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.carrierSetupChannelGroup1.Name = "carrierSetupChannelGroup1";
			this.carrierSetupChannelGroup1.Size = new System.Drawing.Size(296, 318);
			this.carrierSetupChannelGroup1.TabIndex = 0;
			// 
			// carrierSetupChannelGroup2
			// 
			this.carrierSetupChannelGroup2.Location = new System.Drawing.Point(305, 0);
			this.carrierSetupChannelGroup2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.carrierSetupChannelGroup2.Name = "carrierSetupChannelGroup2";
			this.carrierSetupChannelGroup2.Size = new System.Drawing.Size(296, 318);
			this.carrierSetupChannelGroup2.TabIndex = 1;
			// 
			// extLoSetupGroup1
			// 
			this.extLoSetupGroup1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.extLoSetupGroup1.Location = new System.Drawing.Point(624, 3);
			this.extLoSetupGroup1.Name = "extLoSetupGroup1";
			this.extLoSetupGroup1.Size = new System.Drawing.Size(272, 296);
			this.extLoSetupGroup1.TabIndex = 2;
			this.extLoSetupGroup1.TabStop = false;
			this.extLoSetupGroup1.Text = "LO1 (Status)";
			// 
			// extLoSetupGroup2
			// 
			this.extLoSetupGroup2.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.extLoSetupGroup2.Location = new System.Drawing.Point(902, 3);
			this.extLoSetupGroup2.Name = "extLoSetupGroup2";
			this.extLoSetupGroup2.Size = new System.Drawing.Size(272, 296);
			this.extLoSetupGroup2.TabIndex = 6;
			this.extLoSetupGroup2.TabStop = false;
			this.extLoSetupGroup2.Text = "LO2 (Status)";
			// 
			// radioControlPanel
			// 
			this.radioControlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.radioControlPanel.Collapsible = true;
			this.radioControlPanel.IsCollapsed = false;
			this.radioControlPanel.Location = new System.Drawing.Point(0, 588);
			this.radioControlPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.radioControlPanel.Name = "radioControlPanel";
			this.radioControlPanel.Size = new System.Drawing.Size(INIT_PANEL_WIDTH, 95);
			this.radioControlPanel.TabIndex = 2;
			this.radioControlPanel.Title = "Radio Control";
			// 
			// radioControlPanel.WorkingArea
			// 
			this.radioControlPanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.radioControlPanel.WorkingArea.Controls.Add(this.flowLayoutPanel5);
			this.radioControlPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioControlPanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
			this.radioControlPanel.WorkingArea.Name = "WorkingArea";
			this.radioControlPanel.WorkingArea.Size = new System.Drawing.Size(1178, 68);
			this.radioControlPanel.WorkingArea.TabIndex = 1;
			// 
			// flowLayoutPanel5
			// 
			this.flowLayoutPanel5.Controls.Add(this.radioControlChannelGroup1);
			this.flowLayoutPanel5.Controls.Add(this.radioControlChannelGroup2);
			this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel5.Name = "flowLayoutPanel5";
			this.flowLayoutPanel5.Size = new System.Drawing.Size(1178, 68);
			this.flowLayoutPanel5.TabIndex = 2;
			// 
			// radioControlChannelGroup1
			// 
			this.radioControlChannelGroup1.Location = new System.Drawing.Point(6, 6);
			this.radioControlChannelGroup1.Margin = new System.Windows.Forms.Padding(6);
			this.radioControlChannelGroup1.Name = "radioControlChannelGroup1";
			this.radioControlChannelGroup1.Size = new System.Drawing.Size(300, 50);
			this.radioControlChannelGroup1.TabIndex = 0;
			// 
			// radioControlChannelGroup2
			// 
			this.radioControlChannelGroup2.Location = new System.Drawing.Point(318, 6);
			this.radioControlChannelGroup2.Margin = new System.Windows.Forms.Padding(6);
			this.radioControlChannelGroup2.Name = "radioControlChannelGroup2";
			this.radioControlChannelGroup2.Size = new System.Drawing.Size(300, 50);
			this.radioControlChannelGroup2.TabIndex = 1;
			// 
			// powerConsumptionPanel
			// 
			this.powerConsumptionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.powerConsumptionPanel.Collapsible = true;
			this.powerConsumptionPanel.IsCollapsed = false;
			this.powerConsumptionPanel.Location = new System.Drawing.Point(0, 691);
			this.powerConsumptionPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.powerConsumptionPanel.Name = "powerConsumptionPanel";
			this.powerConsumptionPanel.Size = new System.Drawing.Size(INIT_PANEL_WIDTH, 137);
			this.powerConsumptionPanel.TabIndex = 2;
			this.powerConsumptionPanel.Title = "Receive Characteristics";
			// 
			// powerConsumptionPanel.WorkingArea
			// 
			this.powerConsumptionPanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.powerConsumptionPanel.WorkingArea.Controls.Add(this.flowLayoutPanel6);
			this.powerConsumptionPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.powerConsumptionPanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
			this.powerConsumptionPanel.WorkingArea.Name = "WorkingArea";
			this.powerConsumptionPanel.WorkingArea.Size = new System.Drawing.Size(1178, 110);
			this.powerConsumptionPanel.WorkingArea.TabIndex = 1;
			// 
			// flowLayoutPanel6
			// 
			this.flowLayoutPanel6.Controls.Add(this.adcRateGroup1);
			this.flowLayoutPanel6.Controls.Add(this.powerConsumptionChannelGroup1);
			this.flowLayoutPanel6.Controls.Add(this.powerConsumptionChannelGroup2);
			this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel6.Name = "flowLayoutPanel6";
			this.flowLayoutPanel6.Size = new System.Drawing.Size(1178, 110);
			this.flowLayoutPanel6.TabIndex = 2;
			// 
			// adcRateGroup1
			// 
			this.adcRateGroup1.Location = new System.Drawing.Point(6, 6);
			this.adcRateGroup1.Margin = new System.Windows.Forms.Padding(6);
			this.adcRateGroup1.Name = "adcRateGroup1";
			this.adcRateGroup1.Size = new System.Drawing.Size(300, 50);
			this.adcRateGroup1.TabIndex = 2;
			// 
			// powerConsumptionChannelGroup1
			// 
			this.powerConsumptionChannelGroup1.Location = new System.Drawing.Point(318, 6);
			this.powerConsumptionChannelGroup1.Margin = new System.Windows.Forms.Padding(6);
			this.powerConsumptionChannelGroup1.Name = "powerConsumptionChannelGroup1";
			this.powerConsumptionChannelGroup1.Size = new System.Drawing.Size(300, 92);
			this.powerConsumptionChannelGroup1.TabIndex = 0;
			// 
			// powerConsumptionChannelGroup2
			// 
			this.powerConsumptionChannelGroup2.Location = new System.Drawing.Point(630, 6);
			this.powerConsumptionChannelGroup2.Margin = new System.Windows.Forms.Padding(6);
			this.powerConsumptionChannelGroup2.Name = "powerConsumptionChannelGroup2";
			this.powerConsumptionChannelGroup2.Size = new System.Drawing.Size(300, 92);
			this.powerConsumptionChannelGroup2.TabIndex = 1;
			// 
			// dacPanel
			// 
			this.dacPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dacPanel.Collapsible = true;
			this.dacPanel.IsCollapsed = false;
			this.dacPanel.Location = new System.Drawing.Point(0, 836);
			this.dacPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.dacPanel.Name = "dacPanel";
			this.dacPanel.Size = new System.Drawing.Size(INIT_PANEL_WIDTH, 133);
			this.dacPanel.TabIndex = 6;
			this.dacPanel.Title = "Transmit Characteristics";
			// 
			// dacPanel.WorkingArea
			// 
			this.dacPanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.dacPanel.WorkingArea.Controls.Add(this.flowLayoutPanel2);
			this.dacPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dacPanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
			this.dacPanel.WorkingArea.Name = "WorkingArea";
			this.dacPanel.WorkingArea.Size = new System.Drawing.Size(1178, 106);
			this.dacPanel.WorkingArea.TabIndex = 1;
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.Controls.Add(this.dacChannelGroup1);
			this.flowLayoutPanel2.Controls.Add(this.dacChannelGroup2);
			this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(1178, 106);
			this.flowLayoutPanel2.TabIndex = 2;
			// 
			// dacChannelGroup1
			// 
			this.dacChannelGroup1.Location = new System.Drawing.Point(3, 3);
			this.dacChannelGroup1.Name = "dacChannelGroup1";
			this.dacChannelGroup1.Size = new System.Drawing.Size(253, 91);
			this.dacChannelGroup1.TabIndex = 0;
			// 
			// dacChannelGroup2
			// 
			this.dacChannelGroup2.Location = new System.Drawing.Point(262, 3);
			this.dacChannelGroup2.Name = "dacChannelGroup2";
			this.dacChannelGroup2.Size = new System.Drawing.Size(253, 91);
			this.dacChannelGroup2.TabIndex = 1;
			// 
			// dpdPanel1
			// 
			this.dpdPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.dpdPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dpdPanel1.Location = new System.Drawing.Point(0, 977);
			this.dpdPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.dpdPanel1.Name = "dpdPanel1";
			this.dpdPanel1.Size = new System.Drawing.Size(1179, 333);
			this.dpdPanel1.TabIndex = 5;
			// 
			// monitorModePanel
			// 
			this.monitorModePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.monitorModePanel.Collapsible = true;
			this.monitorModePanel.IsCollapsed = false;
			this.monitorModePanel.Location = new System.Drawing.Point(0, 1318);
			this.monitorModePanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.monitorModePanel.Name = "monitorModePanel";
			this.monitorModePanel.Size = new System.Drawing.Size(INIT_PANEL_WIDTH, 208);
			this.monitorModePanel.TabIndex = 9;
			this.monitorModePanel.Title = "Monitor Mode RSSI Configuration";
			// 
			// monitorModePanel.WorkingArea
			// 
			this.monitorModePanel.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.monitorModePanel.WorkingArea.Controls.Add(this.flowLayoutPanel9);
			this.monitorModePanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.monitorModePanel.WorkingArea.Location = new System.Drawing.Point(0, 25);
			this.monitorModePanel.WorkingArea.Name = "WorkingArea";
			this.monitorModePanel.WorkingArea.Size = new System.Drawing.Size(1178, 181);
			this.monitorModePanel.WorkingArea.TabIndex = 1;
			// 
			// flowLayoutPanel9
			// 
			this.flowLayoutPanel9.Controls.Add(this.rssiConfigControl1);
			this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel9.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel9.Name = "flowLayoutPanel9";
			this.flowLayoutPanel9.Size = new System.Drawing.Size(1178, 181);
			this.flowLayoutPanel9.TabIndex = 1;
			this.flowLayoutPanel9.WrapContents = false;
			// 
			// rssiConfigControl1
			// 
			this.rssiConfigControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.rssiConfigControl1.Location = new System.Drawing.Point(3, 3);
			this.rssiConfigControl1.Name = "rssiConfigControl1";
			this.rssiConfigControl1.Size = new System.Drawing.Size(484, 154);
			this.rssiConfigControl1.TabIndex = 0;
			// 
			// initCalsPanel1
			// 
			this.initCalsPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.initCalsPanel1.Collapsible = true;
			this.initCalsPanel1.IsCollapsed = false;
			this.initCalsPanel1.Location = new System.Drawing.Point(0, 1534);
			this.initCalsPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.initCalsPanel1.Name = "initCalsPanel1";
			this.initCalsPanel1.Size = new System.Drawing.Size(INIT_PANEL_WIDTH, 220);
			this.initCalsPanel1.TabIndex = 3;
			this.initCalsPanel1.Title = "Init Cals";
			// 
			// initCalsPanel1.WorkingArea
			// 
			this.initCalsPanel1.WorkingArea.AutoSize = true;
			this.initCalsPanel1.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.initCalsPanel1.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.initCalsPanel1.WorkingArea.Location = new System.Drawing.Point(0, 25);
			this.initCalsPanel1.WorkingArea.Margin = new System.Windows.Forms.Padding(0);
			this.initCalsPanel1.WorkingArea.Name = "WorkingArea";
			this.initCalsPanel1.WorkingArea.Size = new System.Drawing.Size(1178, 193);
			this.initCalsPanel1.WorkingArea.TabIndex = 1;
			// 
			// flowLayoutPanel4
			// 
			this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(6);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			this.flowLayoutPanel4.Size = new System.Drawing.Size(2160, 128);
			this.flowLayoutPanel4.TabIndex = 2;
			// 
			// WorkingArea
			// 
			this.WorkingArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WorkingArea.Location = new System.Drawing.Point(0, 14);
			this.WorkingArea.Name = "WorkingArea";
			this.WorkingArea.Size = new System.Drawing.Size(1178, 69);
			this.WorkingArea.TabIndex = 1;
			//
			// InitializationTabPage
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(3, 3);
			this.Controls.Add(flowLayoutPanel1);
			this.Name = "InitializationTabPage";
			this.Size = new System.Drawing.Size(1230, 1670);
			flowLayoutPanel1.ResumeLayout(false);
			this.deviceClockPanel.WorkingArea.ResumeLayout(false);
			this.deviceClockPanel.ResumeLayout(false);
			this.flowLayoutPanel10.ResumeLayout(false);
			this.loConfigPanel.WorkingArea.ResumeLayout(false);
			this.loConfigPanel.ResumeLayout(false);
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel7.ResumeLayout(false);
			this.flowLayoutPanel8.ResumeLayout(false);
			this.radioControlPanel.WorkingArea.ResumeLayout(false);
			this.radioControlPanel.ResumeLayout(false);
			this.flowLayoutPanel5.ResumeLayout(false);
			this.powerConsumptionPanel.WorkingArea.ResumeLayout(false);
			this.powerConsumptionPanel.ResumeLayout(false);
			this.flowLayoutPanel6.ResumeLayout(false);
			this.dacPanel.WorkingArea.ResumeLayout(false);
			this.dacPanel.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			this.monitorModePanel.WorkingArea.ResumeLayout(false);
			this.monitorModePanel.ResumeLayout(false);
			this.flowLayoutPanel9.ResumeLayout(false);
			this.initCalsPanel1.ResumeLayout(false);
			this.initCalsPanel1.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The fields are assigned only in InitializeComponent. RegisterPlugin then gives the
		/// model-bound ones their data.
		/// </summary>
		private IContainer components;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private ArgoCollapsiblePanel radioControlPanel;
		private InitCalsPanel initCalsPanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
		private RadioControlChannelGroup radioControlChannelGroup1;
		private RadioControlChannelGroup radioControlChannelGroup2;
		private DpdPanel dpdPanel1;
		private ArgoCollapsiblePanel powerConsumptionPanel;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
		private AdcRateGroup adcRateGroup1;
		private AdcChannelGroup powerConsumptionChannelGroup1;
		private AdcChannelGroup powerConsumptionChannelGroup2;
		private ArgoCollapsiblePanel dacPanel;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private DacChannelGroup dacChannelGroup1;
		private DacChannelGroup dacChannelGroup2;
		private System.Windows.Forms.Panel WorkingArea;
		private NavassaCollapsiblePanel deviceClockPanel;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
		private InputGroup inputGroup1;
		private OutputGroup outputGroup1;
		private ClockPllGroup clockPllGroup1;
		private ARMClockGroup armClockGroup1;
		private NavassaCollapsiblePanel loConfigPanel;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
		private RetuningGroup retuningGroup1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
		private CarrierSetupChannelGroup carrierSetupChannelGroup1;
		private CarrierSetupChannelGroup carrierSetupChannelGroup2;
		private ExtLoSetupGroup extLoSetupGroup1;
		private ExtLoSetupGroup extLoSetupGroup2;
		private NavassaCollapsiblePanel monitorModePanel;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
		private RssiConfigControl rssiConfigControl1;
	}
}
