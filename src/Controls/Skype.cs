/*
 * Renders a Skype link as an element with class "url" and the visible text "Skype". The href is
 * "skype:" followed by NameOrNumber and a query word chosen by Action.
 */
using Microformats.Enums;
using System;
using System.Web;
using System.Web.UI;

namespace Microformats.Controls
{
    public class Skype : Messaging
    {
        /// <summary>
        /// Defaults to Chat, the first SkypeAction value.
        /// </summary>
        public SkypeAction Action { get; set; }
        public string NameOrNumber { get; set; }

        public override void Render(ref HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "url");
            // For example, NameOrNumber "example" with Action Call gives "skype:example?call".
            // Profile maps to "userinfo" and SendFile maps to "sendfile".
            switch (Action)
            {
                case SkypeAction.Chat:
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, string.Format("skype:{0}?chat", NameOrNumber));
                    break;

                case SkypeAction.Call:
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, string.Format("skype:{0}?call", NameOrNumber));
                    break;

                case SkypeAction.Add:
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, string.Format("skype:{0}?add", NameOrNumber));
                    break;

                case SkypeAction.Profile:
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, string.Format("skype:{0}?userinfo", NameOrNumber));
                    break;

                case SkypeAction.SendFile:
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, string.Format("skype:{0}?sendfile", NameOrNumber));
                    break;
            }
            // The element and its text are written after the switch, whichever action queued the
            // href.
            writer.RenderBeginTag(HtmlTag);
            writer.Write("Skype");
            writer.RenderEndTag();
        }
    }
}
