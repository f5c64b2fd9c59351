/*
 * Declares an internal triggering point, an access point with an optional implementation policy,
 * and a collection that stores such points by short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IInternalTriggeringPoint : IAutosarObject, IIdentifiable, IAbstractAccessPoint, IAtpClassifier, IHasVariationPoint
    {
        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        SwImplPolicyEnum SwImplPolicy {get;set;}

        bool HasSwImplPolicy {get;set;}
    }

    public interface IInternalTriggeringPointCollection : IAutosarObjectCollection<IInternalTriggeringPoint>
    {
        /// <summary>
        /// The ShortName of the IInternalTriggeringPoint.
        /// </summary>
        IInternalTriggeringPoint this[string shortName] {get;set;}

        /// <summary>
        /// The short name is optional here, and this collection's indexer is typed and settable,
        /// unlike those that return IAutosarReferrableObject.
        /// </summary>
        IInternalTriggeringPoint AddNew(string shortName = null);
    }
}
