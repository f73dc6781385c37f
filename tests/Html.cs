using System.IO;
using System.Text.RegularExpressions;
using System.Web.UI;

namespace Microformats.Tests
{
    /// <summary>
    /// Renders a control the way a page does, into a string without line breaks and indents.
    /// </summary>
    internal static class Html
    {
        public static string Of(Control control)
        {
            var text = new StringWriter();
            control.RenderControl(new HtmlTextWriter(text));
            return Regex.Replace(text.ToString(), @"\r?\n\s*", "");
        }
    }
}
