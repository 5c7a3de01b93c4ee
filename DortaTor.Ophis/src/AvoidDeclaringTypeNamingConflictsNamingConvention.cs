using System.Collections.Generic;
using System.Reflection;
using DortaTor.Ophis.FieldNamingConventions;
using DortaTor.Ophis.MethodNamingConventions;
using DortaTor.Ophis.PropertyNamingConventions;
using static System.String;
using static System.Console;

namespace DortaTor.Ophis
{
    /// <summary>
    /// Gives fields and properties names that do not collide within a type. Method names keep the
    /// base convention and are reserved first, so fields and properties yield to methods, and
    /// properties yield to fields.
    /// </summary>
    public class AvoidDeclaringTypeNamingConflictsNamingConvention : IFieldNamingConvention, IMethodNamingConvention, IPropertyNamingConvention
    {
        /// <summary>
        /// The basic naming convention to use for fields.
        /// </summary>
        public IFieldNamingConvention BaseFieldNamingConvention { get; set; }
        
        /// <summary>
        /// The basic naming convention to use for methods.
        /// </summary>
        public IMethodNamingConvention BaseMethodNamingConvention { get; set; }

        /// <summary>
        /// The basic naming convention to use for properties.
        /// </summary>
        public IPropertyNamingConvention BasePropertyNamingConvention { get; set; }

        private readonly Ophis _ophis;
        private readonly Dictionary<FieldInfo, string> fieldNameCache = new Dictionary<FieldInfo, string>();
        private readonly Dictionary<PropertyInfo, string> propertyNameCache = new Dictionary<PropertyInfo, string>();
        private readonly Dictionary<MethodInfo, string> methodNameCache = new Dictionary<MethodInfo, string>();

        public AvoidDeclaringTypeNamingConflictsNamingConvention(
            Ophis ophis,
            IFieldNamingConvention baseFieldNamingConvention = null,
            IMethodNamingConvention baseMethodNamingConvention = null,
            IPropertyNamingConvention basePropertyNamingConvention = null)
        {
            this._ophis = ophis;
            this.BaseFieldNamingConvention = baseFieldNamingConvention;
            this.BaseMethodNamingConvention = baseMethodNamingConvention;
            this.BasePropertyNamingConvention = basePropertyNamingConvention;
        }

        public string GetName(PropertyInfo property)
        {
            // algorithm:
            // 1. is it in the cache? if so, return it.
            if (this.propertyNameCache.TryGetValue(property, out string alreadyFoundName))
            {
                return alreadyFoundName;
            }

            // 2. Look for all the properties declared on this class, build a hashlist of their names using the base naming convention
            this.InitializeAllNamesForType(property.ReflectedType);

            // 3. did we just find the name?
            if (this.propertyNameCache.TryGetValue(property, out alreadyFoundName))
            {
                return alreadyFoundName;
            }

            // 4. if we did not, write a warning to the console, add the name to the cache, and return it
            WriteLine($"Warning: Unable to get unique name for property {property.ReflectedType.Name}.{property.Name}. This could be caused by inconsistent use of PropertyEnumerator");
            // Fallback for members that the enumerators did not return. The name is not checked
            // against others for uniqueness.
            alreadyFoundName = this.BasePropertyNamingConvention.GetName(property);
            // Add throws if the key exists; that cannot happen here because the lookup just
            // failed.
            this.propertyNameCache.Add(property, alreadyFoundName);
            return alreadyFoundName;
        }

        public string GetName(FieldInfo field)
        {
            // algorithm:
            // 1. is it in the cache? if so, return it.
            if (this.fieldNameCache.TryGetValue(field, out string alreadyFoundName))
            {
                return alreadyFoundName;
            }

            // 2. Look for all the fields declared on this class, build a hashlist of their names using the base naming convention
            this.InitializeAllNamesForType(field.ReflectedType);

            // 3. did we just find the name?
            if (this.fieldNameCache.TryGetValue(field, out alreadyFoundName))
            {
                return alreadyFoundName;
            }

            // 4. if we did not, write a warning to the console, add the name to the cache, and return it
            WriteLine($"Warning: Unable to get unique name for field {field.ReflectedType.Name}.{field.Name}. This could be caused by inconsistent use of the FieldEnumerator");
            alreadyFoundName = this.BaseFieldNamingConvention.GetName(field);
            this.fieldNameCache.Add(field, alreadyFoundName);
            return alreadyFoundName;
        }

        public string GetName(MethodInfo methodInfo, IEnumerable<ParameterInfo> useTheseParametersInstead = null)
        {
            // algorithm:
            // 1. is it in the cache? if so, return it.
            if (this.methodNameCache.TryGetValue(methodInfo, out string alreadyFoundName))
            {
                return alreadyFoundName;
            }

            // 2. Look for all the methods declared on this class:, build a hashlist of their names

            this.InitializeAllNamesForType(methodInfo.ReflectedType);

            // 3. did we just find the name?

            if (this.methodNameCache.TryGetValue(methodInfo, out alreadyFoundName))
            {
                return alreadyFoundName;
            }

            // 4. if we did not, write a warning to the console, add the name to the cache, and return it
            WriteLine($"Warning: Unable to get unique name for method {methodInfo.ReflectedType.Name}.{methodInfo.Name}. This could be caused by inconsistent use of MethodEnumerator");
            alreadyFoundName = this.BaseMethodNamingConvention.GetName(methodInfo);
            this.methodNameCache[methodInfo] = alreadyFoundName;
            return alreadyFoundName;
        }

        /// <summary>
        /// Builds a fresh reserved set on each call, so names are unique within a type only.
        /// Calling it again overwrites earlier cache entries.
        /// </summary>
        public virtual void InitializeAllNamesForType(System.Type type)
        {
            HashSet<string> allNamesForType = new HashSet<string>();
            // 1. methods
            foreach (MethodInfo method in this._ophis.MethodEnumerator.GetMethods(type))
            {
                var methodName = this.BaseMethodNamingConvention.GetName(method);
                allNamesForType.Add(methodName);
                // Methods that share a base name, such as overloads, share one name and are not
                // deduplicated.
                this.methodNameCache[method] = methodName;
            }

            // 2. fields
            foreach (FieldInfo field in this._ophis.FieldEnumerator.GetFields(type))
            {
                var fieldName = this.GetUniqueName(this.BaseFieldNamingConvention.GetName(field), allNamesForType);
                allNamesForType.Add(fieldName);
                this.fieldNameCache[field] = fieldName;
            }

            // 3. properties
            foreach (PropertyInfo property in this._ophis.PropertyEnumerator.GetProperties(type))
            {
                var propertyName = this.GetUniqueName(this.BasePropertyNamingConvention.GetName(property), allNamesForType);
                allNamesForType.Add(propertyName);
                this.propertyNameCache[property] = propertyName;
            }
        }

        /// <summary>
        /// Appends "_" and re-sanitises until the name is free. For example, "value" taken gives
        /// "value_", and if that is also taken, "value__". The loop ends only once the sanitizer
        /// produces an unreserved name.
        /// </summary>
        public virtual string GetUniqueName(string baseName, HashSet<string> alreadyReservedNames)
        {
            var newName = baseName;
            while (alreadyReservedNames.Contains(newName))
            {
                newName = newName + "_";
                newName = this._ophis.VariableNameSanitizer.Sanitize(newName);
            }

            if (newName != baseName)
            {
                WriteLine($"Warning: Name conflict detected. Renaming class member {baseName} to {newName}");
            }

            return newName;
        }
    }
}
