namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISomeipSdServerEventGroupTimingConfigRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {

        /// <summary>
        /// Conditional reference to the sd srv event group timing config which defines the
        /// server timing behavior of the eventgroup expected and timing for best eventgroup
        /// </summary>
        ISomeipSdServerEventGroupTimingConfigObjectRef SomeipSdServerEventGroupTimingConfigRef
        {
            // This reference is valid only under the variation point of this element.
            get;
        }
    }
}
