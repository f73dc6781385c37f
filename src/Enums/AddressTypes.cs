/*
 * Address type tokens; None means no type div is written.
 */
namespace Microformats.Enums
{
    public enum AddressTypes
    {
        None,
        Work,
        Home,
        Preferred,
        Postal,
        Parcel,
        Domestic,
        International
    }
}
