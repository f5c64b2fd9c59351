/*
 * One storing entry. It pairs a storing enum value with a HasStoring flag and adds a get-only
 * TransferRefs collection of software package references.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwarePackageStoring : IAutosarObject
    {
        #region Properties

        SoftwarePackageStoringEnum Storing
        {
            get;
            set;
        }

        bool HasStoring
        {
            get;
            set;
        }

        ISoftwarePackageObjectRefCollection TransferRefs { get; }
        #endregion
    }
}
