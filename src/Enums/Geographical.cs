/*
 * XFN geographic relations; None is the default first value.
 */
namespace Microformats.Enums
{
    public enum Geographical
    {
        None,
        CoResident,
        Neighbor
    }
}
