using System.Reflection;

namespace DortaTor.Rosetta.C
{
    /// <summary>
    /// Provides a mechanism to determine whether a given struct field is passed by reference or not (eg be preceded by an ampersand).
    /// </summary>
    public interface ICFieldByRefDiscriminator
    {
        /// <summary>
        /// Determines whether the specified field is passed by reference.
        /// </summary>
        /// <param name="field">The proposed <see cref="FieldInfo"/>.</param>
        /// <returns></returns>
        bool IsByRef(FieldInfo field);
    }
}
