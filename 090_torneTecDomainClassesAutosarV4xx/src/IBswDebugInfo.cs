using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BSW-DEBUG-INFO" (<see cref="BswDebugInfo"/>).
    /// </summary>
    public partial interface IBswDebugInfo : IAutosarObject, IIdentifiable, IReferrable, IMultilanguageReferrable, IHasVariationPoint
    {
        /// <summary>
        /// Gets the list of aggregated <see cref="IImplementationDataTypeElement"/> elements
        /// that is identified by the aggregation role named
        /// "<c>LOCAL-DEBUG-DATA</c>" (of the aggregation kind <c>aggregatedElement</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this list: <see cref="IBswDebugInfo">item</see>.<see cref="IBswDebugInfo.LocalDebugDatas" /></para>
        /// </remarks>
        IImplementationDataTypeElementCollection LocalDebugDatas { get; }

        /// <summary>
        /// Gets the list of references to instances of type <see cref="IParameterDataPrototype"/>.
        /// The list itself is identified by the reference role named
        /// "<c>PARAMETER-ACCESSED-FOR-DEBUG</c>" (of the reference kind <c>refCollection</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this list: <see cref="IBswDebugInfo">item</see>.<see cref="IBswDebugInfo.ParameterAccessedForDebugRefs" /></para>
        /// </remarks>
        IParameterDataPrototypeObjectRefCollection ParameterAccessedForDebugRefs { get; }

        /// <summary>
        /// Gets the list of references to instances of type <see cref="IVariableDataPrototype"/>.
        /// The list itself is identified by the reference role named
        /// "<c>VARIABLE-ACCESSED-FOR-DEBUG</c>" (of the reference kind <c>refCollection</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this list: <see cref="IBswDebugInfo">item</see>.<see cref="IBswDebugInfo.VariableAccessedForDebugRefs" /></para>
        /// </remarks>
        IVariableDataPrototypeObjectRefCollection VariableAccessedForDebugRefs { get; }
    }
}
