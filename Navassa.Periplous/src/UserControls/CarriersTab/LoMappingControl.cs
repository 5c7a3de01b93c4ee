/*
 * Lets the user tick which Rx and Tx ports of both channels share a mapping in an LoModel, and
 * enables those boxes only while the device has frequency hopping and dual hop switched on.
 * SetModel binds each checkbox to the LoModel with its channel's port, stores the enable rule and
 * then subscribes to the device and hopping models, whose change notifications re-run that rule.
 */
using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.Models.LoModels;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models;
using DortaTor.Argo.Interfaces;

namespace Navassa.Periplous.UserControls.CarriersTab
{
    public class LoMappingControl : UserControl, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<FrequencyHoppingModel>
    {
        /// <summary>
        /// Closure over the device model that SetModel builds; it stays null until SetModel runs,
        /// and the panel keeps its designer state until the first matching notification.
        /// </summary>
        private Action setEnabled;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private LoPortCheckbox tx2Box;
        private LoPortCheckbox rx2Box;
        private LoPortCheckbox tx1Box;
        private LoPortCheckbox rx1Box;

        public LoMappingControl()
        {
            InitializeComponent();
        }

        public void SetModel(NavassaDeviceModel deviceModel, LoModel model)
        {
            rx1Box.SetModel(model, deviceModel.Channel1.RxPort);
            tx1Box.SetModel(model, deviceModel.Channel1.TxPort);

            rx2Box.SetModel(model, deviceModel.Channel2.RxPort);
            tx2Box.SetModel(model, deviceModel.Channel2.TxPort);

            // Example: hopping enabled but DualHopEnabled false gives false, so all four boxes are
            // disabled together.
            setEnabled = () => {
                panel1.Enabled = deviceModel.FrequencyHoppingEnabled && deviceModel.FrequencyHopping.DualHopEnabled;
            };
            // Subscribing comes after setEnabled is assigned, so a notification can never find the
            // closure null.
            deviceModel.AddSubscriber(this);
            deviceModel.FrequencyHopping.AddSubscriber(this);
        }


        /// <summary>
        /// Mode changes re-read the enable rule from the device model captured in SetModel, not
        /// from this argument.
        /// </summary>
        public void NotifyPropertyChanged(FrequencyHoppingModel model, string propertyName)
        {
            if (propertyName == nameof(model.Mode))
            {
                setEnabled();
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (propertyName == nameof(model.CarrierConfigurationMode))
            {
                setEnabled();
            }
        }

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.tx2Box = new LoPortCheckbox();
            this.rx2Box = new LoPortCheckbox();
            this.tx1Box = new LoPortCheckbox();
            this.rx1Box = new LoPortCheckbox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tx2Box);
            this.panel1.Controls.Add(this.rx2Box);
            this.panel1.Controls.Add(this.tx1Box);
            this.panel1.Controls.Add(this.rx1Box);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(296, 90);
            this.panel1.TabIndex = 1;
            // 
            // tx2Box
            // 
            this.tx2Box.AutoSize = true;
            this.tx2Box.Location = new System.Drawing.Point(158, 6);
            this.tx2Box.Name = "tx2Box";
            this.tx2Box.Size = new System.Drawing.Size(44, 17);
            this.tx2Box.TabIndex = 22;
            this.tx2Box.Text = "Tx2";
            this.tx2Box.UseVisualStyleBackColor = true;
            // 
            // rx2Box
            // 
            this.rx2Box.AutoSize = true;
            this.rx2Box.Location = new System.Drawing.Point(108, 6);
            this.rx2Box.Name = "rx2Box";
            this.rx2Box.Size = new System.Drawing.Size(45, 17);
            this.rx2Box.TabIndex = 21;
            this.rx2Box.Text = "Rx2";
            this.rx2Box.UseVisualStyleBackColor = true;
            // 
            // tx1Box
            // 
            this.tx1Box.AutoSize = true;
            this.tx1Box.Location = new System.Drawing.Point(58, 6);
            this.tx1Box.Name = "tx1Box";
            this.tx1Box.Size = new System.Drawing.Size(44, 17);
            this.tx1Box.TabIndex = 20;
            this.tx1Box.Text = "Tx1";
            this.tx1Box.UseVisualStyleBackColor = true;
            // 
            // rx1Box
            // 
            this.rx1Box.AutoSize = true;
            this.rx1Box.Location = new System.Drawing.Point(8, 6);
            this.rx1Box.Name = "rx1Box";
            this.rx1Box.Size = new System.Drawing.Size(45, 17);
            this.rx1Box.TabIndex = 19;
            this.rx1Box.Text = "Rx1";
            this.rx1Box.UseVisualStyleBackColor = true;
            // 
            // LoMappingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.panel1);
            this.Name = "LoMappingControl";
            this.Size = new System.Drawing.Size(296, 90);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
