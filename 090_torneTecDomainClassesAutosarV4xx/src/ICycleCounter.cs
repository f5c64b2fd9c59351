/*
 * Gives a communication cycle as a single cycle counter value.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICycleCounter : IAutosarObject, System.IComparable, IXmlFormat, ICommunicationCycle, ITtcanAbsolutelyScheduledTiming_CommunicationCycle, IFlexrayAbsolutelyScheduledTiming_CommunicationCycle
    {
        /// <summary>
        /// Held as a string and not parsed here.
        /// </summary>
        string CycleCounterProperty
        {
          get;
          set;
        }

    } // ICycleCounter
} // torneTec.DomainClasses.Autosar V4xx
