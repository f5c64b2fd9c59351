/*
 * Declares a reference to an interpolation routine mapping set, holding its target and the subtype
 * in Dest, plus a collection of such references.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IInterpolationRoutineMappingSetObjectRef : IAutosarObject, IRef
    {
        InterpolationRoutineMappingSetSubtypesEnum Dest {get;set;}

        IInterpolationRoutineMappingSet Target {get;set;}
    }

    public interface IInterpolationRoutineMappingSetObjectRefCollection : IAutosarObjectCollection<IInterpolationRoutineMappingSetObjectRef>
    {
        IInterpolationRoutineMappingSetObjectRef AddNew();
    }
}
