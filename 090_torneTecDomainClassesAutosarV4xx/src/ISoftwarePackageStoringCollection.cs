/*
 * Collection of storing entries with a parameterless AddNew that returns each new entry.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwarePackageStoringCollection : IAutosarObjectCollection<ISoftwarePackageStoring>
    {
        #region Methods

        ISoftwarePackageStoring AddNew();
        #endregion
    }
}
