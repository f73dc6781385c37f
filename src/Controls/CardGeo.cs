using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web.UI;

namespace Microformats.Controls
{
    /// <summary>
    /// represents geo type latitude, longitude as found in the hcard parameters
    /// </summary>
    public class CardGeo : CardProperty
    {
        /// <summary>
        /// Starts with the geo class and an empty coordinate list.
        /// </summary>
        public CardGeo()
        {
            ClassName = "geo";
            Coordinates = new Collection<Coordinate>();
        }

        [Category("Calendar Parameter")]
        [Description("Specifies the coordinate properties.")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [Browsable(true)]
        public Collection<Coordinate> Coordinates
        {
            get;
            set;
        }

        /// <summary>
        /// renders the geo class element to web writer object
        /// </summary>
        /// <param name="writer">the web writer writing a vcard</param>
        public void Render(ref HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, ClassName);
            writer.RenderBeginTag(HtmlTag);
            // This label is written as literal text before the coordinates.
            writer.Write ("Geolocation: ");
            // Only Latitude and Longitude render; any other Coordinate subtype is skipped.
            // Coordinates render in list order, so put latitude first for the usual reading order.
            foreach (Coordinate c in Coordinates)
            {
                if (c is Latitude || c is Longitude)
                {
                    c.Render(ref writer);
                }
            }
            writer.RenderEndTag();
        }
    }
}
