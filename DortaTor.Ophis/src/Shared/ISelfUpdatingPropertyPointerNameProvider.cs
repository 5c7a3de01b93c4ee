/*
 * Declares name providers for a property's weak-reference set and latest getter pointer.
 */
namespace DortaTor.Ophis.Shared;

public interface ISelfUpdatingPropertyPointerNameProvider {
    string GetWeakRefSetName(string propertyName);

    string GetMostRecentGetterPointerName(string propertyName);
}
