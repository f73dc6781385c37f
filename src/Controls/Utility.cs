using System.Collections.Generic;
using System.Globalization;

namespace Microformats.Controls
{
    /// <summary>
    /// Lookup tables that Address uses to write state and country codes.
    /// </summary>
    public static class Utility
    {
        #region Methods

        /// <summary>
        /// The US states and the District of Columbia, from lowercase postal code to name.
        /// </summary>
        public static Dictionary<string, string> GetStates()
        {
            return new Dictionary<string, string>
            {
                { "al", "Alabama" }, { "ak", "Alaska" }, { "az", "Arizona" }, { "ar", "Arkansas" },
                { "ca", "California" }, { "co", "Colorado" }, { "ct", "Connecticut" },
                { "de", "Delaware" }, { "dc", "District of Columbia" }, { "fl", "Florida" },
                { "ga", "Georgia" }, { "hi", "Hawaii" }, { "id", "Idaho" }, { "il", "Illinois" },
                { "in", "Indiana" }, { "ia", "Iowa" }, { "ks", "Kansas" }, { "ky", "Kentucky" },
                { "la", "Louisiana" }, { "me", "Maine" }, { "md", "Maryland" },
                { "ma", "Massachusetts" }, { "mi", "Michigan" }, { "mn", "Minnesota" },
                { "ms", "Mississippi" }, { "mo", "Missouri" }, { "mt", "Montana" },
                { "ne", "Nebraska" }, { "nv", "Nevada" }, { "nh", "New Hampshire" },
                { "nj", "New Jersey" }, { "nm", "New Mexico" }, { "ny", "New York" },
                { "nc", "North Carolina" }, { "nd", "North Dakota" }, { "oh", "Ohio" },
                { "ok", "Oklahoma" }, { "or", "Oregon" }, { "pa", "Pennsylvania" },
                { "ri", "Rhode Island" }, { "sc", "South Carolina" }, { "sd", "South Dakota" },
                { "tn", "Tennessee" }, { "tx", "Texas" }, { "ut", "Utah" }, { "vt", "Vermont" },
                { "va", "Virginia" }, { "wa", "Washington" }, { "wv", "West Virginia" },
                { "wi", "Wisconsin" }, { "wy", "Wyoming" }
            };
        }

        /// <summary>
        /// The countries known to the framework's culture data, from lowercase ISO code to English
        /// name. Built once, as Address looks them up on every render.
        /// </summary>
        public static Dictionary<string, string> GetCountries()
        {
            return Countries;
        }

        private static readonly Dictionary<string, string> Countries = BuildCountries();

        private static Dictionary<string, string> BuildCountries()
        {
            var countries = new Dictionary<string, string>();
            foreach (var culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                var region = new RegionInfo(culture.Name);
                countries[region.TwoLetterISORegionName.ToLower(CultureInfo.InvariantCulture)] = region.EnglishName;
            }
            return countries;
        }

        #endregion
    }
}
