/*
 * An ASP.NET web control that renders an hCalendar event: a div with class "vevent" holding one
 * element per calendar property. Properties live in view state, and RenderContents walks them in
 * order, choosing markup by each property's runtime type. Summary and description become plain
 * tagged text and URLs become links. Dates go through RenderDates, and location and geo entries
 * use their own Render methods.
 */
using System.Web.UI;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace Microformats.Controls
{
    /// <summary>
    /// Children are parsed as properties, so the inner Properties element in page markup fills the
    /// collection rather than adding child controls.
    /// </summary>
    [ParseChildren(ChildrenAsProperties=true)]
    [PersistChildren(false)]
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:hCalendar runat=server></{0}:hCalendar>")]
    public class hCalendar : System.Web.UI.WebControls.WebControl,INamingContainer
    {
        /// <summary>
        /// Constructor initialization of collection of calendar properties for the card.
        /// </summary>
        public hCalendar()
        {
            // Goes through the setter below, so the empty collection is stored in view state and
            // later reads return that same instance.
            Properties = new Collection<CalendarProperty>();
        }
        /// <summary>
        /// collection of calendar properties representing all the calendar objects in this implementation
        /// </summary>
        [Browsable(true)]
        [Category("Behavior")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [Editor(typeof(CollectionEditor), typeof(UITypeEditor))]
        [Description("Properties")]
        public Collection<CalendarProperty> Properties
        {
            get
            {
                // When view state holds no entry, a new empty collection is returned without being
                // stored; only the setter writes to view state.
                object properties = ViewState["Properties"];
                return properties != null ? (Collection<CalendarProperty>)properties : new Collection<CalendarProperty>();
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
            // Output order follows the collection order, and a property whose type matches none of
            // the tests writes nothing.
            foreach (CalendarProperty property in Properties)
            {
                // Summary is tested by its own if, outside the else-if chain below, so after a
                // summary is written the Description test and the chain still run for the same
                // property.
                if (property is Summary)
                {
                    Summary summary = property as Summary;
                    writer.WriteLine();
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, summary.ClassName);
                    writer.RenderBeginTag(summary.HtmlTag);
                    writer.Write(summary.Value);
                    writer.RenderEndTag();
                }
                if (property is Description)
                {
                    Description desc = property as Description;
                    writer.WriteLine();
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, desc.ClassName);
                    writer.RenderBeginTag(desc.HtmlTag);
                    writer.Write(desc.Value);
                    writer.RenderEndTag();
                }
                else if (property is Location)
                {
                    Location location = property as Location;
                    location.Render(ref writer);
                }
                else if (property is DateCollection)
                {
                    // The direct cast is safe because the type test has just passed.
                    RenderDates(ref writer, (DateCollection)property);
                }
                else if (property is Url)
                {
                    Url url = property as Url;
                    writer.WriteLine();
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, url.ClassName);
                    // The same Value serves as both the href and the visible link text.
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, url.Value);
                    writer.RenderBeginTag(url.HtmlTag);
                    writer.Write(url.Value);
                    writer.RenderEndTag();
                }
                else if (property is CalendarGeo)
                {
                    CalendarGeo geo = property as CalendarGeo;
                    geo.Render(ref writer);
                }
            }
            // The base contents are rendered after the properties, so any child controls appear
            // last inside the div.
            base.RenderContents(writer);
        }

        /// <summary>
        /// Writes each date in collection order as an element whose title holds the UTC
        /// machine-readable form and whose text holds a readable form. An end date is preceded by "
        /// - ", so a start followed by an end reads as a range.
        /// </summary>
        private void RenderDates(ref HtmlTextWriter writer, DateCollection collection)
        {
            foreach (Date date in collection.Dates)
            {
                if (date is EndDate)
                {
                    writer.Write(" - ");
                }
                writer.WriteLine();
                writer.AddAttribute(HtmlTextWriterAttribute.Class, date.ClassName);
                writer.AddAttribute(HtmlTextWriterAttribute.Title,date.FormattedDateTime);
                // Unknown is the Date default and maps to abbr; any other tag is written by its
                // lowercased enum name, for example Span gives "span".
                writer.RenderBeginTag((date.HtmlTag == System.Web.UI.HtmlTextWriterTag.Unknown) ? "abbr" : date.HtmlTag.ToString().ToLower());
                // With Format "{0:MMMM d}" in an English culture, 5 Mar 2009 shows "March 5";
                // without a Format it shows "3/5/2009", with "/" following the current culture's
                // date separator.
                writer.Write((!string.IsNullOrEmpty(date.Format)) ? string.Format(date.Format, date.DateTime) : date.DateTime.ToString("M/d/yyyy"));
                writer.RenderEndTag();
            }
        }
        /// <summary>
        /// Generates the opening for all admissible control tags
        /// </summary>
        /// <param name="writer">the Html writer rendering an hcalendar</param>
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            // The class is queued just before the base writes the outer tag, so it lands on the
            // control's div and marks it as the vevent root.
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "vevent");
            base.RenderBeginTag(writer);
        }
        /// <summary>
        /// Generates the closing for all admissible control tags
        /// </summary>
        /// <param name="writer">the Html writer rendering an hcalendar</param>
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
