/*
 * Types a reference to a software cluster design. Dest holds a value of the subtype enum and
 * Target holds the referenced design object, and both can be read and assigned.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwareClusterDesignObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties

        SoftwareClusterDesignSubtypesEnum Dest
        {
            get;
            set;
        }

        ISoftwareClusterDesign Target
        {
            get;
            set;
        }
        #endregion
    }
}
