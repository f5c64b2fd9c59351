/*
 * Collection of software package references. Its declared AddNew takes no arguments and returns
 * the new reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwarePackageObjectRefCollection : IAutosarObjectCollection<ISoftwarePackageObjectRef>
    {
        #region Methods

        ISoftwarePackageObjectRef AddNew();
        #endregion
    }
}
