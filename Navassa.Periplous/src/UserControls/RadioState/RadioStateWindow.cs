/*
 * Hosts a RadioStatePane that fills a modular view titled Radio State, and ties it to the plugin's
 * connection state. RegisterPlugin binds the pane to the device model, keeps the plugin's
 * ModularViewManager and subscribes to connection changes. It has to run before any
 * ConnectionStatus notification, because the handler uses that manager.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls;

namespace Navassa.Periplous.UserControls.RadioState
{
    [SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "This is a baby GUI at the start of the state machine processing, so it won't damage anything (at worst it'll crash).")]
    public class RadioStateWindow : ModularView, IModelSubscriber<ConnectionModel>
    {
        private IContainer components;
        private RadioStatePane radioStatePane1;

        private ModularViewManager modularViewManager { get; set; }

        public RadioStateWindow() : base(720, 520)
        {
            InitializeComponent();
            this.Title = "Radio State";
        }

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            // The pane is bound before subscribing, so the first connection notification finds it
            // already tied to the device model.
            this.radioStatePane1.SetModel(plugin.DeviceModel);
            this.modularViewManager = plugin.ModularViewManager;
            plugin.ConnectionModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
        {
            if (propertyName == "ConnectionStatus")
            {
                ControlUtilities.ExecuteThreadSafe(this, new System.Action(() =>
                {
                    // The pane stays disabled while the connection is waiting and is enabled again
                    // once it is not.
                    this.radioStatePane1.Enabled = !model.IsWaiting;

                    // Once the connection is no longer connected, the stored manager is asked to
                    // close windows of this type.
                    if (!model.IsConnected)
                    {
                        modularViewManager.Close<RadioStateWindow>();
                    }
                }));
            }
        }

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
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadioStateWindow));
            this.radioStatePane1 = new RadioStatePane();
            this.SuspendLayout();
            // 
            // radioStatePane1
            // 
            this.radioStatePane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioStatePane1.Location = new System.Drawing.Point(0, 0);
            this.radioStatePane1.Name = "radioStatePane1";
            this.radioStatePane1.Size = new System.Drawing.Size(609, 380);
            this.radioStatePane1.TabIndex = 0;
            // 
            // RadioStateWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 380);
            this.Controls.Add(this.radioStatePane1);
            this.Name = "RadioStateWindow";
            this.Text = "Radio State";
            this.ResumeLayout(false);
        }
    }
}
