using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BLUEPRINT-POLICY-MODIFIABLE" (<see cref="BlueprintPolicyModifiable"/>).
    /// </summary>
    public partial interface IBlueprintPolicyModifiable : IAutosarObject, IBlueprintPolicy
    {
        /// <summary>
        /// Gets or sets the value of the aggregation role
        /// "<c>BLUEPRINT-DERIVATION-GUIDE</c>" (of the aggregation kind <c>aggregatedElement</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this value: <see cref="IBlueprintPolicyModifiable">item</see>.<see cref="IBlueprintPolicyModifiable.BlueprintDerivationGuide" /></para>
        /// </remarks>
        /// <seealso cref="IBlueprintPolicyModifiable.IBlueprintPolicyModifiable.CreateBlueprintDerivationGuide()"/>
        IDocumentationBlock BlueprintDerivationGuide { get; set; }

        /// <summary>
        /// Creates a new instance of type <see cref="IDocumentationBlock" />,
        /// assigns it to the aggregation
        /// role <see cref="IBlueprintPolicyModifiable.IBlueprintPolicyModifiable.BlueprintDerivationGuide" />
        /// and returns the created object.
        /// </summary>
        /// <remarks>
        /// <para> Owner of the created object: <see cref="IBlueprintPolicyModifiable">item</see>.<see cref="IBlueprintPolicyModifiable.CreateBlueprintDerivationGuide()">CreateBlueprintDerivationGuide()</see></para>
        /// </remarks>
        /// <returns>The created <see cref="IDocumentationBlock" /> object.</returns>
        /// <seealso cref="IBlueprintPolicyModifiable.IBlueprintPolicyModifiable.BlueprintDerivationGuide"/>
        /// <seealso cref="IBlueprintPolicyModifiable.IBlueprintPolicyModifiable.BlueprintDerivationGuide"/>
        IDocumentationBlock CreateBlueprintDerivationGuide();
    }
}
