/*
 * Builds and caches, on first access, the type descriptor for IApmcForeignReferenceValue. It
 * realizes itself and ten descriptors from value-side helpers such as IApmcReferenceValueHelper
 * and IApmcIndexableValueHelper. Unlike the definition-side helpers, it does not include
 * IApmcDefinitionElementHelper. It declares one optional single-valued property, ValueRef, typed
 * by the IReferrableObjectRef descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
#region Type descriptor related class
public  class IApmcForeignReferenceValueHelper
{
    /// <summary>
    /// Null until the first read; filled once and then shared by every caller.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
        get
        {
            if (_typeDescriptor is null)
            {
                // Set before the helper lookups, so a re-entrant read during construction returns
                // this instance.
                _typeDescriptor = new TypeDescriptor(typeof(IApmcForeignReferenceValue));
                _typeDescriptor.XsdName = "IApmcForeignReferenceValue";
                _typeDescriptor.QualifiedName = "ApmcForeignReferenceValue";
                _typeDescriptor.Description = "This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements out of the context of target-configuration, i.e. in the design model.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "candidate";
                // The realized list begins with this type, followed by the helper descriptors in
                // the order added here.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractReferenceValueHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceValueHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                {
                    IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ValueRef";
                    pd.XsdName = "VALUE-REF";
                    pd.QualifiedName = "ApmcForeignReferenceValue.value";
                    pd.Description = "This reference identifies the target model element that exists outside the target-configuration, i.e. in the design model. [LifeCycleStatus = CANDIDATE!!!]";
                    // The reference is described by the IReferrableObjectRef descriptor; with
                    // lower 0 and upper 1, a value may hold one reference or none.
                    pd.TypeDescriptors.Add(IReferrableObjectRefHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                }
            }
            return _typeDescriptor;
        }
    }
}
#endregion

}
