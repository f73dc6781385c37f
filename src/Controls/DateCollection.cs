/*
 * A calendar property holding a list of Date entries, edited as inner markup; it starts empty.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using Microformats.Enums;

namespace Microformats.Controls
{
    public class DateCollection: CalendarProperty
    {
        #region Constructor

        public DateCollection()
        {
            Dates = new Collection<Date>();
        }
        #endregion

        #region Properties
        [DescriptionAttribute("Specifies the dates."), Category("Date Parameter"), PersistenceModeAttribute(PersistenceMode.InnerProperty), Browsable(true)]
        public Collection<Date> Dates { get; set; }
        #endregion
    }
}
