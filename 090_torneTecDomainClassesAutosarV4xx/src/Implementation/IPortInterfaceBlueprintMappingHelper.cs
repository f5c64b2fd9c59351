/*
 * Lazily builds and caches the descriptor for IPortInterfaceBlueprintMapping, which realizes
 * itself, the blueprint-mapping interface and the base object interface. Its two properties are
 * both required single references typed by the same port-interface object-reference helper. One
 * points to the blueprint interface and the other to the interface derived from it. The descriptor
 * is built on the first read of TypeDescriptor and reused afterwards.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IPortInterfaceBlueprintMappingHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortInterfaceBlueprintMapping));
                    _typeDescriptor.XsdName = "IPortInterfaceBlueprintMapping";
                    _typeDescriptor.QualifiedName = "PortInterfaceBlueprintMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to map two PortInterfaces of which one acts as the blueprint for the other.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // First of two required references; the two differ only in their names and
                    // descriptions.
                    IPropertyDescriptor aPortInterfaceBlueprintRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    aPortInterfaceBlueprintRef.Name = "PortInterfaceBlueprintRef";
                    aPortInterfaceBlueprintRef.XsdName = "PORT-INTERFACE-BLUEPRINT-REF";
                    aPortInterfaceBlueprintRef.QualifiedName = "PortInterfaceBlueprintMapping.portInterfaceBlueprint";
                    aPortInterfaceBlueprintRef.Description = "This represents the interface blueprint. Note that this interface needs to live in a package of category BLUEPRINT.";
                    // Both properties use the same type helper, so its descriptor is built once,
                    // on the first of these reads, and shared.
                    aPortInterfaceBlueprintRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceObjectRefHelper.TypeDescriptor);
                    // 1..1, so a mapping must name exactly one blueprint interface.
                    aPortInterfaceBlueprintRef.LowerMultiplicity = 1;
                    aPortInterfaceBlueprintRef.UpperMultiplicity = 1;
                    aPortInterfaceBlueprintRef.LifeCycleStatus = "valid";
                    IPropertyDescriptor aDerivedPortInterfaceRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    aDerivedPortInterfaceRef.Name = "DerivedPortInterfaceRef";
                    aDerivedPortInterfaceRef.XsdName = "DERIVED-PORT-INTERFACE-REF";
                    aDerivedPortInterfaceRef.QualifiedName = "PortInterfaceBlueprintMapping.derivedPortInterface";
                    aDerivedPortInterfaceRef.Description = "This represents the derived interface.";
                    aDerivedPortInterfaceRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceObjectRefHelper.TypeDescriptor);
                    // Also 1..1, so a mapping is complete only with both the blueprint and the
                    // derived interface.
                    aDerivedPortInterfaceRef.LowerMultiplicity = 1;
                    aDerivedPortInterfaceRef.UpperMultiplicity = 1;
                    aDerivedPortInterfaceRef.LifeCycleStatus = "valid";
                }

                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
