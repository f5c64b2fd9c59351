namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISomeipSdClientServiceInstanceConfigRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {

        /// <summary>
        /// Conditional reference to the timing behavior of required service instance
        /// </summary>
        ISomeipSdClientServiceInstanceConfigObjectRef SomeipSdClientServiceInstanceConfigRef
        {
            // This reference applies only under the variation point of this element.
            get;
        }
    }
}
