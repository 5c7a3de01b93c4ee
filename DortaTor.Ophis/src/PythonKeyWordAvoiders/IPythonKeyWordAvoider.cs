/*
 * Declares keyword renaming for a word; marked Obsolete, so references draw a build warning.
 */
using System;

namespace DortaTor.Ophis.PythonKeyWordAvoiders;

[Obsolete("This interface is not used anymore. It is replaced by IPythonNameSanitizer.")]
public interface IPythonKeyWordAvoider {
    string RenameIfKeyword(string word);
}
