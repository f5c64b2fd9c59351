/*
 * Reference to a software cluster. Dest takes the subtype enum value and Target the referenced
 * ISoftwareCluster, and both can be read and assigned.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwareClusterObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties

        SoftwareClusterSubtypesEnum Dest
        {
            get;
            set;
        }

        ISoftwareCluster Target
        {
            get;
            set;
        }
        #endregion
    }
}
