/*
 * Checks the HTML that hCard properties write inside a vcard div: names, telephone and email
 * entries, companies, addresses, geo coordinates and messaging links. RenderCard wraps one
 * property in a fresh hCard and renders it through Html.Of, so expected strings carry no line
 * breaks or indents. NameOf and Part only shorten building names and address parts. Most checks
 * use Contains, so the surrounding card markup need not be repeated.
 */
using System.Web.UI;
using Microformats.Controls;
using Microformats.Enums;
using Xunit;

namespace Microformats.Tests
{
    public class hCardTests
    {
        private static string RenderCard(CardProperty property)
        {
            var card = new hCard();
            card.Properties.Add(property);
            return Html.Of(card);
        }

        private static Name NameOf(params NameProperty[] parts)
        {
            var name = new Name();
            foreach (var part in parts)
                name.NamePropertyCollection.Add(part);
            return name;
        }

        private static AddressProperty Part(AddressElement type, string value)
        {
            return new AddressProperty { Type = type, Value = value };
        }

        [Fact]
        public void NamesRenderEachPartWithItsClass()
        {
            var preferred = NameOf(
                new NameProperty { Type = NameTypes.HonorificPrefix, Value = "Dr." },
                new NameProperty { Type = NameTypes.GivenName, Value = "Ada" },
                new NameProperty { Type = NameTypes.AdditionalName, Value = "King" },
                new NameProperty { Type = NameTypes.FamilyName, Value = "Lovelace", SortString = true });
            // Marking the name preferred and giving it a Url turns it into a link classed url fn
            // n, wrapped in a span, rather than a plain span classed n.
            preferred.PreferredName = true;
            preferred.Url = "http://example.com/ada";
            var names = new NameCollection();
            names.Names.Add(preferred);
            names.Names.Add(NameOf(
                new NameProperty { Type = NameTypes.GivenName, Value = "Charles" },
                new NameProperty { Type = NameTypes.HonorificSuffix, Value = "FRS" }));

            var html = RenderCard(names);

            Assert.StartsWith("<div class=\"vcard\">", html);
            // SortString adds sort-string to the family-name class, and the parts keep the order
            // they were added.
            Assert.Contains("<span><a class=\"url fn n\" href=\"http://example.com/ada\">"
                + "<span class=\"honorific-prefix\">Dr.</span><span class=\"given-name\">Ada</span>"
                + "<span class=\"additional-name\">King</span>"
                + "<span class=\"family-name sort-string\">Lovelace</span></a></span>", html);
            // The second name, neither preferred nor linked, is expected as a span classed n
            // holding its parts.
            Assert.Contains("<span class=\"n\"><span class=\"given-name\">Charles</span>"
                + "<span class=\"honorific-suffix\">FRS</span></span>", html);
        }

        [Fact]
        public void TeleCommunicationsRenderTypeAndValue()
        {
            var telecoms = new TeleCommunicationCollection();
            // Preferred adds pref to the tel class; the cell type is written lowercase, then a
            // colon and the value.
            telecoms.TeleCommunications.Add(new Telephone { Preferred = true, Type = TelephoneType.Cell, Value = "555 0100" });
            // A telephone with no Type is expected with the type voice, while an email with no
            // Type below writes no type span at all.
            telecoms.TeleCommunications.Add(new Telephone { Value = "555 0101" });
            telecoms.TeleCommunications.Add(new Email { Type = EmailType.Internet, Value = "ada@example.com" });
            telecoms.TeleCommunications.Add(new Email { Value = "king@example.com" });
            telecoms.TeleCommunications.Add(new Mailer { Value = "Pine" });

            var html = RenderCard(telecoms);

            Assert.Contains("<div class=\"tel pref\"><span class=\"type\">cell</span>: <span class=\"value\">555 0100</span></div>", html);
            Assert.Contains("<div class=\"tel\"><span class=\"type\">voice</span>: <span class=\"value\">555 0101</span></div>", html);
            // Email values are written as mailto links; a mailer is a plain div holding its text.
            Assert.Contains("<div class=\"email\"><span class=\"type\">internet</span>: "
                + "<a class=\"value\" href=\"mailto:ada@example.com\">ada@example.com</a></div>", html);
            Assert.Contains("<div class=\"email\"><a class=\"value\" href=\"mailto:king@example.com\">king@example.com</a></div>", html);
            Assert.Contains("<div class=\"mailer\">Pine</div>", html);
        }

