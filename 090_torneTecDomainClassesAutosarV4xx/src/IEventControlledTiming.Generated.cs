/*
 * Declares event-controlled timing that keeps its repetition count as a string and its repetition
 * period as a settable time range.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IEventControlledTiming: IAutosarObject, IXmlFormat, IDescribable
    {
        string NumberOfRepetitions { get; set; }
        ITimeRangeType RepetitionPeriod { get; set; }

        /// <summary>
        /// Returns a new ITimeRangeType, the same type that RepetitionPeriod holds.
        /// </summary>
        ITimeRangeType CreateRepetitionPeriod();
    }
}
