/*
 * Describable, variant-aware PNC mapping that gathers references to signal PDU groups, physical
 * channels, ECU instances, service instances, port groups and wakeup frames, plus an identifier
 * and a wakeup setting.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPncMapping : IAutosarObject, IXmlFormat, IDescribable, IHasVariationPoint
    {
        IISignalIPduGroupObjectRefCollection DynamicPncMappingPduGroupRefs { get; }
        /// <summary>
        /// Ident and ShortLabel can be assigned directly or built through CreateIdent and
        /// CreateShortLabel.
        /// </summary>
        IPncMappingIdent Ident { get; set; }
        IPhysicalChannelObjectRefCollection PhysicalChannelRefs { get; }
        IConsumedProvidedServiceInstanceGroupRefConditionalCollection PncConsumedProvidedServiceInstanceGroups { get; }
        IISignalIPduGroupObjectRefCollection PncGroupRefs { get; }
        /// <summary>
        /// PncIdentifier and PncWakeupEnable are held as strings rather than numeric or boolean
        /// types.
        /// </summary>
        string PncIdentifier { get; set; }
        IPdurIPduGroupObjectRefCollection PncPdurGroupRefs { get; }
        string PncWakeupEnable { get; set; }
        IEcuInstanceObjectRefCollection RelevantForDynamicPncMappingRefs { get; }
        IAdaptivePlatformServiceInstanceObjectRefCollection ServiceInstanceRefs { get; }
        IIdentifier ShortLabel { get; set; }
        IPortGroupInSystemInstanceRefCollection VfcIrefs { get; }
        IFrameTriggeringObjectRefCollection WakeupFrameRefs { get; }
        IPncMappingIdent CreateIdent();
        IIdentifier CreateShortLabel();
    }
}
