/*
 * Date variant whose class is "dtstart".
 */
using System.Web;
using System.Web.UI;
using Microformats.Enums;

namespace Microformats.Controls
{
    public class StartDate : Date
    {
        #region Constructor

        public StartDate()
        {
            ClassName = "dtstart";
        }

        #endregion
    }
}
