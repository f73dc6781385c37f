/*
 * Skype link actions, each mapped to a query word.
 */
namespace Microformats.Enums
{
    public enum SkypeAction
    {
        Chat,
        Call,
        Add,
        Profile,
        SendFile
    }
}
