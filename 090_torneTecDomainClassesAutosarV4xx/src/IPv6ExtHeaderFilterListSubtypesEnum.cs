using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Enumerate all final Subtypes of the interface IPv6ExtHeaderFilterList.
    /// </summary> 
    public enum IPv6ExtHeaderFilterListSubtypesEnum
    {
        /// <summary>
        /// I_PV_6_EXT_HEADER_FILTER_LIST
        /// </summary>
        I_PV_6_EXT_HEADER_FILTER_LIST
    }
}
