/*
 * Holds a cyclic timing as an offset and a period, each a time range with its own factory.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICyclicTiming : IAutosarObject, System.IComparable, IXmlFormat, IDescribable
    {
        ITimeRangeType TimeOffset
        {
          get;
          set;
        }

        ITimeRangeType TimePeriod
        {
          get;
          set;
        }
        /// <summary>
        /// Returns a new range; assign it through TimeOffset if it must be stored on this object.
        /// </summary>
        ITimeRangeType CreateTimeOffset();
        ITimeRangeType CreateTimePeriod();
    } // ICyclicTiming
} // torneTec.DomainClasses.Autosar V4xx
