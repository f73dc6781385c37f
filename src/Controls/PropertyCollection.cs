namespace Microformats.Controls
{
    /// <summary>
    /// the generic container for properties on the hcard.
    /// </summary>
    public abstract class PropertyCollection
    {
        /// <summary>
        /// Base for property containers; no members.
        /// </summary>
        protected PropertyCollection()
        {
            
        }
    }
}
