/*
 * Builds and caches, on first access, the type descriptor for IApmcElementCreationEnum, which
 * IApmcDefinitionElementHelper attaches as the value type of its ElementCreation property. It
 * declares no properties and realizes only itself and the IAutosarObjectHelper descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
#region Type descriptor related class
public  class IApmcElementCreationEnumHelper
{
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
        get
        {
            if (_typeDescriptor is null)
            {
                _typeDescriptor = new TypeDescriptor(typeof(IApmcElementCreationEnum));
                _typeDescriptor.XsdName = "IApmcElementCreationEnum";
                _typeDescriptor.QualifiedName = "ApmcElementCreationEnum";
                _typeDescriptor.Description = "This enumeration defines different approaches for the creation of a model element in the context of the target-configuration.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "candidate";
                // Self-registration comes first, as in the other helpers, so the realized list
                // starts with this type.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
        }
    }
}
#endregion

}
