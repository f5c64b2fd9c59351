namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for collections that contain <see cref="ISecOcSecureComPropsObjectRef"/> objects.</summary>
    public partial interface ISecOcSecureComPropsObjectRefCollection : IAutosarObjectCollection<ISecOcSecureComPropsObjectRef>
    {
        /// <summary>
        /// Hides the base AddNew so the new entry comes back with its typed reference interface.
        /// </summary>
        new ISecOcSecureComPropsObjectRef AddNew();
    }
}
