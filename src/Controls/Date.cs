using System;
using System.Web.UI;

namespace Microformats.Controls
{
    /// <summary>
    /// base for all tag date element types (http://microformats.org/wiki/hcard#Implied_properties)
    /// </summary>
    public abstract class Date : Entity
    {
        public Date()
        {
            // Unknown tells hCalendar to render the date as an abbr element.
            HtmlTag = HtmlTextWriterTag.Unknown;
        }

        /// <summary>
        /// specifies the date and time
        /// </summary>
        public DateTime DateTime
        {
            get;
            set;
        }

        /// <summary>
        /// Optionally specify a string format to change the content format
        /// </summary>
        public string Format
        {
            // Hides Entity.Format; hCalendar reads this one through a Date reference.
            get;
            set;
        }

    /// <summary>
    /// Represents the hcalendar datetime yyyy-mm-dd HH:mm:ss UTC time code
    /// </summary>
    public string FormattedDateTime
    {
        // Converts the value to UTC first; a value of Kind Utc is written as stored. For example,
        // 5 Mar 2009 14:30:00 UTC gives "2009-03-05T14:30:00Z".
        get
        {
            return DateTime.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ");
        }
    }
    }
}
