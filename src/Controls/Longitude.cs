using System.Web.UI;
using HtmlTextWriterTag=System.Web.UI.HtmlTextWriterTag;

namespace Microformats.Controls
{
    /// <summary>
    /// hCalendar longitude type element
    /// </summary>
    public class Longitude : Coordinate
    {
        /// <summary>
        /// Sets the class name that hCard and hCalendar geo rendering relies on.
        /// </summary>
        public Longitude()
        {
            ClassName = "longitude";
        }
    }
}
