/*
 * Renders a calendar location in one of two ways. If Locations holds any addresses, each Address
 * renders its own adr markup and Value is ignored. Otherwise a non-empty Value is written as plain
 * text in an element with class "location", but only when the inherited Format is empty.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.ComponentModel;
using Microformats.Enums;

namespace Microformats.Controls
{
    public class Location : CalendarProperty
    {
        #region Constructor
        public Location()
        {
            ClassName = "location";
            // Creates an empty holder, so Render can read Locations.Addresses without a null
            // check.
            Locations = new LocationAddresses();
        }

        #endregion

        #region Properties

        public string Value { get; set; }
        [Category("Calendar Parameter"), PersistenceMode(PersistenceMode.InnerProperty), Browsable(true), Description("Specifies the calendar location properties.")]
        public LocationAddresses Locations { get; set; }

        #endregion

        #region Methods

        public void Render(ref HtmlTextWriter writer)
        {
            // Addresses win over Value: a single address is enough for Value never to be written.
            if (Locations.Addresses.Count() > 0)
            {
                foreach (var address in Locations.Addresses)
                    address.Render(ref writer);
            }
            else
            {
                if (!string.IsNullOrEmpty(Value))
                {
                    // With a non-empty Format, this method writes nothing for Value.
                    if (string.IsNullOrEmpty(Format))
                    {
                        writer.WriteLine();
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, ClassName);
                        writer.RenderBeginTag(HtmlTag);
                        writer.Write(Value);
                        writer.RenderEndTag();
                    }
                }
            }
        }
        #endregion
    }
}
