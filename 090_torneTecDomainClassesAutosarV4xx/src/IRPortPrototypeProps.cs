using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Implementation of an <tt>RPortPrototypeProps</tt> Autosar entity.
    /// </summary> 
    public interface IRPortPrototypeProps : IAutosarObject
    {
        #region Properties

        #region /SearchIntention

        /// <summary>
        /// Defines whether a respective required port enforcing a "local" placement shall be searched for locally or on any processing unit.
        /// </summary> 
        SearchIntentionEnum SearchIntention
        {
            get;
            // A value type always holds some value, so HasSearchIntention records whether it was
            // actually set.
            set;
        }

        /// <summary>
        /// Indicates whether SearchIntention is set.
        /// </summary> 
        bool HasSearchIntention
        {
            get;
            // Settable separately from SearchIntention, so the two can disagree; readers should
            // check this flag before using the value.
            set;
        }
        #endregion
        #endregion

    }
}
