using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Web.UI;

namespace Microformats.Controls
{
    /// <summary>
    /// represents the Description class as defined in the calendaring hcard parameters 
    /// http://microformats.org/wiki/hcard#Calendaring_properties
    /// </summary>
    public class Description : CalendarProperty
    {
        
        /// <summary>
        /// Sets the class name that hCalendar writes on this element.
        /// </summary>
        public Description()
        {
            ClassName = "description";
        }

        /// <summary>
        /// the representation of a summary.
        /// </summary>
        public string Value
        {
            // Written as the element text without formatting.
            get;
            set;
        }
    }
}
