/*
 * A holder for the Address list that a Location renders; the list starts empty.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Web.UI;
using System.Web;

namespace Microformats.Controls
{
    public class LocationAddresses: CalendarProperty
    {
        public LocationAddresses()
        {
            Addresses = new Collection<Address>();
        }

        [Category("Companies Parameter"), PersistenceMode(PersistenceMode.InnerProperty), Browsable(true), Description("Specifies the companies.")]
        public Collection<Address> Addresses { get; set; }
    }
}
