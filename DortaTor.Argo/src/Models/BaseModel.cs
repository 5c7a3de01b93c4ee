using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;


namespace DortaTor.Argo.Models
{
    public abstract class BaseModel : IModel, Raldaren.Thisavros.Forms.IPrefixer
    {
        // A parent model may define a prefix for it's own settings.
        // The prefix is prepended to all child settings as well to create a hierarchy
        protected abstract string SettingsPrefix { get; }

        public abstract void AddSubscriber<T>(IModelSubscriber<T> subscriber)
            where T : class, IModel;

        /// <summary>
        /// A flag used by the plugin architecture to determine whether the model
        /// has changed since the last interaction with a caller. 
        /// </summary>
        /// <remarks>
        /// There is a race here. Not going to worry about it since it's primarily used
        /// to determine if a plugin needs to be snapshotted and duplicated.
        /// </remarks>
        [TaxidiIgnore]
        public virtual bool IsDirty { get; set; } = true;  
        // All models start out life as dirty because they may have been modified in the constructor. We want a foolproof way of setting it to false.
        // The only way this could cause a problem is if someone creates a model and reads the IsDirty flag in their constructor. That would be silly.

        List<BaseModel> _children = new List<BaseModel>(); // All models are BaseModel. Some models have only one subsystem.

        public BaseModel()
        {
            // Only settable, non-ignored (or explicitly unignored) properties of an IConvertible
            // or array type become settings, and nested models are left out because children load
            // and save themselves. The list is computed once per instance from the runtime type,
            // so derived class properties are included.
            settings = GetType().GetProperties()
                .Where(prop => null != prop.SetMethod)
                .Where(prop => null == prop.GetCustomAttribute(typeof(TaxidiIgnore)) || null != prop.GetCustomAttribute(typeof(TaxidiUnignore)))
                .Where(prop => !prop.PropertyType.IsSubclassOf(typeof(BaseModel)))
                .Where(prop => null != prop.PropertyType.GetInterface(typeof(IConvertible).Name) || typeof(Array).IsAssignableFrom(prop.PropertyType));
        }

        /// <summary>
        /// Prefixes the setting key with respect to the model hierarchy
        /// </summary>
        public string PrefixedProperty(string propertyName) =>
            string.IsNullOrEmpty(SettingsPrefix) ? propertyName :
            $"{SettingsPrefix}.{propertyName}"; // MODELPREFIX.PROPERTY.PROPERTY.PROPERTY

        protected void AddChild(BaseModel childModel) => _children.Add(childModel);

        protected IEnumerable<PropertyInfo> settings { get; }

        protected virtual void LoadSettings(ILoadSaveSession loadSaveSettings)
        {
            foreach (var prop in settings)
            {
                var propName = prop.Name;

                // Model.Property settings key
                var setting = PrefixedProperty(propName);

                // If the setting exists...
                if (loadSaveSettings.HasSetting(setting))
                {
                    // 1. Retrieve it from the file
                    var value = loadSaveSettings.LoadSetting(setting);

                    // 2. Set the model to it, converting to the property type
                    object top = null;

                    if (prop.PropertyType.IsArray)
                    {
                        // Arrays are stored as JSON text, matching the JsonConvert.SerializeObject
                        // call in SaveSettings.
                        top = JsonConvert.DeserializeObject(value, prop.PropertyType);
                    }
                    else if(prop.PropertyType.IsEnum)
                    {
                        // Enum.Parse throws on a name or number it cannot match, so one bad entry
                        // aborts the rest of the load.
                        top = Enum.Parse(prop.PropertyType, value);
                    }
                    else if (prop.GetCustomAttribute<Hex>() != null)
                    {
                        // Substring(2) skips the "0x" written by SaveSettings; a value without
                        // that prefix loses its first two digits. Example: "0x1F" parses to 31 and
                        // is then converted to the property type.
                        top = Convert.ChangeType(
                            ulong.Parse(value.Substring(2), System.Globalization.NumberStyles.HexNumber),
                            prop.PropertyType);
                    }
                    else if (prop.GetCustomAttribute<PathValued>() != null)
                    {
                        top = PeriplousSettingsManager.MakeAbsolutePath(value);
                    }
                    else
                    {
                        // BOMs and such can cause problems if the settings file is read in improperly
                        // As a result, assign a consistent culture
                        var Culture = new CultureInfo("en-US");
                        // Fixing both separators means "1,234.5" reads the same on any machine
                        // culture.
                        Culture.NumberFormat.NumberDecimalSeparator = ".";
                        Culture.NumberFormat.NumberGroupSeparator = ",";
                        top = Convert.ChangeType(value, prop.PropertyType, Culture);
                    }
                    // SetValue runs the property setter, so any change notification or side effect
                    // in the setter fires during load.
                    prop.SetValue(this, top);
                }
            }

            // Recursion happens on all hierarchical structures representing measurement modes (not a list of plugins, for instance)
            foreach (var child in _children)
            {
                // Children load after the parent's own properties, so a parent setter cannot rely
                // on child values already being loaded.
                child.LoadSettings(loadSaveSettings);
            }
        }

        protected virtual void SaveSettings(ILoadSaveSession loadSaveSettings)
        {
            foreach (var prop in settings)
            {
                var propName = prop.Name;

                var setting = PrefixedProperty(propName);

                // Dynamic typing lets the Array test and the culture-aware ToString overload be
                // chosen at run time for the actual value type.
                dynamic value = Convert.ChangeType(prop.GetValue(this), prop.PropertyType);
                // A null value is saved as an empty string.
                string settingValue = value is Array ? JsonConvert.SerializeObject(value) : value?.ToString(new CultureInfo("en-US")) ?? "";

                if (prop.GetCustomAttribute<Hex>() != null)
                {
                    // Hex values are written in upper case with the "0x" prefix that LoadSettings
                    // strips. Example: 31 is saved as "0x1F".
                    settingValue = "0x" + ((ulong)Convert.ChangeType(value, typeof(ulong))).ToString("X");
                }
                else if (prop.GetCustomAttribute<PathValued>() != null)
                {
                    // Paths are saved relative and turned back into absolute paths on load.
                    settingValue = PeriplousSettingsManager.MakeRelativePath(settingValue);
                }
                loadSaveSettings.WriteSetting(setting, settingValue);
            }

            foreach (var child in _children)
            {
                // Children save after the parent, in the order they were added with AddChild.
                child.SaveSettings(loadSaveSettings);
            }
        }
    }
}
