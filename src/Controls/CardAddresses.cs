using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web.UI;

namespace Microformats.Controls
{
    /// <summary>
    /// represents a list of the addresses for a company.
    /// </summary>
    public class CardAddresses:CardProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public CardAddresses()
        {
            // Empty list by default, so loops over it need no null check.
            Addresses = new Collection<Address> ();
        }

        /// <summary>
        /// Specifies the address of company
        /// </summary>
        [Description("Specifies the addresses.")]
        [Category("Companies Parameter")]
        [Browsable(true)]
        [PersistenceMode (PersistenceMode.InnerProperty)]
        public Collection<Address> Addresses
        {
            // Used both as a top-level card property and as a company's address list.
            get;
            set;
        }
    }
}
