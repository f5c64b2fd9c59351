/*
 * Describes one argument of an operation by its direction, server-side implementation policy and
 * type blueprints. Each enum value is paired with a separate settable Has flag that callers set
 * alongside it.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IArgumentDataPrototype : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDataPrototype, IAtpFeature, IAtpPrototype, IAutosarDataPrototype, IHasVariationPoint
    {
        ArgumentDirectionEnum Direction { get; set; }

         bool HasDirection { get; set; }

        ServerArgumentImplPolicyEnum ServerArgumentImplPolicy { get; set; }

         bool HasServerArgumentImplPolicy { get; set; }

        IAutosarDataTypeRefConditionalCollection TypeBlueprints { get; }
    }
}
