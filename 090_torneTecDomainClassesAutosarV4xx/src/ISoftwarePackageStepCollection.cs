/*
 * Collection of package steps. It can be indexed by short name for reading and writing, and
 * extended by AddNew, whose shortName argument may be left out.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwarePackageStepCollection : IAutosarObjectCollection<ISoftwarePackageStep>
    {
        #region Properties

        ISoftwarePackageStep this[string shortName]
        {
            get;
            set;
        }
        #endregion

        #region Methods

        ISoftwarePackageStep AddNew(string shortName = null);
        #endregion
    }
}
