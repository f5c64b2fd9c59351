using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element is used to provide a final set of information about the applicability of many AUTOSAR elements. It provides links to all source information as well as conditional expressions by-passing requirements tracing.
    /// This element is virtual and pure container to hold certain assertion related stuff.
    /// If applicability information is not needed this element can be left empty.
    /// Tags:atp.Status=draft
    /// </summary>
    public interface IApplicabilityInfo : IAutosarObject
    {
        /// <summary>
        /// This association links the applicability info to the AUTOSAR element (requirement or collection of requirements) defining the purpose of the applicability check.
        /// </summary>
        IImpositionTimeObjectRef? ItRef { get; }

        /// <summary>
        /// Provides additional information about the exact applicability instructions.
        /// </summary>
        IDocumentationBlock? Remark { get; set; }
        /// <summary>
        /// Creates the Remark documentation block. The return type is not nullable, unlike the
        /// Remark property, which stays null until a block is set or created. Call this when the
        /// applicability instructions need text.
        /// </summary>
        IDocumentationBlock CreateRemark();

        /// <summary>
        /// This association keeps track of the collection of standards whose constraints were used to determine the applicability.
        /// </summary>
        IAppliedStandardObjectRefCollection StdRefs { get; }

        /// <summary>
        /// This association links the applicability info to the AUTOSAR element (requirement or collection of requirements) that requires the checking of applicability of other elements.
        /// </summary>
        ITraceableObjectRef? TraceRef { get; }
    }
}
