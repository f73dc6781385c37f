using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI;
using HtmlTextWriterTag=System.Web.UI.HtmlTextWriterTag;

namespace Microformats.Controls
{
    /// <summary>
    /// Base class for all hcard type based elements.
    /// </summary>
    public class Entity
    {
        /// <summary>
        /// Every derived element renders as a div unless a subclass or the page markup sets another
        /// tag.
        /// </summary>
        public Entity()
        {
            HtmlTag = HtmlTextWriterTag.Div;
        }
        /// <summary>
        /// represents css class name to use on the child element.
        /// </summary>
        public string ClassName
        {
            // CSS class written on the rendered element; hCard and hCalendar rely on it for the
            // semantic class names.
            get;
            set;
        }
        /// <summary>
        /// Optionally specify a string format to change the content format
        /// </summary>
        public string Format
        {
            // Composite format string; subclasses that render content decide whether to apply it.
            get;
            set;
        }
        /// <summary>
        /// specifies the html tag to use on the element
        /// </summary>
        [Description("Specifies if tag to use on the element")]
        [Category("Html tag Parameter")]
        [Browsable(true)]
        public virtual HtmlTextWriterTag HtmlTag
        {
            get;
            set;
        }
    }
}
