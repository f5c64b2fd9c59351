/*
 * Builds the metadata descriptor for the IApmcUriForeignReferenceValue interface on first request,
 * then reuses it. After setting the names, description, interface flag and candidate status, it
 * lists the realized value-side interfaces, with IApmcAbstractReferenceValueHelper at the head of
 * the chain. It then adds one optional property, ValueRef, typed by the IReferrableObjectRefHelper
 * descriptor. A plain reference type is used here, where the instance-reference values use
 * IAnyInstanceRefHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApmcUriForeignReferenceValueHelper
    {
        /// <summary>
        /// Single cached descriptor. It is null before the first read and shared by every caller
        /// afterwards.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only on the first read, while this field is still null.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before anything reads TypeDescriptor again, so the
                    // recursive read below returns this object instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IApmcUriForeignReferenceValue));
                    _typeDescriptor.XsdName = "IApmcUriForeignReferenceValue";
                    _typeDescriptor.QualifiedName = "ApmcUriForeignReferenceValue";
                    _typeDescriptor.Description = "This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements out of the context of target-configuration, i.e. in the design model. The referenced model element does not need to exist in the current model scope. The reference itself carries a semantics of being an identifying factor, even without the target element to exist.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Self entry. The getter returns the object already stored in _typeDescriptor,
                    // so the type is listed first among its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading each helper's TypeDescriptor here builds that helper's descriptor on
                    // first access. Counting the self entry, the realized-interface list holds
                    // eleven entries.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerElementValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew places a new property descriptor in this type's collection and
                    // returns it. The fields set below fill in that registered entry directly.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newValueRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    newValueRef.Name = "ValueRef";
                    newValueRef.XsdName = "VALUE-REF";
                    // The qualified name uses the role name 'value'. It differs from both the Name
                    // 'ValueRef' and the XML tag 'VALUE-REF', so anything that matches properties
                    // must use the right one of the three.
                    newValueRef.QualifiedName = "ApmcUriForeignReferenceValue.value";
                    newValueRef.Description = "This reference identifies the target model element that exists outside the target-configuration, i.e. in the design model. The referenced model element does not need to exist in the current model scope. The reference itself carries a semantics of being an identifying factor, even without the target element to exist. [LifeCycleStatus = CANDIDATE!!!]";
                    // The property's type is given as the IReferrableObjectRefHelper descriptor,
                    // which is built at this point if nothing has read it before.
                    newValueRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableObjectRefHelper.TypeDescriptor);
                    // Bounds 0..1: ValueRef may be absent, and it never holds more than one
                    // reference.
                    newValueRef.LowerMultiplicity = 0;
                    newValueRef.UpperMultiplicity = 1;
                    // Status of the property itself, recorded apart from the type-level status.
                    newValueRef.LifeCycleStatus = "candidate";
                }
                // The first call and every later call return the same cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
