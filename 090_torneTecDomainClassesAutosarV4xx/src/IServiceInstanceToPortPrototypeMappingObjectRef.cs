#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// Abstract super class qualifying the DEST attribute for ObjectRefs to concrete subclasses of ServiceInstanceToPortPrototypeMapping.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_AdaptivePlatformServiceInstanceManifest_00164</remarks>
    public interface IServiceInstanceToPortPrototypeMappingObjectRef :
        IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties

        ServiceInstanceToPortPrototypeMappingSubtypesEnum Dest
        {
            // Dest qualifies the mapping subtype the reference targets.
            get;
            set;
        }

        IServiceInstanceToPortPrototypeMapping Target
        {
            // The referenced mapping element itself.
            get;
            set;
        }
        #endregion
    }
}
