/*
 * Wraps one unsigned value.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICseCodeTypeStringObject : IAutosarObject, System.IComparable, IXmlFormat
    {
        /// <summary>
        /// As uint it holds 0 through 4294967295 and can never be negative.
        /// </summary>
        uint Value
        {
          get;
          set;
        }

    } // ICseCodeTypeStringObject
} // torneTec.DomainClasses.Autosar V4xx
