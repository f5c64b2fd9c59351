/*
 * Collection of software cluster design references that adds a parameterless AddNew, which returns
 * the new reference entry.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwareClusterDesignObjectRefCollection : IAutosarObjectCollection<ISoftwareClusterDesignObjectRef>
    {
        #region Methods

        ISoftwareClusterDesignObjectRef AddNew();
        #endregion
    }
}
