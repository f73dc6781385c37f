/*
 * Holds the data for an organization entry on a card: a name, an optional unit and its own set of
 * addresses. The preferred-name flag, URL and span tag come from Identification. The hCard
 * control's company rendering reads these members to build the org markup, then passes
 * AddressCollection to the same address helper that card-level addresses use.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Web.UI;

namespace Microformats.Controls
{
    /// <summary>
    /// Specifies an organization or company name
    /// </summary>
    public class Company : Identification
    {
        public Company()
        {
            // The address holder is created up front because rendering loops over its Addresses
            // straight away; setting this property to null would make that loop throw.
            AddressCollection = new CardAddresses();
            // "org" is the base class that rendering prefixes with "fn" and "url" when those
            // apply.
            ClassName = "org";
        }

        /// <summary>
        /// Name of company properties.
        /// </summary>
        [Browsable(true)]
        [Description("Specifies the name.")]
        [Category("Company Parameter")]
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        ///  Specifies the unit.
        /// </summary>
        [Browsable(true)]
        [Category("Company Parameter")]
        [Description("Specifies the unit.")]
        public string Unit
        {
            get;
            set;
        }
        /// <summary>
        /// represents company address collection.
        /// </summary>
        [Description("Company Addresses")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [Browsable(true)]
        [Editor(typeof(CollectionEditor), typeof(UITypeEditor))]
        [Category("Company Addresses")]
        public CardAddresses AddressCollection
        {
            get;
            set;
        }
    }
}
