/*
 * Coordinate variant whose class is "latitude".
 */
using System.Web.UI;
using Microformats.Enums;

namespace Microformats.Controls
{
    public class Latitude : Coordinate
    {
        #region Constructor

        public Latitude()
        {
            ClassName = "latitude";
        }

        #endregion
    }
}
