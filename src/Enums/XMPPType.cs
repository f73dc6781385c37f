/*
 * Messaging protocol kinds; Jabber is the only member.
 */
namespace Microformats.Enums
{
    public enum XMPPType
    {
        Jabber
    }
}
