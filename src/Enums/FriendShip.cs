/*
 * XFN friendship levels; None is the default first value.
 */
namespace Microformats.Enums
{
    public enum FriendShip
    {
        None,
        Acquaintance,
        Contact,
        Friend
    }
}
