/*
 * Finds product plugins by loading every *Periplous.dll in the install folder and instantiating
 * each exported type that implements IPeriplousFactory, then picks one. With no plugins it shows
 * an error and yields null, with one that factory is used directly, and with several a modal
 * dialog offers one button per plugin.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DortaTor.Argo.UserControls;
using DortaTor.Argo.Interfaces;

namespace DortaTor.Argo
{
    public static class PluginChooser
    {
        public static IReadOnlyCollection<IPeriplousFactory> FindPlugins()
        {
            // Activator.CreateInstance needs a public parameterless constructor on each factory
            // type; every call builds fresh factory instances.
            return Directory.GetFiles(Argo.InstallDirectory, "*Periplous.dll")
                .Select(file => Assembly.LoadFrom(file))
                .SelectMany(assembly => assembly.GetExportedTypes())
                .Where(type => typeof(IPeriplousFactory).IsAssignableFrom(type))
                .Select(factory => Activator.CreateInstance(factory) as IPeriplousFactory)
                .ToList();
        }

        public static IPeriplousFactory InitialPlugin()
        {
            var plugins = FindPlugins();
            if (plugins.Count == 0)
            {
                MessageBox.Show("Failed to locate any product plugins.");
                return null;
            }
            else if (1 == plugins.Count)
            {
                return plugins.First();
            }
            else
            {
                return ShowDialog();
            }
        }

        public static IPeriplousFactory ShowDialog()
        {
            // Scans again here, so the returned factory is a different instance from any
            // InitialPlugin saw.
            var plugins = FindPlugins();

            Form prompt = new Form()
            {
                Width = 500,
                Height = 600,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                Text = "Plugins",
                StartPosition = FormStartPosition.CenterScreen
            };

            // Stays null if the dialog closes without a button press, for example when no plugins
            // were found or it is closed from the title bar.
            IPeriplousFactory chosenPlugin = null;

            if (plugins.Count() == 0)
            {
                Label textLabel = new Label() { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = "Failed to locate any product plugins." };
                prompt.Controls.Add(textLabel);
            }
            else
            {
                PluginChooserLayout layout = new PluginChooserLayout();
                layout.Dock = DockStyle.Fill;
                prompt.Controls.Add(layout);

                foreach(var periplous in plugins)
                {
                    PluginChooserButton button = new PluginChooserButton() { Text = periplous.DeviceID, DialogResult = DialogResult.OK };
                    // Each foreach iteration captures its own periplous, so every button returns
                    // the factory it is labelled with.
                    button.Click += delegate (object sender, EventArgs e) {
                        chosenPlugin = periplous;
                        prompt.Close();
                    };
                    layout.AddButton(button);
                }
            }

            prompt.ShowDialog();

            return chosenPlugin;
        }
    }
}
