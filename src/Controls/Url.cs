/*
 * Calendar property with class "url" that holds a link Value and always uses an anchor tag.
 */
using System.Web;
using System.Web.UI;

namespace Microformats.Controls
{
    public class Url: CalendarProperty
    {
        #region Constructor
        public Url()
        {
            ClassName = "url";
        }
        #endregion

        public override HtmlTextWriterTag HtmlTag
        {
            get
            {
                // Fixed to A whatever is configured elsewhere.
                return HtmlTextWriterTag.A;
            }            
        }    

        #region Properties
        public string Value { get; set; }

        #endregion
    }
}
