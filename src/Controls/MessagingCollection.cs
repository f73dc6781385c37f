/*
 * Groups a card's messaging entries and renders them inside one wrapper element, with each entry
 * writing its own markup through its Render override.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web.UI;

namespace Microformats.Controls
{
    /// <summary>
    /// Sits in the card's property list; the hCard control picks it out by type and calls Render,
    /// passing the shared writer.
    /// </summary>
    public class MessagingCollection : CardProperty
    {
        public MessagingCollection()
        {
            Messaging = new Collection<Messaging>();
        }
        /// <summary>
        /// Represents the collection of Messaging class for hcard parameter keys
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [Editor(typeof(CollectionEditor), typeof(UITypeEditor))]
        [Browsable(true)]
        [Category("Behavior")]
        [Description("Messaging properties")]
        public Collection<Messaging> Messaging
        {
            get;
            set;
        }

        public void Render(ref HtmlTextWriter writer)
        {
            // No class attribute is added, so the wrapper uses the inherited tag (a div unless
            // changed) with no class.
            writer.RenderBeginTag(HtmlTag);
            foreach (Messaging m in Messaging)
            {
                m.Render(ref writer);
            }
            writer.RenderEndTag();
        }
    }
}
