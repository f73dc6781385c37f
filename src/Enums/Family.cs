/*
 * XFN family relations; None is the default first value.
 */
namespace Microformats.Enums
{
    public enum Family
    {
        None,
        Child,
        Parent,
        Sibling,
        Spouse,
        Kin
    }
}
