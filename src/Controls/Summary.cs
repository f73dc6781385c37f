/*
 * Calendar property with class "summary" that holds a plain text Value.
 */
using System.Web;
using System.Web.UI;

namespace Microformats.Controls
{
    public class Summary : CalendarProperty
    {
        #region Constructor

        public Summary()
        {
            ClassName = "summary";
        }

        #endregion

        #region Properties

        public string Value { get; set; }
        #endregion
    }
}
