/*
 * Gives a communication cycle as a base cycle plus a repetition.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICycleRepetition : IAutosarObject, System.IComparable, IXmlFormat, ICommunicationCycle, ITtcanAbsolutelyScheduledTiming_CommunicationCycle, IFlexrayAbsolutelyScheduledTiming_CommunicationCycle
    {
        string BaseCycle
        {
          get;
          set;
        }

        /// <summary>
        /// An enum that cannot be null; HasCycleRepetitionProperty records whether it has been set.
        /// </summary>
        CycleRepetitionType CycleRepetitionProperty
        {
          get;
          set;
        }

        bool HasCycleRepetitionProperty
        {
          get;
          set;
        }

    } // ICycleRepetition
} // torneTec.DomainClasses.Autosar V4xx
