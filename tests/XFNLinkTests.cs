/*
 * Checks that an XFNLink renders as an anchor with its href and text and a rel attribute built
 * from the XFN values set on it, and that a link with nothing set still writes an empty rel.
 */
using Microformats.Controls;
using Microformats.Enums;
using Xunit;

namespace Microformats.Tests
{
    public class XFNLinkTests
    {
        [Fact]
        public void RelListsTheXFNValuesInOrder()
        {
            var link = new XFNLink { NavigateUrl = "http://example.com/ada", Text = "Ada" };
            link.XFN.Identity = true;
            link.XFN.FriendShip = FriendShip.Friend;
            link.XFN.Physical = true;
            link.XFN.ProfessionalCollection.Add(new ProfessionalCollection { Professional = Professional.Colleague });
            link.XFN.ProfessionalCollection.Add(new ProfessionalCollection { Professional = Professional.CoWorker });
            link.XFN.Geographical = Geographical.Neighbor;
            link.XFN.Family = Family.Sibling;
            link.XFN.RomanticCollection.Add(new RomanticCollection { Romantic = Romantic.Muse });
            link.XFN.RomanticCollection.Add(new RomanticCollection { Romantic = Romantic.Crush });

            var html = Html.Of(link);

            // The values are joined by single spaces in the order set above: Identity gives me and
            // Physical gives met, and the two professional and two romantic entries keep their
            // insertion order.
            Assert.Contains("rel=\"me friend met colleague co-worker neighbor sibling muse crush\"", html);
            Assert.Contains("href=\"http://example.com/ada\"", html);
            Assert.EndsWith(">Ada</a>", html);
            Assert.Contains("rel=\"\"", Html.Of(new XFNLink()));
        }
    }
}
