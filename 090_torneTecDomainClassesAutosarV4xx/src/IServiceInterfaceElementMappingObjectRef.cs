#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// Abstract super class qualifying the DEST attribute for ObjectRefs to concrete subclasses of ServiceInterfaceElementMapping.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, pr_AP700</remarks>
    public interface IServiceInterfaceElementMappingObjectRef :
        IRef
    {
        #region Properties

        // ARXMLPROPADAPTER-10623: Adding property 'Dest'
        ServiceInterfaceElementMappingSubtypesEnum Dest
        {
            // Dest qualifies which mapping subtype is targeted: event, field, method or trigger.
            get;
            set;
        }

        // ARXMLPROPADAPTER-10623: Adding property 'Target'
        IServiceInterfaceElementMapping Target
        {
            // General view of the referenced mapping.
            get;
            set;
        }

        // ARXMLPROPADAPTER-10598: Adding property 'TargetAsServiceInterfaceEventMapping'
        IServiceInterfaceEventMapping TargetAsServiceInterfaceEventMapping
        {
            // Typed view of the target as an event mapping.
            get;
            set;
        }

        // ARXMLPROPADAPTER-10598: Adding property 'TargetAsServiceInterfaceFieldMapping'
        IServiceInterfaceFieldMapping TargetAsServiceInterfaceFieldMapping
        {
            // Typed view of the target as a field mapping.
            get;
            set;
        }

        // ARXMLPROPADAPTER-10598: Adding property 'TargetAsServiceInterfaceMethodMapping'
        IServiceInterfaceMethodMapping TargetAsServiceInterfaceMethodMapping
        {
            // Typed view of the target as a method mapping.
            get;
            set;
        }

        // ARXMLPROPADAPTER-10598: Adding property 'TargetAsServiceInterfaceTriggerMapping'
        IServiceInterfaceTriggerMapping TargetAsServiceInterfaceTriggerMapping
        {
            // Typed view of the target as a trigger mapping.
            get;
            set;
        }
        #endregion
    }
}
