/*
 * Base for instant-messaging entries: it pins the tag to an anchor and gives each subtype a Render
 * hook that writes nothing unless overridden.
 */
using System.Web.UI;

namespace Microformats.Controls
{
    /// <summary>
    /// base class for different messaging systems.
    /// </summary>
    public abstract class Messaging : Entity
    {
        protected Messaging()
        {
            
        }

        /// <summary>
        /// Only the getter is overridden, so assigning HtmlTag still stores a value, but reading it
        /// always returns A.
        /// </summary>
        public override HtmlTextWriterTag HtmlTag
        {
            get
            {
                return HtmlTextWriterTag.A;
            }
        }
        public virtual void Render(ref HtmlTextWriter writer)
        {
            
        }
    }
}
