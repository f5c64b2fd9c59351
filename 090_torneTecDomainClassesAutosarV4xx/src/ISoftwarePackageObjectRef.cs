/*
 * Reference to a software package. Dest holds the subtype enum value and Target the
 * ISoftwarePackage it points at, and both have a getter and a setter.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwarePackageObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties

        SoftwarePackageSubtypesEnum Dest
        {
            get;
            set;
        }

        ISoftwarePackage Target
        {
            get;
            set;
        }
        #endregion
    }
}
