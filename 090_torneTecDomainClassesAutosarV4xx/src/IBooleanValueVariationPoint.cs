using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BOOLEAN-VALUE-VARIATION-POINT" (<see cref="BooleanValueVariationPoint"/>).
    /// </summary>
    public partial interface IBooleanValueVariationPoint : IAutosarObject, IAttributeValueVariationPoint, IFormulaExpression, IVariationPointProxy_ValueAccess
    {
        /// <summary>
        /// Gets the list of aggregated <see cref="IBooleanValueVariationPoint_MixedContentItem"/> elements
        /// that is identified by the aggregation role named
        /// "<c>MIXED-CONTENT-ITEMS</c>" (of the aggregation kind <c>aggregatedElement</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this list: <see cref="IBooleanValueVariationPoint">item</see>.<see cref="IBooleanValueVariationPoint.MixedContentItems" /></para>
        /// </remarks>
        IBooleanValueVariationPoint_MixedContentItemsCollection MixedContentItems { get; }
    }
}
