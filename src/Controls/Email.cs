/*
 * A telecommunication entry with class "email" and an EmailType.
 */
using System;
using System.Web;
using System.Web.UI;
using System.ComponentModel;
using Microformats.Enums;

namespace Microformats.Controls
{
    public class Email : TeleCommunication
    {
        #region Constructor

        public Email()
        {
            ClassName = "email";
        }

        #endregion

        #region Properties

        [Category("Telephone Parameter"), Browsable(true), Description("Specifies the telephone type.")]
        public EmailType Type { get; set; }
        #endregion
    }
}
