/*
 * Renders a postal address as adr microformat markup through an HtmlTextWriter. Address holds a
 * few flags and a collection of AddressContainer groups, and each group holds AddressProperty
 * parts. Render walks that tree in order: it opens the address element, then an optional type div,
 * then an optional wrapper for each container, then one element for each part. Each part gets its
 * class from its AddressElement. Region and country parts can instead become an abbr that holds a
 * code looked up through Utility. Each attribute is queued with AddAttribute just before the
 * RenderBeginTag it belongs to, so the order of those calls matters.
 */
using System;
using System.Web.UI;
using System.Linq;
using System.Globalization;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Microformats.Enums;

namespace Microformats.Controls
{
    /// <summary>
    /// An address entity whose visible content comes entirely from AddressContainerCollection. The
    /// outer element's tag comes from the inherited HtmlTag.
    /// </summary>
    public class Address : Entity
    {
        #region Constructor

        public Address()
        {
            // "adr" is the base class value; Render may append " label" to it, but the property
            // itself is never changed.
            ClassName = "adr";
            // Starts empty, so an address with no containers renders only its outer element and
            // any type div.
            AddressContainerCollection = new Collection<AddressContainer>();
        }

        #endregion

        #region Properties
        [Category("Address properties"), Browsable(true), Description("Specifies the address type.")]
        public AddressTypes Type { get; set; }
        [Category("Address properties"), Browsable(true), Description("Specifies the address is a label.")]
        public bool Label { get; set; }
        [Category("Address Parameter"), Browsable(true), Description("Specifies to use the state code")]
        public bool StateCode { get; set; }
        [Category("Address Parameter"), Browsable(true), Description("Specifies to use the country code")]
        public bool CountryCode { get; set; }

        [Description("Address properties"),
        Category("Address properties"),
        Browsable(true), PersistenceMode(PersistenceMode.InnerProperty),
        Editor(typeof(CollectionEditor), typeof(UITypeEditor)),
        ]
        public Collection<AddressContainer> AddressContainerCollection { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Writes one complete, balanced element tree. Every RenderBeginTag here is matched by a
        /// RenderEndTag on the same path, and the outer element is closed last.
        /// </summary>
        public void Render(ref HtmlTextWriter writer)
        {
            writer.WriteLine();
            var classList = ClassName;
            if (Label)
                classList = string.Format("{0} label", classList);

            // HtmlTextWriter attaches queued attributes to the next RenderBeginTag call, so this
            // class lands on the outer element and not on anything written later.
            writer.AddAttribute(HtmlTextWriterAttribute.Class, classList);
            writer.RenderBeginTag(HtmlTag);
            if (Type != AddressTypes.None)
            {
                // Queued only after the outer tag is open, so "type" goes on the div and not on
                // the outer element.
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "type");
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
                // Three types use short tokens: Preferred writes "pref", Domestic writes "dom" and
                // International writes "intl". With Type Home the output is <div
                // class="type">home</div>.
                switch (Type)
                {
                    case AddressTypes.Work:
                        writer.Write("work");
                        break;
                    case AddressTypes.Home:
                        writer.Write("home");
                        break;
                    case AddressTypes.Preferred:
                        writer.Write("pref");
                        break;
                    case AddressTypes.Postal:
                        writer.Write("postal");
                        break;
                    case AddressTypes.Parcel:
                        writer.Write("parcel");
                        break;
                    case AddressTypes.Domestic:
                        writer.Write("dom");
                        break;
                    case AddressTypes.International:
                        writer.Write("intl");
                        break;
                }
                writer.RenderEndTag();
            }

            foreach (var addressContainer in AddressContainerCollection)
            {
                // Unknown means no wrapper, so the container's parts are written straight inside
                // the address element. Any other tag wraps them with no class attribute.
                if (addressContainer.HtmlTag != HtmlTextWriterTag.Unknown)
                {
                    writer.RenderBeginTag(addressContainer.HtmlTag);
                }
                foreach (var info in addressContainer.AddressPropertyCollection)
                {
                    // Local copies let the region and country branches change the tag and text for
                    // this one write without changing the stored AddressProperty.
                    var tag = info.HtmlTag;
                    var textValue = info.Value;
                    // Each case queues exactly one class for the part's element. Region and
                    // CountryName may also queue a title first.
                    switch (info.Type)
                    {
                        case AddressElement.PostOfficeBox:
                            writer.AddAttribute(HtmlTextWriterAttribute.Class, "post-office-box");
                            break;
                        case AddressElement.StreetAddress:
                            writer.AddAttribute(HtmlTextWriterAttribute.Class, "street-address");
                            break;
                        case AddressElement.ExtendedAddress:
                            writer.AddAttribute(HtmlTextWriterAttribute.Class, "extended-address");
                            break;
                        case AddressElement.Region:
                            // With StateCode set, the full name moves to the title and the text
                            // becomes the uppercase key of the match. For example, a value of
                            // "Ohio" with key "oh" shows "OH". Matching ignores case; a value with
                            // no match is shown as given.
                            if (StateCode)
                            {
                                // Forcing Unknown makes the write below use an abbr, which carries
                                // the full name in its title.
                                tag = HtmlTextWriterTag.Unknown;
                                writer.AddAttribute(HtmlTextWriterAttribute.Title, info.Value);
                                var states = Utility.GetStates();
                                var state = states.Where(q => q.Value.ToLower(CultureInfo.InvariantCulture) == info.Value.ToLower(CultureInfo.InvariantCulture)).FirstOrDefault();
                                textValue = state.Key != null ? state.Key.ToUpper(CultureInfo.InvariantCulture) : info.Value;
                            }
                            writer.AddAttribute(HtmlTextWriterAttribute.Class, "region");
                            break;
                        case AddressElement.Locality:
                            writer.AddAttribute(HtmlTextWriterAttribute.Class, "locality");
                            break;
                        case AddressElement.PostalCode:
                            writer.AddAttribute(HtmlTextWriterAttribute.Class, "postal-code");
                            break;
                        case AddressElement.CountryName:
                            // Country works like state: the full name goes in the title and the
                            // uppercase matching key becomes the text, or the value when none matches.
                            if (CountryCode)
                            {
                                tag = HtmlTextWriterTag.Unknown;
                                writer.AddAttribute(HtmlTextWriterAttribute.Title, info.Value);
                                var countries = Utility.GetCountries();
                                var country = countries.Where(q => q.Value.ToLower(CultureInfo.InvariantCulture) == info.Value.ToLower(CultureInfo.InvariantCulture)).FirstOrDefault();
                                textValue = country.Key != null ? country.Key.ToUpper(CultureInfo.InvariantCulture) : info.Value;
                            }
                            writer.AddAttribute(HtmlTextWriterAttribute.Class, "country-name");
                            break;
                    }
                    // Indent only changes how the markup is laid out; it is restored right after
                    // the part is written.
                    writer.Indent++;
                    // Unknown becomes "abbr"; any other tag uses its enum name in lower case, so
                    // Span gives "span". A part whose own tag is Unknown also renders as abbr.
                    writer.RenderBeginTag(tag == HtmlTextWriterTag.Unknown ? "abbr" : tag.ToString().ToLower());
                    writer.Write(textValue);
                    writer.RenderEndTag();
                    writer.Indent--;
                }
                // Only closes the wrapper when one was opened above, which keeps the begin and end
                // calls balanced.
                if (addressContainer.HtmlTag != HtmlTextWriterTag.Unknown)
                    writer.RenderEndTag();
            }
            // Closes the outer element opened before the type div.
            writer.RenderEndTag();
            writer.WriteLine();
        }

        #endregion
    }
}
