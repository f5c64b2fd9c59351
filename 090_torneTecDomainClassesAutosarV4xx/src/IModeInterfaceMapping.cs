/*
 * Declares a port interface mapping specialised for modes, holding one mode declaration group
 * prototype mapping.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeInterfaceMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IAtpBlueprint, IPortInterfaceMapping, IAtpBlueprintable, IHasVariationPoint, IPortInterfaceMappingSet_PortInterfaceMapping
    {

        /// <summary>
        /// The mapping can be assigned directly or built with CreateModeMapping.
        /// </summary>
        IModeDeclarationGroupPrototypeMapping ModeMapping { get; set; }
        IModeDeclarationGroupPrototypeMapping CreateModeMapping();


    }
}
