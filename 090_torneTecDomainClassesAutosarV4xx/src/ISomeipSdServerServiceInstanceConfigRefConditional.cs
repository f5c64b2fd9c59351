namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISomeipSdServerServiceInstanceConfigRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {

        /// <summary>
        /// Conditional reference to the timing behavior of the offered service.
        /// </summary>
        ISomeipSdServerServiceInstanceConfigObjectRef SomeipSdServerServiceInstanceConfigRef
        {
            // This applies only under the variation point of this element.
            get;
        }
    }
}
