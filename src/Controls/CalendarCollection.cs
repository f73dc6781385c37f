/*
 * Abstract base that gives a property collection a list of calendar properties, editable as inner
 * markup.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Web.UI;
using System.Web;

namespace Microformats.Controls
{
    public abstract class CalendarCollection : PropertyCollection
    {
        [Category("Calendar Parameter"), PersistenceMode(PersistenceMode.InnerProperty), Browsable(true), Description("Specifies the calendar properties.")]
        public Collection<CalendarProperty> CalendarProperties { get; set; }
    }
}
