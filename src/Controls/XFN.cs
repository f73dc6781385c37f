/*
 * Describes XFN relationship values for a person. Simple flags and single-choice enums are stored
 * as plain properties. Romantic and Professional values can occur more than once, so each is
 * wrapped in its own one-property class and held in a collection that a designer collection editor
 * can fill.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Collections.ObjectModel;
using System.Web.UI;
using System.Web;
using Microformats.Enums;

namespace Microformats.Controls
{
    public class XFN
    {
        public XFN()
        {
            // Both collections start empty, so they need no null check before being enumerated.
            ProfessionalCollection = new Collection<ProfessionalCollection>();
            RomanticCollection = new Collection<RomanticCollection>();
        }


        [Category("XFN"), DefaultValue(""), Localizable(true), Bindable(true)]
        public bool Identity { get; set; }

        [Category("XFN"), DefaultValue(""), Localizable(true), Bindable(true)]
        public bool Physical { get; set; }

        [Category("XFN"), DefaultValue(""), Localizable(true), Bindable(true)]
        public FriendShip FriendShip { get; set; }

        [Category("XFN"), DefaultValue(""), Localizable(true), Bindable(true)]
        public Geographical Geographical { get; set; }

        [Category("XFN"), DefaultValue(""), Localizable(true), Bindable(true)]
        public Family Family { get; set; }

        [Category("XFN"), Description("Romantic values"),
        Browsable(true), PersistenceMode(PersistenceMode.InnerProperty),
        Editor(typeof(CollectionEditor), typeof(UITypeEditor)),
        ]
        public Collection<RomanticCollection> RomanticCollection { get; set; }

        [Category("XFN"), Description("Romantic values"),
        Browsable(true), PersistenceMode(PersistenceMode.InnerProperty),
        Editor(typeof(CollectionEditor), typeof(UITypeEditor)),
        ]
        public Collection<ProfessionalCollection> ProfessionalCollection { get; set; }
    }

    /// <summary>
    /// Wraps one Professional value so that several can be listed through the collection editor.
    /// </summary>
    public class ProfessionalCollection
    {
        [Category("XFN"), DefaultValue(""), Localizable(true), Bindable(true)]
        public Professional Professional { get; set; }
    }

    /// <summary>
    /// Wraps one Romantic value so that several can be listed through the collection editor.
    /// </summary>
    public class RomanticCollection
    {
        [Category("XFN"), DefaultValue(""), Localizable(true), Bindable(true)]
        public Romantic Romantic { get; set; }
    }
}
