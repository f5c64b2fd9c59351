/*
 * Models a security event filter chain with four filter slots: aggregation, one-every-N, state and
 * threshold. Each slot has a settable property and a matching Create method that returns the same
 * filter type. Every Create method takes an optional short name that defaults to null. Three of
 * the four filter types, OneEveryN, State and Threshold, are declared in this document, and each
 * of them extends IAbstractSecurityEventFilter.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventFilterChain : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, 
        torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, 
        torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, 
        torneTec.DomainClasses.Autosar.V4xx.IUploadableDesignElement, 
        torneTec.DomainClasses.Autosar.V4xx.IIdraleZaElement
    {
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventAggregationFilter Aggregation { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventOneEveryNFilter OneEveryN { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventStateFilter State { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventThresholdFilter Threshold { get; set; }

        /// <summary>
        /// All four factory methods are marked new, so each one hides any inherited member with the
        /// same name.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.ISecurityEventAggregationFilter CreateAggregation(string shortName = default(string));
        new torneTec.DomainClasses.Autosar.V4xx.ISecurityEventOneEveryNFilter CreateOneEveryN(string shortName = default(string));
        new torneTec.DomainClasses.Autosar.V4xx.ISecurityEventStateFilter CreateState(string shortName = default(string));
        new torneTec.DomainClasses.Autosar.V4xx.ISecurityEventThresholdFilter CreateThreshold(string shortName = default(string));
    }
}
