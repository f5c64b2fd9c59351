using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BLUEPRINT-FORMULA" (<see cref="BlueprintFormula"/>).
    /// </summary>
    public partial interface IBlueprintFormula : IAutosarObject, IFormulaExpression
    {
        /// <summary>
        /// Gets the list of aggregated <see cref="IBlueprintFormula_MixedContentItem"/> elements
        /// that is identified by the aggregation role named
        /// "<c>MIXED-CONTENT-ITEMS</c>" (of the aggregation kind <c>aggregatedElement</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this list: <see cref="IBlueprintFormula">item</see>.<see cref="IBlueprintFormula.MixedContentItems" /></para>
        /// </remarks>
        IBlueprintFormula_MixedContentItemsCollection MixedContentItems { get; }
    }
}
