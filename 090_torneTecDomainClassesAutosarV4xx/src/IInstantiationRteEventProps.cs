/*
 * Declares per-instance properties of an RTE event: the refined event, located by an instance
 * reference into a composition, and a short label.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Each settable member is paired with a Create method that returns a new object of the same
    /// type.
    /// </summary>
    public interface IInstantiationRteEventProps : IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        IInstanceEventInCompositionInstanceRef RefinedEventIref {get;set;}

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IIdentifier ShortLabel {get;set;}

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        IInstanceEventInCompositionInstanceRef CreateRefinedEventIref();

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IIdentifier CreateShortLabel();
    }
}
