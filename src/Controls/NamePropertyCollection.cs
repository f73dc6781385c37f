/*
 * Names a typed list of name parts so it can be used as its own collection type.
 */
using System.Collections.ObjectModel;

namespace Microformats.Controls
{
    public class NamePropertyCollection : Collection<NameProperty>
    {
    }
}
