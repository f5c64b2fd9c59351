/*
 * Declares a packageable, identifiable set of interpolation routine mappings, each linking a
 * record layout to its routines.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IInterpolationRoutineMappingSet : IAutosarObject, IIdentifiable, IPackageableElement, GalroDorElement
    {
        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IInterpolationRoutineMappingCollection InterpolationRoutineMappings {get;}
    }
}
