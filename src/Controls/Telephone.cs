/*
 * Telecommunication variant with class "tel" and a TelephoneType.
 */
using System;
using System.Web;
using System.Web.UI;
using System.ComponentModel;
using Microformats.Enums;

namespace Microformats.Controls
{
    public class Telephone : TeleCommunication
    {
        #region Constructor

        public Telephone()
        {
            ClassName = "tel";
        }

        #endregion

        #region Properties
        [Category("Telephone Parameter"), Browsable(true), Description("Specifies the telephone type.")]
        public TelephoneType Type { get; set; }
        #endregion
    }
}
