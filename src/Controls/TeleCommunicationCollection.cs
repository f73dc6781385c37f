/*
 * Holds a card's phone, email and mailer entries. The hCard control walks TeleCommunications in
 * order and gives each entry its own element, choosing the inner markup by the entry's type.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;

namespace Microformats.Controls
{
    /// <summary>
    /// contains a collection of TeleCommunications for the card collection
    /// </summary>
    public class TeleCommunicationCollection : CardProperty
    {
        public TeleCommunicationCollection()
        {
            // Starts as an empty collection so rendering can loop over it without a null check.
            TeleCommunications = new Collection<TeleCommunication>();
        }
        [Browsable(true)]
        [Category("Companies Parameter")]
        [Description("Specifies the name.")]
        public bool List
        {
            get;
            set;
        }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [Description("Specifies the companies.")]
        [Category("Companies Parameter")]
        [Browsable(true)]
        public Collection<TeleCommunication> TeleCommunications
        {
            get;
            set;
        }
    }
}
