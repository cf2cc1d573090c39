/*
 * License states stored as int, numbered from zero: Valid 0, Expired 1, Unknown 2.
 */
namespace Storage
{
    public enum LicenseStatus : int
    {
        Valid,

        Expired,

        Unknown
    }
}
