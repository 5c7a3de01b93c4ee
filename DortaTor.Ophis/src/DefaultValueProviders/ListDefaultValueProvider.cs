/*
 * Gives Python defaults to arrays and lists. A null default becomes none[hint] with the none
 * helper imported, and any other default becomes an empty list().
 */
using System;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.DefaultValueProviders
{
    public class ListDefaultValueProvider : IDefaultValueProvider
    {
        private readonly Ophis _ophis;
        public ListDefaultValueProvider(Ophis ophis)
        {
            _ophis = ophis;
        }
        /// <summary>
        /// Virtual, so a subclass can widen or narrow which types count as list-like.
        /// </summary>
        public virtual bool ShouldProvideDefaultValue(Type type)
        {
            return type.IsArray || type.IsList();
        }
        public string GetDefaultValue(Type type, bool hasDefault, object defaultValue = null)
        {
            if (ShouldProvideDefaultValue(type))
            {
                
                if (defaultValue == null || defaultValue == DBNull.Value)
                {
                    var pytype = _ophis.TypeHintProvider.GetHint(type);
                    _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension, "none");
                    return "none[" + pytype + "]";
                }
                else
                {
                    // The actual default contents are not carried over; any non-null default
                    // renders as an empty list.
                    return "list()";
                }
                
            }
            return null;
        }
    }
}
