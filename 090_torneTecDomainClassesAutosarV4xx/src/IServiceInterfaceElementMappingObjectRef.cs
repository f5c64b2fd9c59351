/*
 * Declares a reference to a service interface element mapping, with a settable Dest from the
 * mapping subtypes enum, a Target typed as the general IServiceInterfaceElementMapping, and four
 * typed accessors for the event, field, method and trigger mappings. Unlike the other object
 * references here, it inherits IRef alone and not IAutosarObjectRef.
 */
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

        ServiceInterfaceElementMappingSubtypesEnum Dest
        {
            get;
            set;
        }

        IServiceInterfaceElementMapping Target
        {
            get;
            set;
        }

        /// <summary>
        /// The four typed accessors match the four mapping interfaces in this document that extend
        /// IServiceInterfaceElementMapping: event, field, method and trigger.
        /// </summary>
        IServiceInterfaceEventMapping TargetAsServiceInterfaceEventMapping
        {
            get;
            set;
        }

        IServiceInterfaceFieldMapping TargetAsServiceInterfaceFieldMapping
        {
            get;
            set;
        }

        IServiceInterfaceMethodMapping TargetAsServiceInterfaceMethodMapping
        {
            get;
            set;
        }

        IServiceInterfaceTriggerMapping TargetAsServiceInterfaceTriggerMapping
        {
            get;
            set;
        }
        #endregion
    }
}
