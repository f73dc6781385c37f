/*
 * Telephone kinds for Telephone.Type; None is the default first value.
 */
namespace Microformats.Enums
{
    public enum TelephoneType
    {
        None,
        Home,
        Message,
        Work,
        Preferred,
        Voice,
        Fax,
        Cell,
        Video,
        Pager,
        BBS,
        Modem,
        ISDN,
        PCS
    }
}
