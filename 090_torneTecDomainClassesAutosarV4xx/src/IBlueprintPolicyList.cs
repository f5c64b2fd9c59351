using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BLUEPRINT-POLICY-LIST" (<see cref="BlueprintPolicyList"/>).
    /// </summary>
    public partial interface IBlueprintPolicyList : IAutosarObject, IBlueprintPolicy, IBlueprintPolicyModifiable, IAtpBlueprint_BlueprintPolicy
    {
        /// <summary>
        /// Gets or sets the value of the aggregation role
        /// "<c>MAX-NUMBER-OF-ELEMENTS</c>" (of the aggregation kind <c>aggregatedElement</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this value: <see cref="IBlueprintPolicyList">item</see>.<see cref="IBlueprintPolicyList.MaxNumberOfElements" /></para>
        /// </remarks>
        /// <seealso cref="IBlueprintPolicyList.IBlueprintPolicyList.CreateMaxNumberOfElements()"/>
        IPositiveIntegerValueVariationPoint MaxNumberOfElements { get; set; }

        /// <summary>
        /// Gets or sets the value of the aggregation role
        /// "<c>MIN-NUMBER-OF-ELEMENTS</c>" (of the aggregation kind <c>aggregatedElement</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this value: <see cref="IBlueprintPolicyList">item</see>.<see cref="IBlueprintPolicyList.MinNumberOfElements" /></para>
        /// </remarks>
        /// <seealso cref="IBlueprintPolicyList.IBlueprintPolicyList.CreateMinNumberOfElements()"/>
        IPositiveIntegerValueVariationPoint MinNumberOfElements { get; set; }

        /// <summary>
        /// Creates a new instance of type <see cref="IPositiveIntegerValueVariationPoint" />,
        /// assigns it to the aggregation
        /// role <see cref="IBlueprintPolicyList.IBlueprintPolicyList.MaxNumberOfElements" />
        /// and returns the created object.
        /// </summary>
        /// <remarks>
        /// <para> Owner of the created object: <see cref="IBlueprintPolicyList">item</see>.<see cref="IBlueprintPolicyList.CreateMaxNumberOfElements()">CreateMaxNumberOfElements()</see></para>
        /// </remarks>
        /// <returns>The created <see cref="IPositiveIntegerValueVariationPoint" /> object.</returns>
        /// <seealso cref="IBlueprintPolicyList.IBlueprintPolicyList.MaxNumberOfElements"/>
        /// <seealso cref="IBlueprintPolicyList.IBlueprintPolicyList.MaxNumberOfElements"/>
        IPositiveIntegerValueVariationPoint CreateMaxNumberOfElements();

        /// <summary>
        /// Creates a new instance of type <see cref="IPositiveIntegerValueVariationPoint" />,
        /// assigns it to the aggregation
        /// role <see cref="IBlueprintPolicyList.IBlueprintPolicyList.MinNumberOfElements" />
        /// and returns the created object.
        /// </summary>
        /// <remarks>
        /// <para> Owner of the created object: <see cref="IBlueprintPolicyList">item</see>.<see cref="IBlueprintPolicyList.CreateMinNumberOfElements()">CreateMinNumberOfElements()</see></para>
        /// </remarks>
        /// <returns>The created <see cref="IPositiveIntegerValueVariationPoint" /> object.</returns>
        /// <seealso cref="IBlueprintPolicyList.IBlueprintPolicyList.MinNumberOfElements"/>
        /// <seealso cref="IBlueprintPolicyList.IBlueprintPolicyList.MinNumberOfElements"/>
        IPositiveIntegerValueVariationPoint CreateMinNumberOfElements();
    }
}
