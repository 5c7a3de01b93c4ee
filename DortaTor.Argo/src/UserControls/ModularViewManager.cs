using System;
using System.Collections.Generic;

using DortaTor.Argo.Utilities;

namespace DortaTor.Argo.UserControls
{
    /// <summary>
    /// Opens the plugin's separate windows: each type is contributed once with the routine that
    /// wires a new instance (or null), and CreateOrFocus shows the open instance or builds one.
    /// </summary>
    public class ModularViewManager
    {
        private Log log { get; }
        private PeriplousSettingsManager settings { get; }

        private Dictionary<Type, Action<ModularView>> initializers { get; } = new Dictionary<Type, Action<ModularView>>();
        private Dictionary<Type, ModularView> openViews { get; } = new Dictionary<Type, ModularView>();

        public ModularViewManager(Log _log, PeriplousSettingsManager _settings)
        {
            log = _log;
            settings = _settings;
        }

        public void ContributeModularView<T>(Func<T, int> initialize) where T : ModularView, new()
        {
            // A later contribution for the same type replaces the earlier one. A null routine
            // leaves new instances unwired.
            initializers[typeof(T)] = view => initialize?.Invoke((T)view);
        }

        public T CreateOrFocus<T>() where T : ModularView, new()
        {
            // A disposed instance counts as not open, so a new one is built in its place.
            if (openViews.TryGetValue(typeof(T), out ModularView open) && !open.IsDisposed)
            {
                open.Focus();
                open.BringToFront();
                return (T)open;
            }

            T view = new T();
            if (initializers.TryGetValue(typeof(T), out Action<ModularView> initialize))
            {
                initialize(view);
            }
            else
            {
                // An uncontributed type is still created and shown, only without wiring.
                log.LogMessage($"Modular view {typeof(T).Name} was opened without being contributed.");
            }

            // The view is recorded before Show, so IsOpen and CreateOrFocus see it at once.
            openViews[typeof(T)] = view;
            view.FormClosed += (sender, e) =>
            {
                // The view is only removed if the entry is still this instance, so closing a stale
                // instance cannot drop a newer one of the same type.
                if (openViews.TryGetValue(typeof(T), out ModularView current) && ReferenceEquals(current, view))
                    openViews.Remove(typeof(T));
            };
            view.Show();
            return view;
        }

        public bool IsOpen<T>() where T : ModularView
        {
            return openViews.TryGetValue(typeof(T), out ModularView open) && !open.IsDisposed;
        }

        public void Close<T>() where T : ModularView
        {
            if (openViews.TryGetValue(typeof(T), out ModularView open) && !open.IsDisposed)
            {
                open.Close();
            }
        }
    }
}
