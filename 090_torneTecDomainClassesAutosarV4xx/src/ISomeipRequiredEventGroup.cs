namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Configures Event Group that a SOME/IP Service required by an ECUC La Client, which
    /// is extracted from the manifest of the Service.
    /// </summary>
    public partial interface ISomeipRequiredEventGroup : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject
    {

        /// <summary>
        /// Reference to the Event Group in the Service interface Deployment that required by
        /// the Service
        /// </summary>
        ISomeipEventGroupObjectRef EventGroupRef
        {
            // The reference object is fixed for the element's lifetime. Callers change its Target
            // rather than replacing the reference.
            get;
        }

        /// <summary>
        /// Reference to the subscribe timing config that could be used by the event group
        /// </summary>
        ISomeipSdClientEventGroupTimingConfigObjectRef SdClientEventGroupTimingConfigRef
        {
            // Read-only. The timing config it points to is shared and can serve several event
            // groups.
            get;
        }
    }
}