        /// <summary>
        /// List decides whether the companies are wrapped in ul and li; the first is preferred with
        /// a Url, a unit and one address, the second has a name only.
        /// </summary>
        private static CompanyCollection Companies(bool list)
        {
            var address = new Address();
            address.AddressContainerCollection.Add(new AddressContainer());
            address.AddressContainerCollection[0].AddressPropertyCollection.Add(Part(AddressElement.Locality, "London"));
            var engines = new Company { PreferredName = true, Name = "Engines", Unit = "Research", Url = "http://example.com/e" };
            engines.AddressCollection.Addresses.Add(address);
            var companies = new CompanyCollection { List = list };
            companies.Companies.Add(engines);
            companies.Companies.Add(new Company { Name = "Babbage" });
            return companies;
        }

        [Fact]
        public void CompaniesRenderAsOrgsAndAsAListWhenAsked()
        {
            var html = RenderCard(Companies(true));

            // The preferred company becomes a url fn org link with name and unit joined by a
            // comma, followed in the same span by its adr; the bare company is a span classed org.
            Assert.Contains("<ul><li><span><a class=\"url fn org\" href=\"http://example.com/e\">"
                + "<span class=\"organization-name\">Engines</span>, <span class=\"organization-unit\">Research</span></a>"
                + "<div class=\"adr\"><div class=\"locality\">London</div></div></span></li>"
                + "<li><span class=\"org\">Babbage</span></li></ul>", html);

            var plain = RenderCard(Companies(false));

            Assert.DoesNotContain("<ul>", plain);
            Assert.DoesNotContain("<li>", plain);
            // Without the list the company spans sit directly after each other inside the vcard
            // div.
            Assert.Contains("</div></span><span class=\"org\">Babbage</span></div>", plain);
        }

        [Fact]
        public void AddressesRenderTypeContainersPartsAndCodes()
        {
            // Label adds label to the adr class, Type writes a type div, and StateCode and
            // CountryCode turn region and country parts into abbr elements holding a code, with
            // the text as written kept in the title.
            var home = new Address { Type = AddressTypes.Home, Label = true, StateCode = true, CountryCode = true };
            // The container's HtmlTag sets the element wrapping its parts, here p; a part's own
            // HtmlTag, as on the street address, replaces its default div.
            var container = new AddressContainer { HtmlTag = HtmlTextWriterTag.P };
            container.AddressPropertyCollection.Add(Part(AddressElement.PostOfficeBox, "PO Box 12"));
            container.AddressPropertyCollection.Add(new AddressProperty { Type = AddressElement.StreetAddress, Value = "1 Main St", HtmlTag = HtmlTextWriterTag.Span });
            container.AddressPropertyCollection.Add(Part(AddressElement.Locality, "Austin"));
            // The lowercase state name texas is expected to come out as TX, and Canada as CA.
            container.AddressPropertyCollection.Add(Part(AddressElement.Region, "texas"));
            container.AddressPropertyCollection.Add(Part(AddressElement.PostalCode, "78701"));
            container.AddressPropertyCollection.Add(Part(AddressElement.CountryName, "Canada"));
            home.AddressContainerCollection.Add(container);
            // An address without type, label or codes writes just its parts as divs inside a plain
            // adr div.
            var untyped = new Address();
            untyped.AddressContainerCollection.Add(new AddressContainer());
            untyped.AddressContainerCollection[0].AddressPropertyCollection.Add(Part(AddressElement.Region, "Ohio"));
            // With codes on but names found in neither table, Ontario and Kanada still become abbr
            // elements, with the text repeated as their content.
            var foreign = new Address { StateCode = true, CountryCode = true };
            foreign.AddressContainerCollection.Add(new AddressContainer());
            foreign.AddressContainerCollection[0].AddressPropertyCollection.Add(Part(AddressElement.Region, "Ontario"));
            foreign.AddressContainerCollection[0].AddressPropertyCollection.Add(Part(AddressElement.CountryName, "Kanada"));
            var addresses = new CardAddresses();
            addresses.Addresses.Add(home);
            addresses.Addresses.Add(untyped);
            addresses.Addresses.Add(foreign);

            var html = RenderCard(addresses);

            Assert.Contains("<div class=\"adr label\"><div class=\"type\">home</div><p>"
                + "<div class=\"post-office-box\">PO Box 12</div><span class=\"street-address\">1 Main St</span>"
                + "<div class=\"locality\">Austin</div><abbr title=\"texas\" class=\"region\">TX</abbr>"
                + "<div class=\"postal-code\">78701</div><abbr title=\"Canada\" class=\"country-name\">CA</abbr></p></div>", html);
            Assert.Contains("<div class=\"adr\"><div class=\"region\">Ohio</div></div>", html);
            Assert.Contains("<div class=\"adr\"><abbr title=\"Ontario\" class=\"region\">Ontario</abbr>"
                + "<abbr title=\"Kanada\" class=\"country-name\">Kanada</abbr></div>", html);
        }

