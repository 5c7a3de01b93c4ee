/*
 * Provides a menu item that opens the timing diagram through the handler it is given, and follows
 * the device model's automated TDD enable flag. The item is disabled from construction, set from
 * the flag on registration, and updated whenever that flag's property changes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;

using Navassa.Periplous.Models;

namespace Navassa.Periplous.UserControls.TDD.TiDi
{
    /// <summary>
    /// View menu item for the TDD timing diagram; usable while automated TDD is enabled.
    /// </summary>
    public class TiDiButton : ToolStripMenuItem, IModelSubscriber<NavassaDeviceModel>
    {
        /// <summary>
        /// The icon path is relative to the working directory; when the file is absent, the item
        /// has no image.
        /// </summary>
        public TiDiButton(EventHandler openTiDiView)
            : base("TDD Timing Diagram",
                File.Exists("Images/timing-diagram.png") ? Image.FromFile("Images/timing-diagram.png") : null,
                openTiDiView)
        {
            Enabled = false;
        }

        public void RegisterPlugin(NavassaPeriplous plugin)
        {
            plugin.DeviceModel.AddSubscriber(this);
            // Subscribing before reading the flag means a change in between still reaches the
            // item.
            Enabled = plugin.DeviceModel.AutomatedTddEnable;
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (nameof(NavassaDeviceModel.AutomatedTddEnable) == propertyName)
                Enabled = model.AutomatedTddEnable;
        }
    }
}
