/*
 * An ASP.NET hyperlink that writes an XFN rel attribute built from its XFN settings, then lets
 * HyperLink add its usual attributes such as href. Relationship words are gathered in a fixed
 * order: identity, friendship, physical, professional, geographical, family, romantic. They are
 * then joined with single spaces. Flags and single-choice settings add at most one word each,
 * while the professional and romantic collections add one word per entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microformats.Enums;

namespace Microformats.Controls {
    /// <summary>
    /// ParseChildren(true) makes inner markup set properties, which is how an inner XFN element in
    /// the page fills the XFN property.
    /// </summary>
    [ToolboxData("<{0}:XFNLink runat=server></{0}:XFNLink>")]
    [PersistChildren(false)]
    [ParseChildren(true)]
    public class XFNLink : HyperLink {
        /// <summary>
        /// Initializes a new instance of the XFNLink class with the default
        /// Assigns a new instance of the XFN class to the XFN Property
        /// </summary>
        public XFNLink() {
            // Creating the XFN object here lets AddAttributesToRender read its members without
            // first checking XFN itself for null.
            this.XFN = new XFN();
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [Browsable(true)]
        [Category("Behavior")]
        [Description("XFN params")]
        public XFN XFN { get; set; }

        /// <summary>
        /// Builds the rel value from the settings. For example, Identity true, FriendShip Friend
        /// and one Colleague entry give "me friend colleague". With nothing set, an empty rel
        /// attribute is still added.
        /// </summary>
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            List<string> attributes = new List<string>();
            if (this.XFN.Identity) {
                attributes.Add("me");
            }
            // None adds nothing; any other unlisted value adds "none".
            if (this.XFN.FriendShip != FriendShip.None) {
                switch (this.XFN.FriendShip) {
                    case FriendShip.Acquaintance:
                        attributes.Add("acquaintance");
                        break;
                    case FriendShip.Contact:
                        attributes.Add("contact");
                        break;
                    case FriendShip.Friend:
                        attributes.Add("friend");
                        break;
                    default:
                        attributes.Add("none"); //should never happen
                        break;
                }
            }
            if (this.XFN.Physical) {
                attributes.Add("met");
            }
            // A null or empty collection is skipped; entries with a professional value other than
            // the two listed add nothing.
            if (this.XFN.ProfessionalCollection != null &&
                this.XFN.ProfessionalCollection.Count() > 0) {
                foreach (var prof in this.XFN.ProfessionalCollection) {
                    switch (prof.Professional) {
                        case Professional.Colleague:
                            attributes.Add("colleague");
                            break;
                        case Professional.CoWorker:
                            attributes.Add("co-worker");
                            break;
                    }
                }
            }
            if (this.XFN.Geographical != Geographical.None) {
                switch (this.XFN.Geographical) {
                    case Geographical.CoResident:
                        attributes.Add("co-resident");
                        break;
                    case Geographical.Neighbor:
                        attributes.Add("neighbor");
                        break;
                    default:
                        attributes.Add("none") ; // should never happen
                        break;
                }
            }
            if (this.XFN.Family != Family.None) {
                switch (this.XFN.Family) {
                    case Family.Child:
                        attributes.Add("child");
                        break;
                    case Family.Parent:
                        attributes.Add("parent");
                        break;
                    case Family.Sibling:
                        attributes.Add("sibling");
                        break;
                    case Family.Spouse:
                        attributes.Add("spouse");
                        break;
                    case Family.Kin:
                        attributes.Add("kin");
                        break;
                    default:
                        attributes.Add("none"); //should never happen
                        break;
                }
            }
            // Each entry adds its own word, so repeated entries give repeated words; values other
            // than the four listed add nothing.
            if (this.XFN.RomanticCollection != null &&
                this.XFN.RomanticCollection.Count() > 0) {
                foreach (var romantic in this.XFN.RomanticCollection) {
                    switch (romantic.Romantic) {
                        case Romantic.Muse:
                            attributes.Add("muse");
                            break;
                        case Romantic.Crush:
                            attributes.Add("crush");
                            break;
                        case Romantic.Date:
                            attributes.Add("date");
                            break;
                        case Romantic.Sweetheart:
                            attributes.Add("sweetheart");
                            break;
                    }
                }
            }

            // Every word is followed by a space and the final Trim drops the trailing one, so "me
            // met " becomes "me met".
            StringBuilder atts = new StringBuilder();
            foreach (string att in attributes) {
                atts.AppendFormat("{0} ", att);
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Rel, atts.ToString().Trim());
            // The base call comes after rel is queued so HyperLink's own attributes, such as href,
            // are written alongside it.
            base.AddAttributesToRender(writer);
        }

        /// <summary>
        /// Delegates to HyperLink, so the link content is produced just as for a plain HyperLink.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer) {
            base.RenderContents(writer);
        }

    }
}
