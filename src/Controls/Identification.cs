using System;
using System.ComponentModel;

namespace Microformats.Controls
{
    /// <summary>
    /// base for identification name elements
    /// </summary>
    public class Identification : Entity
    {
        public Identification()
        {
            // Names default to an inline span.
            HtmlTag = System.Web.UI.HtmlTextWriterTag.Span;
        }
        /// <summary>
        ///  Specifies if name is the preferred name
        /// </summary>
        [Description("Specifies if name is the preferred name.")]
        [Browsable(true)]
        [Category("Contact Parameter")]
        public bool PreferredName
        {
            // When true, hCard prefixes "fn" to the class.
            get;
            set;
        }

        /// <summary>
        /// Represents a url associated with this identification (for links)
        /// </summary>
        [Description("Url.")]
        [Browsable(true)]
        [Category("Contact Parameter")]
        public string Url
        {
            // When not empty, the content is wrapped in an anchor with a "url" class prefix.
            get;
            set;
        }
    }
}
