using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>A collection of object references.</para>
    /// </summary>
    public interface ITimingModeInstanceObjectRef : IAutosarObject, IAutosarObjectRef, IRef, ITimingConditionFormula_MixedContentItem, ITdEventOccurrenceExpressionFormula_MixedContentItem
    {
        /// <summary>
        /// Gets or sets the content of the destination subtypes of the reference.
        /// </summary>
        new TimingModeInstanceSubtypesEnum Dest
        {
            // Redeclared with new so that Dest uses the subtype enum of this reference kind. Keep
            // it consistent with the type of Target.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target of the reference.
        /// </summary>
        new ITimingModeInstance Target
        {
            // Redeclared with new to narrow the target to ITimingModeInstance. The same reference
            // also serves as an item in condition and occurrence formulas.
            get;
            set;
        }
    }
}
