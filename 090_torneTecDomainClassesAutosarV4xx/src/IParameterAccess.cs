/*
 * Declares an access point to a parameter. It holds the accessed parameter and its data definition
 * properties, each settable and each with a Create method returning its type.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.AtpVariation)]
    public interface IParameterAccess : IAbstractAccessPoint, IHasVariationPoint
    {
		IAutosarParameterRef AccessedParameter {get; set;}
		IAutosarParameterRef CreateAccessedParameter();
		ISwDataDefProps SwDataDefProps {get; set;}
		ISwDataDefProps CreateSwDataDefProps();
    }
}
