/*
 * A card property that holds a list of Company entries edited as inner markup, plus a List flag.
 * No rendering is defined here.
 */
using Microformats.Enums;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web;
using System.Web.UI;

namespace Microformats.Controls
{
    public class CompanyCollection : CardProperty
    {
        #region Constructor

        public CompanyCollection()
        {
            // Starts empty so markup can add companies without first creating the collection.
            Companies = new Collection<Company>();
        }

        #endregion

        #region Properties

        [Category("Companies Parameter"), Browsable(true), Description("Specifies the name.")]
        public bool List { get; set; }

        [Category("Companies Parameter"), PersistenceMode(PersistenceMode.InnerProperty), Browsable(true), Description("Specifies the companies.")]
        public Collection<Company> Companies { get; set; }

        #endregion Properties
    }
}
