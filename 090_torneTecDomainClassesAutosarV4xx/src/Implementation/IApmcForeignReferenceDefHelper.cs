/*
 * Builds and caches, on first access, the type descriptor for IApmcForeignReferenceDef. It
 * declares no properties. Apart from names, description, interface flag and candidate status, it
 * records only a list of realized descriptors: itself, then eleven fetched from other helpers.
 * That chain runs from IApmcAbstractForeignReferenceDefHelper through the container and
 * configuration element definitions down to IAutosarObjectHelper. Those fetches build any helper
 * descriptor not built yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
#region Type descriptor related class
public  class IApmcForeignReferenceDefHelper
{
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
        get
        {
            if (_typeDescriptor is null)
            {
                // Stored before the lookups below, so a re-entrant read during construction
                // returns this instance instead of starting over.
                _typeDescriptor = new TypeDescriptor(typeof(IApmcForeignReferenceDef));
                _typeDescriptor.XsdName = "IApmcForeignReferenceDef";
                _typeDescriptor.QualifiedName = "ApmcForeignReferenceDef";
                _typeDescriptor.Description = "This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements out of the context of target-configuration, i.e. reference the element in the design model that contributes to the semantics of the target-configuration model.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "candidate";
                // Self-registration comes first, as in the other helpers, so code reading the
                // realized list finds this type at the front.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractForeignReferenceDefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceDefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
        }
    }
}
#endregion

}
