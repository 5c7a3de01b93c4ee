/*
 * Collects extension methods from types passed to InsertType and groups them by the full name of
 * the type each one extends, so GetExtensionMethodsForType can later look them up for a wrapped
 * type.
 */
namespace DortaTor.Plophis.ExtensionMapper
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    using DortaTor.CodeGeneration.Types;

    public class ExtensionMap : IExtensionMapper
    {
        private readonly Plophis _ophis;
        /// <summary>
        /// Keys are the full names of the extended types; each list holds the methods in the order
        /// they were inserted.
        /// </summary>
        private readonly Dictionary<string, List<MethodInfo>> _foundExtensionMethods;

        public ExtensionMap(Plophis plophis)
        {
            this._ophis = plophis;
            this._foundExtensionMethods = new Dictionary<string, List<MethodInfo>>();
        }

        public void InsertType(Type type)
        {
            IEnumerable<MethodInfo> extensionMethods = this._ophis.MethodEnumerator.GetMethods(type);
            foreach (MethodInfo method in extensionMethods)
            {
                if (method.IsExtensionMethod())
                {
                    // An extension method's first parameter is the extended type, so its full name
                    // is the key.
                    string extendedTypeFullName = method.GetParameters()[0].ParameterType.FullNameEnforceNotNull();
                    if (!this._foundExtensionMethods.ContainsKey(extendedTypeFullName))
                    {
                        this._foundExtensionMethods.Add(extendedTypeFullName, new List<MethodInfo>());
                    }

                    // Inserting the same type twice adds its methods twice.
                    this._foundExtensionMethods[extendedTypeFullName].Add(method);
                }
            }
        }

        /// <summary>
        /// Matches the exact full name only, so methods extending a base type or an interface are
        /// not returned. A found list is the stored one itself, while an unknown type gets a new
        /// empty list.
        /// </summary>
        public List<MethodInfo> GetExtensionMethodsForType(Type type)
        {
            string typeKey = type.FullNameEnforceNotNull();
            if (this._foundExtensionMethods.ContainsKey(typeKey))
            {
                return this._foundExtensionMethods[typeKey];
            }

            return new List<MethodInfo>();
        }
    }
}
