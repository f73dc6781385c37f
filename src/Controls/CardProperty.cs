namespace Microformats.Controls
{
    /// <summary>
    /// represents a hcard property (http://microformats.org/wiki/hcard) as seen in http://microformats.org/wiki/hcard#Implied_properties
    /// </summary>
    public abstract class CardProperty : Entity
    {
        /// <summary>
        /// Marker base; hCard picks the renderer for each property by its concrete type.
        /// </summary>
        protected CardProperty()
        {
            
        }
    }
}
