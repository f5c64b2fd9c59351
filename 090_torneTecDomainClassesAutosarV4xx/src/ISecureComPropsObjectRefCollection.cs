namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for collections that contain <see cref="ISecureComPropsObjectRef"/> objects.</summary>
    public partial interface ISecureComPropsObjectRefCollection : IAutosarObjectCollection<ISecureComPropsObjectRef>
    {
        /// <summary>
        /// Returns the typed reference, hiding the base AddNew.
        /// </summary>
        new ISecureComPropsObjectRef AddNew();
    }
}