        [Fact]
        public void GeoRendersAnAbbrOnlyForACoordinateWithValue()
        {
            var geo = new CardGeo();
            // A coordinate with a Value becomes an abbr whose title is that Value and whose
            // content is the Text; without a Value it uses its HtmlTag, here span, after the
            // Geolocation: label.
            geo.Coordinates.Add(new Latitude { Text = "37.386", Value = "37.38601" });
            geo.Coordinates.Add(new Longitude { Text = "-122.082", HtmlTag = HtmlTextWriterTag.Span });

            Assert.Contains("<div class=\"geo\">Geolocation: <abbr class=\"latitude\" title=\"37.38601\">37.386</abbr>"
                + "<span class=\"longitude\">-122.082</span></div>", RenderCard(geo));
        }

        [Fact]
        public void MessagingRendersALinkPerService()
        {
            // Each messaging entry is expected as an anchor classed url whose text names the
            // service and whose href uses that service's URI form, built from the action, number
            // or name given.
            var messaging = new MessagingCollection();
            messaging.Messaging.Add(new Skype { Action = SkypeAction.Call, NameOrNumber = "ada" });
            messaging.Messaging.Add(new ICQ { ICQNumber = "12345" });
            messaging.Messaging.Add(new IMPP { Type = IMPPType.AIM, InstantMessageName = "ada" });
            messaging.Messaging.Add(new IMPP { Type = IMPPType.Yahoo, InstantMessageName = "ada" });
            messaging.Messaging.Add(new IMPP { Type = IMPPType.MSN, InstantMessageName = "ada" });
            messaging.Messaging.Add(new XMPP { Type = XMPPType.Jabber, InstantMessageName = "ada@example.com" });

            var html = RenderCard(messaging);

            Assert.Contains("<a class=\"url\" href=\"skype:ada?call\">Skype</a>", html);
            // Only this link carries a type attribute, and the ampersand in its query is written
            // escaped as &amp;.
            Assert.Contains("<a class=\"url\" type=\"application/x-icq\" href=\"http://www.icq.com/people/cmd.php?uin=12345&amp;action=message\">ICQ</a>", html);
            Assert.Contains("<a class=\"url\" href=\"aim:goim?screenname=ada\">AIM</a>", html);
            Assert.Contains("<a class=\"url\" href=\"ymsgr:sendIM?ada\">Yahoo</a>", html);
            Assert.Contains("<a class=\"url\" href=\"msnim:chat?contact=ada\">MSN</a>", html);
            Assert.Contains("<a class=\"url\" href=\"xmpp:ada@example.com\">Jabber</a>", html);
        }
    }
}
