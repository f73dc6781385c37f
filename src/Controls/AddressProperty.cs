using System.ComponentModel;
using System.Web;
using System.Web.UI;
using HtmlTextWriterTag=System.Web.UI.HtmlTextWriterTag;
using Microformats.Enums;
namespace Microformats.Controls
{
    /// <summary>
    /// Specifies an address.
    /// </summary>
    public class AddressProperty
    {
        /// <summary>
        /// Defaults to a div, like Entity, although this class does not derive from it.
        /// </summary>
        public AddressProperty()
        {
            HtmlTag = HtmlTextWriterTag.Div;
        }
        /// <summary>
        /// The html tag used to serialize the object.
        /// </summary>
        [Category("Html tag Parameter")]
        [Browsable(true)]
        [Description("Specifies if tag to use on the element")]
        public HtmlTextWriterTag HtmlTag
        {
            get;
            set;
        }
        /// <summary>
        /// Specifies the address type.
        /// </summary>
        [Description("Specifies the address type.")]
        [Browsable(true)]
        [Category("Name Parameter")]
        public AddressElement Type
        {
            // Main address element kind, taken from the AddressElement enum.
            get;
            set;
        }
        /// <summary>
        /// Specifies the address sub type.
        /// </summary>
        [Category("Name Parameter")]
        [Description("Specifies the address sub type.")]
        [Browsable(true)]
        public AddressElement SubType
        {
            // Secondary AddressElement, set alongside Type.
            get;
            set;
        }
        /// <summary>
        /// Specifies the name value.
        /// </summary>
        [Browsable(true)]
        [Category("Name Parameter")]
        [Description("Specifies the name value.")]
        public string Value
        {
            // Text content for this address element.
            get;
            set;
        }
    }
}
