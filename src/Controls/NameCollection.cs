using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Web.UI;

namespace Microformats.Controls
{
    /// <summary>
    /// Class that contains a collection of Name objects.
    /// </summary>
    public class NameCollection : CardProperty
    {
        /// <summary>
        /// constructor.
        /// </summary>
        public NameCollection()
        {
            // Empty by default, so hCard can loop over it without a null check.
            Names = new Collection<Name>();
        }

        /// <summary>
        /// the collection of name properties for the entity
        /// </summary>
        [PersistenceMode (PersistenceMode.InnerProperty)]
        [Browsable(true)]
        [Category("Names Parameter")]
        [Description("Specifies the names.")]
        public Collection<Name> Names
        {
            // Each Name renders as its own element, with parts in list order.
            get;
            set;
        }
    }
}
