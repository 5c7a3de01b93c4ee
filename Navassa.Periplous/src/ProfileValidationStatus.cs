
/*
 * Tracks a profile's validation status: valid, invalid, or still being validated.
 */
namespace Navassa.Periplous
{
    public enum ProfileValidationStatus
    {
        Valid,
        Invalid,
        Validating,
    }
}
