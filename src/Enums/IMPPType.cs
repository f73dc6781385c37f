/*
 * Messaging services that IMPP.Render turns into link schemes.
 */
namespace Microformats.Enums
{
    public enum IMPPType
    {
        AIM,
        Yahoo,
        MSN
    }
}
