/*
 * Identifiable, referrable step that points at one software package through ProcessRef and owns a
 * collection of storing transfers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwarePackageStep : IAutosarObject, IIdentifiable, IAutosarReferrableObject
    {
        #region Properties

        ISoftwarePackageObjectRef ProcessRef { get; }

        ISoftwarePackageStoringCollection Transfers { get; }
        #endregion
    }
}
