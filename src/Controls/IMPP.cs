/*
 * Renders an instant-messaging link as an element with class "url". The href uses a URI scheme
 * chosen by Type, with InstantMessageName inserted as is, and the visible text is the service
 * name.
 */
using Microformats.Enums;
using System;
using System.Web;
using System.Web.UI;

namespace Microformats.Controls
{
    public class IMPP : Messaging
    {
        #region Properties

        /// <summary>
        /// Defaults to AIM, the first IMPPType value.
        /// </summary>
        public IMPPType Type { get; set; }
        public string InstantMessageName { get; set; }

        #endregion Properties

        #region Methods

        public override void Render(ref HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "url");
            // Each case queues the href, opens the tag and writes the label. Every IMPPType member
            // has a case.
            switch (Type)
            {
                case IMPPType.AIM:
                    // For example, the name "example" gives href "aim:goim?screenname=example".
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, string.Format("aim:goim?screenname={0}", InstantMessageName));
                    writer.RenderBeginTag(HtmlTag);
                    writer.Write("AIM");
                    break;

                case IMPPType.Yahoo:
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, string.Format("ymsgr:sendIM?{0}", InstantMessageName));
                    writer.RenderBeginTag(HtmlTag);
                    writer.Write("Yahoo");
                    break;

                case IMPPType.MSN:
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, string.Format("msnim:chat?contact={0}", InstantMessageName));
                    writer.RenderBeginTag(HtmlTag);
                    writer.Write("MSN");
                    break;
            }
            // Closes the tag opened inside whichever case ran.
            writer.RenderEndTag();
        }

        #endregion Methods
    }
}
