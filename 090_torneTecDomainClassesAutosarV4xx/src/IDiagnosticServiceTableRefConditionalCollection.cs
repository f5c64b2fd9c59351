namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// A collection of <see cref="IDiagnosticServiceTableRefConditional"/> objects.
    /// </summary>
    public interface IDiagnosticServiceTableRefConditionalCollection : IAutosarObjectCollection<IDiagnosticServiceTableRefConditional>
    {
        /// <summary>
        /// Gets an object in this collection.
        /// </summary>
        /// <param name="shortName">The <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject.ShortName">ShortName</see> of the object to be returned.</param>
        /// <value>The object, or <c>null</c> if no such object found.</value>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            // Lookup by ShortName returns null when nothing matches, so callers must check the
            // result.
            get;
        }

        /// <summary>
        /// Adds an object to this collection.
        /// </summary>
        /// <returns>The added object.</returns>
        IDiagnosticServiceTableRefConditional AddNew();
    }
}
