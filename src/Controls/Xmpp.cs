/*
 * Renders an XMPP address as an anchor with class "url". For the Jabber type, the href uses the
 * xmpp: scheme with the stored name, and the text reads "Jabber".
 */
using System.Web.UI;

namespace Microformats.Controls
{
    /// <summary>
    /// Specifies an xmpp instant messaging address
    /// </summary>
    public class XMPP : Messaging
    {
        public Enums.XMPPType Type {
            get;
            set;
        }

        /// <summary>
        /// Specifies the xmpp instant message name
        /// </summary>
        public string InstantMessageName {
            get;
            set;
        }

        /// <summary>
        /// The begin tag is written only inside the Jabber case, using the anchor tag fixed by
        /// Messaging; the end tag after the switch closes it.
        /// </summary>
        public override void Render(ref HtmlTextWriter writer) {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "url");
            switch (Type) {
                case Enums.XMPPType.Jabber:
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, string.Format("xmpp:{0}", InstantMessageName));
                    writer.RenderBeginTag(HtmlTag);
                    writer.Write("Jabber");
                    break;
            }
            writer.RenderEndTag();
        }
    }
}
