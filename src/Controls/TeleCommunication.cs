using System;
using System.ComponentModel;
using HtmlTextWriterTag=System.Web.UI.HtmlTextWriterTag;

namespace Microformats.Controls
{
    /// <summary>
    /// base class for all telecommunication types
    /// </summary>
    public abstract class TeleCommunication : Entity
    {
        /// <summary>
        /// Telecommunication entries default to a div, wrapping the type and value spans.
        /// </summary>
        public TeleCommunication()
        {
            HtmlTag = HtmlTextWriterTag.Div;
        }
        /// <summary>
        /// Specifies if telecommunication is the preferred one
        /// </summary>
        [DefaultValue(false)]
        [Description("Specifies if telecommunication is the preferred  one.")]
        [Browsable(true)]
        [Category("TeleCommunication Parameter")]
        public bool Preferred
        {
            // When true, hCard appends " pref" to the class, so "tel" becomes "tel pref".
            get;
            set;
        }
        /// <summary>
        /// Specifies the telecommunication value
        /// </summary>
        [Browsable(true)]
        [Category("Telecommunication Parameter")]
        [Description("Specifies the telecommunication value.")]
        public String Value
        {
            // Written as element text; for Email it also builds the mailto href.
            get;
            set;
        }
    }
}
