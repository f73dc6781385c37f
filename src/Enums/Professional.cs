/*
 * XFN professional relations; None is the default first value.
 */
namespace Microformats.Enums
{
    public enum Professional
    {
        None,
        CoWorker,
        Colleague
    }
}
