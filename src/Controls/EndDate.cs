/*
 * Date variant whose class is "dtend".
 */
using System.Web;
using System.Web.UI;
using Microformats.Enums;

namespace Microformats.Controls
{
    public class EndDate : Date
    {
        #region Constructor

        public EndDate()
        {
            ClassName = "dtend";
        }

        #endregion
    }
}
