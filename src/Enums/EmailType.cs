/*
 * Email kinds; None is the default first value.
 */
namespace Microformats.Enums
{
    public enum EmailType
    {
        None,
        Internet,
        X400,
        Preferred
    }
}
