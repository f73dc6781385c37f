/*
 * An ASP.NET web control that renders an hCard: a div with class "vcard" containing markup for
 * each card property, in collection order. RenderContents dispatches on each property's runtime
 * type. Names, telecommunications, companies and card addresses go to private helpers, while geo
 * and messaging properties render themselves. Every helper writes to the one HtmlTextWriter and
 * relies on its tag stack, so each RenderBeginTag a helper issues must be closed by a matching
 * RenderEndTag in that same helper. Companies reuse the address helper for their own addresses.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Collections.ObjectModel;
using System.Drawing.Design;

namespace Microformats.Controls
{
    /// <summary>
    /// Children are parsed as properties, so the inner Properties element in page markup fills the
    /// collection instead of creating child controls.
    /// </summary>
    [ParseChildren(ChildrenAsProperties=true)]
    [PersistChildren(false)]
    [ToolboxData("<{0}:hCard runat=server></{0}:hCard>")]
    [DefaultProperty("Text")]
    public class hCard:System.Web.UI.WebControls.WebControl
    {
        /// <summary>
        /// Constructor initialization of collection of card properties for the card.
        /// </summary>
        public hCard()
        {
            // Assigning through the setter stores the empty collection in view state, so later
            // reads return that same instance.
            Properties = new Collection<CardProperty>();
        }

        /// <summary>
        /// collection of card properties representing all the card objects in this implementation
        /// </summary>
        [Browsable(true)]
        [Category("Behavior")]
        [Editor(typeof(CollectionEditor), typeof(UITypeEditor))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [Description("Properties")]
        public Collection<CardProperty> Properties
        {
            get
            {
                // With no view state entry a new, unstored empty collection is returned; only the
                // setter puts a collection into view state.
                object properties = ViewState["Properties"];
                return properties != null ? (Collection<CardProperty>) properties : new Collection<CardProperty>();
            }
            set
            {
                ViewState["Properties"] = value;
            }
        }

        /// <summary>
        /// Generates the contents of the card
        /// </summary>
        /// <param name="writer">the html writer rendering the html</param>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            // The type tests run in a fixed order and the first match wins; a property of a type
            // not listed writes nothing.
            foreach (CardProperty property in Properties)
            {
                if (property is NameCollection)
                {
                    RenderName(ref writer, (NameCollection)property);
                }
                else if (property is TeleCommunicationCollection)
                {
                    RenderTeleCommunication(ref writer, (TeleCommunicationCollection) property);
                }
                else if (property is CompanyCollection)
                {
                    RenderCompany(ref writer, (CompanyCollection) property);
                }
                else if (property is CardGeo)
                {
                    CardGeo geo = property as CardGeo;
                    geo.Render(ref writer);
                }
                else if (property is MessagingCollection)
                {
                    MessagingCollection messaging = property as MessagingCollection;
                    messaging.Render(ref writer);
                }
                else if (property is CardAddresses)
                {
                    // Card-level addresses use the same helper that each company uses for its own
                    // addresses.
                    RenderAddress(ref writer, (CardAddresses)property);
                }
            }
            // Base contents come after the properties, so any child controls appear last inside
            // the div.
            base.RenderContents(writer);
        }

        /// <summary>
        /// renders the given name collection as hcard markup serialized as name tags, givenname tags, additionalname tags and familyname 
        /// http://microformats.org/wiki/hcard#N
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="collection"></param>
        private void RenderName(ref HtmlTextWriter writer, NameCollection collection)
        {
            // Class names are prefixed on a copy, so the Name object keeps its own class. For
            // example, "n" is written as "url fn n" for a preferred name with a URL.
            foreach (Name n in collection.Names)
            {
                var className = n.ClassName;
                if (n.PreferredName)
                    className = string.Format("fn {0}", className); //tack on the "fn" classname here  IA2:6.6. Common Accessibility Pitfalls
                if (!(String.IsNullOrEmpty(n.Url)))
                {
                    // When a URL is present, the outer element is written without a class, and the
                    // combined classes go on the inner anchor, so the anchor carries the n, fn and
                    // url roles.
                    writer.RenderBeginTag(n.HtmlTag);
                    className = string.Format("url {0}", className);
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, className);
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, n.Url);
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                }
                else
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, className);
                    writer.RenderBeginTag(n.HtmlTag);
                }
                writer.WriteLine();

                // Indenting only shifts the written lines for readability; it does not change the
                // markup.
                writer.Indent++;
                // The copy is reused for each part's class; the name's own class is left as it is.
                foreach (NameProperty prop in n.NamePropertyCollection)
                {
                    // The part's class starts empty, so a Type matching no case yields an empty
                    // class, or " sort-string" when SortString is set.
                    className = string.Empty;
                    switch (prop.Type)
                    {
                        case Enums.NameTypes.HonorificPrefix:
                            className = "honorific-prefix";
                            break;
                        case Enums.NameTypes.GivenName:
                            className = "given-name";
                            break;
                        case Enums.NameTypes.AdditionalName:
                            className = "additional-name";
                            break;
                        case Enums.NameTypes.FamilyName:
                            className = "family-name";
                            break;
                        case Enums.NameTypes.HonorificSuffix:
                            className = "honorific-suffix";
                            break;
                    }

                    if (prop.SortString)
                    {
                        // For example, a FamilyName part with SortString set gets class
                        // "family-name sort-string".
                        className = string.Format("{0} sort-string", className);
                    }
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, className);
                    writer.RenderBeginTag(HtmlTextWriterTag.Span);
                    writer.Write(prop.Value);
                    writer.RenderEndTag();
                    writer.WriteLine();
                }
                
                // The anchor opened for a URL is closed before the outer element so the writer's
                // tag stack unwinds in order.
                if (!(String.IsNullOrEmpty(n.Url)))
                {
                    writer.RenderEndTag();
                }
                // Indentation is restored before the closing tag so it lines up with its opening
                // tag.
                writer.Indent--;
                writer.RenderEndTag();
                writer.WriteLine();
            }
        }
        /// <summary>
        /// renders a company entity given a HtmlTextwriter and a company collection object.
        /// </summary>
        /// <param name="writer">the active HtmlTextwriter</param>
        /// <param name="collection">the collection of Company cards</param>
        private void RenderCompany(ref HtmlTextWriter writer, CompanyCollection collection)
        {
            // Company class names are built the same way as names: fn and url prefixes go on a
            // copy. With List set, the companies are wrapped in a ul and each in an li.
            if (collection.List)
                writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            // Each company is written as its own org block, optionally inside an li, followed by
            // its addresses.
            foreach (Company c in collection.Companies)
            {
                var className = c.ClassName;
                if (collection.List)
                    writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.WriteLine();
                if (!(String.IsNullOrEmpty(c.Url)))
                {
                    // In the URL branch the outer element gets no class; org, fn and url go on the
                    // anchor inside it.
                    writer.RenderBeginTag(c.HtmlTag);
                    if (c.PreferredName)
                        className = string.Format("fn {0}", className);
                    className = string.Format("url {0}", className);
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, className);
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, c.Url);
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                }
                else
                {
                    if (c.PreferredName)
                        className = string.Format("fn {0}", className);
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, className);
                    writer.RenderBeginTag(c.HtmlTag);    
                }
                
                // Without a unit, the name is written directly in the org element. With a unit,
                // the name and unit each get a child element of the company's tag, classed
                // organization-name and organization-unit and separated by ", ".
                if (string.IsNullOrEmpty(c.Unit))
                {
                    writer.Write(c.Name);
                }
                else
                {
                    writer.WriteLine();
                    writer.Indent++;
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "organization-name");
                    // The child elements reuse the company's tag, which is a span unless changed.
                    writer.RenderBeginTag(c.HtmlTag);
                    writer.Write(c.Name);
                    writer.RenderEndTag();
                    writer.Write(", ");
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "organization-unit");
                    writer.RenderBeginTag(c.HtmlTag);
                    writer.Write(c.Unit);
                    writer.RenderEndTag();
                    writer.Indent--;
                    writer.WriteLine();
                }
                if (!(String.IsNullOrEmpty(c.Url)))
                {
                    writer.RenderEndTag();
                }
                // Addresses come after the anchor is closed but before the outer company element
                // closes, so they sit inside the org block.
                RenderAddress(ref writer, c.AddressCollection);
                writer.RenderEndTag();
                // Each li closes after its company element; the ul opened before the loop closes
                // only after every company is written.
                if (collection.List)
                    writer.RenderEndTag();
                writer.WriteLine();
            }
            if (collection.List)
                writer.RenderEndTag();
        }

        /// <summary>
        /// renders the addresses for a card or company
        /// </summary>
        /// <param name="writer">the HtmlTextWriter formatting the hcard html</param>
        /// <param name="collection">the collection containing the company addresses</param>
        private void RenderAddress(ref HtmlTextWriter writer, CardAddresses collection)
        {
            // Each Address writes its own markup through its Render method; an empty collection
            // writes nothing.
            foreach (Address a in collection.Addresses)
            {
                a.Render(ref writer); //render the address sub type inside the main address tags
            }
        }

        /// <summary>
        /// renders the telecommunication properties for a hcard (<http://microformats.org/wiki/hcard#n>) and vcard (http://www.ietf.org/rfc/rfc2426.txt)
        /// </summary>
        /// <param name="writer">the htmlwriter object rendering the html</param>
        /// <param name="collection">the collection of telecommunications</param>
        private void RenderTeleCommunication(ref HtmlTextWriter writer, TeleCommunicationCollection collection)
        {
            // Each entry gets an element of its own tag and class, with " pref" appended when
            // Preferred, so class "x" becomes "x pref"; the inner markup depends on the entry's
            // subtype.
            foreach (TeleCommunication t in collection.TeleCommunications)
            {
                writer.WriteLine();
                string className = t.ClassName;
                if (t.Preferred)
                {
                    className = string.Format("{0} pref", className);
                }
                writer.AddAttribute(HtmlTextWriterAttribute.Class, className);
                writer.RenderBeginTag(t.HtmlTag);
                // Telephone entries always get a type span followed by ": " and a value span.
                if (t is Telephone)
                {
                    Telephone phone = t as Telephone;
                    if (phone != null)
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "type");
                        writer.RenderBeginTag(HtmlTextWriterTag.Span);
                        switch (phone.Type)
                        {
                            case Enums.TelephoneType.Home:
                                writer.Write("home");
                                break;
                            case Enums.TelephoneType.Message:
                                writer.Write("msg");
                                break;
                            case Enums.TelephoneType.Work:
                                writer.Write("work");
                                break;
                            case Enums.TelephoneType.Preferred:
                                writer.Write("pref");
                                break;
                            case Enums.TelephoneType.Fax:
                                writer.Write("fax");
                                break;
                            case Enums.TelephoneType.Cell:
                                writer.Write("cell");
                                break;
                            case Enums.TelephoneType.Video:
                                writer.Write("video");
                                break;
                            case Enums.TelephoneType.Pager:
                                writer.Write("pager");
                                break;
                            case Enums.TelephoneType.BBS:
                                writer.Write("bbs");
                                break;
                            case Enums.TelephoneType.Modem:
                                writer.Write("modem");
                                break;
                            case Enums.TelephoneType.ISDN:
                                writer.Write("isdn");
                                break;
                            case Enums.TelephoneType.PCS:
                                writer.Write("pcs");
                                break;
                            // Any type value not listed above is written as "voice".
                            default:
                                writer.Write("voice");
                                break;
                        }
                        writer.RenderEndTag();
                        writer.Write(": ");
                        // For example, type Work with value "123" gives "work: 123", with the word
                        // and the number in separate spans.
                        writer.AddAttribute(HtmlTextWriterAttribute.Class,"value");
                        writer.RenderBeginTag(HtmlTextWriterTag.Span);
                        writer.Write(t.Value);
                        writer.RenderEndTag();
                    }
                }
                else if (t is Email)
                {
                    Email email = t as Email;
                    // Type None skips the type span and colon, leaving only the link; a type
                    // outside the switch below still writes an empty type span and ": ".
                    if (email.Type != Enums.EmailType.None)
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "type");
                        writer.RenderBeginTag(HtmlTextWriterTag.Span);
                        switch (email.Type)
                        {
                            case Enums.EmailType.Internet:
                                writer.Write("internet");
                                break;
                            case Enums.EmailType.X400:
                                writer.Write("x400");
                                break;
                            case Enums.EmailType.Preferred:
                                writer.Write("pref");
                                break;
                        }
                        writer.RenderEndTag();
                        writer.Write(": ");
                    }
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "value");
                    // The value doubles as the mailto target and the visible link text.
                    writer.AddAttribute(HtmlTextWriterAttribute.Href,
                                        string.Format("mailto:{0}", t.Value));
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.Write(t.Value);
                    writer.RenderEndTag();
                }
                else if (t is Mailer)
                {
                    // A mailer entry is written as plain text inside its element, with no inner
                    // spans.
                    writer.Write (t.Value);
                }
                // Closes the entry element opened before the subtype tests, so an entry of any
                // other subtype still leaves an empty element carrying its class.
                writer.RenderEndTag();
            }
        }

        /// <summary>
        /// Generates the opening for all admissible control tags
        /// </summary>
        /// <param name="writer">the Html writer rendering an hcard</param>
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            // The class is queued just before the base writes the outer div, making it the vcard
            // root.
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "vcard");
            base.RenderBeginTag(writer);
        }
        /// <summary>
        /// Generates the closing for all admissible control tags
        /// </summary>
        /// <param name="writer">the Html writer rendering an hcard</param>
        public override void RenderEndTag(HtmlTextWriter writer)
        {
            base.RenderEndTag(writer);
        }

        #region Boilerplate
        /// <summary>
        /// Fixes the control's outer element as a div.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                return HtmlTextWriterTag.Div;
            }
        }
        #endregion
    }
}
