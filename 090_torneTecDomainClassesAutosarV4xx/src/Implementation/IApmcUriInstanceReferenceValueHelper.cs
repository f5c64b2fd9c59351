/*
 * Creates, on first request, the metadata descriptor for the IApmcUriInstanceReferenceValue
 * interface, then keeps returning that same object. The build runs in a fixed order: names,
 * description, interface flag and candidate status first, then the realized value-side interfaces
 * taken from other helpers, and last a single optional property, ValueIref. That property is typed
 * by the IAnyInstanceRefHelper descriptor, the same type used by the upstream-doc
 * instance-reference value.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApmcUriInstanceReferenceValueHelper
    {
        /// <summary>
        /// Static cache. It is null until the getter first runs, then holds the single shared
        /// descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The branch is taken only on the first read, while nothing has been cached yet.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any list is filled. This matters because the
                    // self-reference below reads TypeDescriptor again and must get this object
                    // back, not start a new build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IApmcUriInstanceReferenceValue));
                    _typeDescriptor.XsdName = "IApmcUriInstanceReferenceValue";
                    _typeDescriptor.QualifiedName = "ApmcUriInstanceReferenceValue";
                    _typeDescriptor.Description = "This meta-class represents the ability to establish a instanceRef (as opposed to flat) reference to model elements out of the context of target-configuration, i.e. in the design model. The referenced model element does not need to exist in the current model scope. The reference itself carries a semantics of being an identifying factor, even without the target element to exist.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // With the field set, this getter call returns immediately, so the type
                    // becomes the first entry of its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The value-side chain starts with the abstract instance-reference value
                    // helper and ends at IAutosarObjectHelper in the foundation namespace.
                    // Counting the self entry, the list has eleven entries, and each helper builds
                    // its own descriptor on first read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractInstanceReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerElementValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew registers a new property descriptor in this type's collection and
                    // returns it. The assignments below therefore complete that entry without any
                    // separate add.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newValueIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    newValueIref.Name = "ValueIref";
                    newValueIref.XsdName = "VALUE-IREF";
                    // The qualified name uses the role 'value', while Name is 'ValueIref' and the
                    // XML tag is 'VALUE-IREF'. Code that resolves the property has to pick the
                    // spelling its side uses.
                    newValueIref.QualifiedName = "ApmcUriInstanceReferenceValue.value";
                    newValueIref.Description = "This instanceRef identifies an AtpFeature outside of the target-configuration that sparked the existence of the owner of the reference. The referenced model element does not need to exist in the current model scope. The reference itself carries a semantics of being an identifying factor, even without the target element to exist. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = CANDIDATE!!!]";
                    // The type is given by descriptor. Reading
                    // IAnyInstanceRefHelper.TypeDescriptor here builds that descriptor if it has
                    // not been built yet.
                    newValueIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAnyInstanceRefHelper.TypeDescriptor);
                    // Multiplicity 0..1: the instance reference is optional and single-valued.
                    newValueIref.LowerMultiplicity = 0;
                    newValueIref.UpperMultiplicity = 1;
                    // Life-cycle status of the property, kept separate from the status set on the
                    // type.
                    newValueIref.LifeCycleStatus = "candidate";
                }
                // Every call returns the one cached descriptor, which is built only once.
                return _typeDescriptor;
            }
        }
    }
}
