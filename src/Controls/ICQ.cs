/*
 * Renders an ICQ contact as an anchor with class "url" and an ICQ MIME type, pointing at a web
 * message page for the stored number. The visible text is always the fixed word "ICQ", whatever
 * the number.
 */
using System;
using System.Web.UI;

namespace Microformats.Controls
{
    /// <summary>
    /// specifies an icq instant messaging address
    /// </summary>
    public class ICQ : Messaging
    {
        public string ICQNumber
        {
            get;
            set;
        }

        public override void Render(ref HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class,"url");
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "application/x-icq");
            // The number is inserted as is; a null or empty number gives an empty uin parameter
            // rather than an error.
            writer.AddAttribute(HtmlTextWriterAttribute.Href, string.Format(@"http://www.icq.com/people/cmd.php?uin={0}&action=message", ICQNumber));
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.Write("ICQ");
            writer.RenderEndTag();
        }
    }
}
