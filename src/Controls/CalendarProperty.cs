namespace Microformats.Controls
{
    /// <summary>
    /// represents a calendarproperty (http://microformats.org/wiki/hCalendar#Properties)
    /// </summary>
    public abstract class CalendarProperty : Entity
    {
        

        /// <summary>
        /// Marker base; hCalendar dispatches by concrete type.
        /// </summary>
        protected CalendarProperty ()
        {
            
        }
    }
}
