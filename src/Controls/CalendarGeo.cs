/*
 * Renders a geo element for a calendar entry, containing its coordinate children. Render writes
 * the element with class "geo" and the inherited tag, then asks each qualifying coordinate to
 * render itself inside it.
 */
using System.Web;
using System.Web.UI;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microformats.Enums;

namespace Microformats.Controls
{
    public class CalendarGeo : CalendarProperty
    {
        #region Constructor
        public CalendarGeo()
        {
            ClassName = "geo";
            // Starts empty, so by default the geo element renders with no children.
            Coordinates = new Collection<Coordinate>();
        }
        #endregion

        #region Properties

        [Category("Calendar Parameter"), PersistenceMode(PersistenceMode.InnerProperty), Browsable(true), Description("Specifies the coordinate properties.")]
        public Collection<Coordinate> Coordinates { get; set; }

        #endregion

        public void Render(ref HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, ClassName);
            writer.RenderBeginTag(HtmlTag);
            foreach (var coordinate in Coordinates)
            {
                // Only Latitude and Longitude instances render; any other Coordinate in the
                // collection is skipped silently.
                if (coordinate is Latitude || coordinate is Longitude)
                {
                    coordinate.Render(ref writer);
                }
            }
            writer.RenderEndTag();
        }
    }
}
