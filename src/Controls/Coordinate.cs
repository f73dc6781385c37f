namespace Microformats.Controls
{
    /// <summary>
    /// base for all coordinate element types
    /// </summary>
    public abstract class Coordinate : Entity
    {
        /// <summary>
        /// The value of the coordinate
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// The formatted representation of the value of the coordinate
        /// </summary>
        public string Value
        {
            // When not empty, the element is rendered as an abbr with this value as its title.
            get;
            set;
        }

        /// <summary>
        /// renders the coordinate content using the specified html tag, class name.
        /// </summary>
        /// <param name="writer">the writer writing the Coordinate</param>
        public void Render(ref System.Web.UI.HtmlTextWriter writer)
        {
            // Attributes must be added before RenderBeginTag so they land on the tag that opens
            // next.
            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, ClassName);
            if (!string.IsNullOrEmpty(Value))
            {
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Title, Value);
                writer.RenderBeginTag("abbr");
            }
            else
            {
                // With no Value, the configured HtmlTag is used and no title is written.
                writer.RenderBeginTag(HtmlTag);
            }
            writer.Write(Text);
            writer.RenderEndTag();
        }
    }
}
