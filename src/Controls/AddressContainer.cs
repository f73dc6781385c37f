/*
 * A group of address parts that Address.Render writes together, optionally inside one wrapper
 * element chosen by HtmlTag.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web;
using System.Web.UI;
namespace Microformats.Controls
{
    public class AddressContainer
    {
        #region Constructor

        public AddressContainer()
        {
            // Unknown tells Address.Render to write no wrapper for this group.
            HtmlTag = HtmlTextWriterTag.Unknown;
            // Starts empty; a group with no parts writes either nothing or an empty wrapper.
            AddressPropertyCollection = new Collection<AddressProperty>();
        }

        #endregion

        #region Properties

        public string ClassName { get; set; }

        [Category("Html tag Parameter"),
        Browsable(true),
        Description("Specifies if tag to use on the element")]
        public HtmlTextWriterTag HtmlTag { get; set; }

        [Category("Address properties"),
        Description("Address properties"),
        Browsable(true),
        PersistenceMode(PersistenceMode.InnerProperty),
        Editor(typeof(CollectionEditor), typeof(UITypeEditor)),
        ]
        public Collection<AddressProperty> AddressPropertyCollection { get; set; }

        #endregion
    }
}
