/*
 * XFN romantic relations, with no None member; Muse is the default.
 */
namespace Microformats.Enums
{
    public enum Romantic
    {
        Muse,
        Crush,
        Date,
        Sweetheart
    }
}
