namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISomeipSdClientEventGroupTimingConfigRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {

        /// <summary>
        /// Conditional reference to  the subscribe timing config that could be used by the
        /// event group
        /// </summary>
        ISomeipSdClientEventGroupTimingConfigObjectRef SomeipSdClientEventGroupTimingConfigRef
        {
            // The reference is read-only. Whether it applies depends on the variation point of
            // this element.
            get;
        }
    }
}
