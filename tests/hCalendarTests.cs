/*
 * Checks the HTML an hCalendar writes inside its vevent div: each property as an element classed
 * by its part, dates as abbr elements carrying an ISO title, and a Location that shows its
 * addresses instead of its own text.
 */
using System;
using System.Web.UI;
using Microformats.Controls;
using Xunit;

namespace Microformats.Tests
{
    public class hCalendarTests
    {
        [Fact]
        public void EventRendersItsPartsAndDates()
        {
            var dates = new DateCollection();
            // This start has no DateTimeKind and is expected with a title five hours later,
            // 19:30Z, while the UTC end keeps 16:00Z; with no Format the start shows as 3/5/2009,
            // and the end's format gives Mar 6.
            dates.Dates.Add(new StartDate { DateTime = new DateTime(2009, 3, 5, 14, 30, 0) });
            dates.Dates.Add(new EndDate { DateTime = new DateTime(2009, 3, 6, 16, 0, 0, DateTimeKind.Utc), Format = "{0:MMM d}" });
            var geo = new CalendarGeo();
            geo.Coordinates.Add(new Latitude { Text = "51.5" });
            var calendar = new hCalendar();
            calendar.Properties.Add(new Summary { Value = "Launch" });
            calendar.Properties.Add(new Description { Value = "The first run" });
            calendar.Properties.Add(new Location { Value = "London" });
            calendar.Properties.Add(new Url { Value = "http://example.com/launch" });
            calendar.Properties.Add(geo);
            calendar.Properties.Add(dates);

            // Properties come out in the order added, the Url as a link whose text repeats its
            // href, and the two dates are joined by a spaced dash.
            Assert.Equal("<div class=\"vevent\"><div class=\"summary\">Launch</div>"
                + "<div class=\"description\">The first run</div><div class=\"location\">London</div>"
                + "<a class=\"url\" href=\"http://example.com/launch\">http://example.com/launch</a>"
                + "<div class=\"geo\"><div class=\"latitude\">51.5</div></div>"
                + "<abbr class=\"dtstart\" title=\"2009-03-05T19:30:00Z\">3/5/2009</abbr> - "
                + "<abbr class=\"dtend\" title=\"2009-03-06T16:00:00Z\">Mar 6</abbr></div>", Html.Of(calendar));
        }

        [Fact]
        public void LocationRendersItsAddressesInsteadOfValueAndNothingWhenEmpty()
        {
            var address = new Address();
            address.AddressContainerCollection.Add(new AddressContainer());
            address.AddressContainerCollection[0].AddressPropertyCollection.Add(
                new AddressProperty { Type = Enums.AddressElement.Locality, Value = "Paris" });
            var located = new Location { Value = "London" };
            located.Locations.Addresses.Add(address);
            var calendar = new hCalendar();
            calendar.Properties.Add(located);
            // The empty Location adds nothing, and the located one writes only its adr div, so
            // London never appears.
            calendar.Properties.Add(new Location());

            Assert.Equal("<div class=\"vevent\"><div class=\"adr\"><div class=\"locality\">Paris</div></div></div>", Html.Of(calendar));
        }
    }
}
