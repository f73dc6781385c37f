/*
 * Telecommunication variant whose class is "mailer".
 */
using System.Web;
using System.Web.UI;
using Microformats.Enums;

namespace Microformats.Controls
{
    public class Mailer : TeleCommunication
    {
        #region Constructor

        public Mailer()
        {
            ClassName = "mailer";
        }
        #endregion
    }
}
