/*
 * Builds and caches, on first access, the type descriptor for IApmcEnumerationLiteralDef, the
 * element type of the Literals property in IApmcEnumerationParamDefHelper. It declares no
 * properties. Its descriptor holds names, description, interface flag, candidate status and a list
 * of six realized descriptors, itself among them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
#region Type descriptor related class
public  class IApmcEnumerationLiteralDefHelper
{
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
        get
        {
            if (_typeDescriptor is null)
            {
                // Assigned before the helper lookups below, so a re-entrant read of TypeDescriptor
                // during construction returns this instance.
                _typeDescriptor = new TypeDescriptor(typeof(IApmcEnumerationLiteralDef));
                _typeDescriptor.XsdName = "IApmcEnumerationLiteralDef";
                _typeDescriptor.QualifiedName = "ApmcEnumerationLiteralDef";
                _typeDescriptor.Description = "This meta-class represents an enumerator (or enumeration literal) on the \"definition\" side of the target-configuration.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "candidate";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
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
