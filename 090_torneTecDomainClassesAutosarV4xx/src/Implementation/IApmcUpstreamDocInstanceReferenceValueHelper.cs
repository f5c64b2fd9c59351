/*
 * Builds and caches, on the first read of TypeDescriptor, the metadata descriptor for the
 * IApmcUpstreamDocInstanceReferenceValue interface. It first sets the names, description,
 * interface flag and candidate status. It then lists the realized-interface descriptors, each
 * taken from another helper, and adds one property descriptor, ValueIref, whose type is the
 * IAnyInstanceRefHelper descriptor. The descriptor is built in a single pass, and the same object
 * is returned from then on.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApmcUpstreamDocInstanceReferenceValueHelper
    {
        /// <summary>
        /// Shared cache for the descriptor. It is null only until the getter below first runs.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A null field means nothing has been built yet. Once set, the field is never
                // cleared in this code, so the build runs only once.
                if ((_typeDescriptor == null))
                {
                    // Assigning the field first lets the self-reference a few steps later return
                    // this object rather than recurse without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IApmcUpstreamDocInstanceReferenceValue));
                    _typeDescriptor.XsdName = "IApmcUpstreamDocInstanceReferenceValue";
                    _typeDescriptor.QualifiedName = "ApmcUpstreamDocInstanceReferenceValue";
                    _typeDescriptor.Description = "This meta-class represents the ability to establish a instanceRef (as opposed to flat) reference to model elements out of the context of target-configuration to the model element that sparked the existence of the owner of the reference. This reference does not carry semantics and is meant for documentation purposes only.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The recursive read of TypeDescriptor returns the half-built object already
                    // held in the field, so the type appears first in its own realized-interface
                    // list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // These entries come from value-side helpers rather than definition-side ones.
                    // Reading each helper's TypeDescriptor builds that helper's descriptor if
                    // nothing has read it yet. Counting the self entry, the list has eleven
                    // entries.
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
                    // AddNew creates the property descriptor inside this type's
                    // PropertyDescriptors collection and returns it. The assignments below
                    // therefore change the entry that is already registered, and no separate add
                    // step follows.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newValueIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    newValueIref.Name = "ValueIref";
                    newValueIref.XsdName = "VALUE-IREF";
                    // The same property has three spellings: the Name 'ValueIref', the XML tag
                    // 'VALUE-IREF', and a qualified name that ends in the role 'value'. Any lookup
                    // must use whichever of the three its side expects.
                    newValueIref.QualifiedName = "ApmcUpstreamDocInstanceReferenceValue.value";
                    newValueIref.Description = "This instanceRef identifies an AtpFeature outside of the target-configuration that sparked the existence of the owner of the reference. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = CANDIDATE!!!]";
                    // The property's type is recorded as a descriptor, not as a System.Type.
                    // Reading IAnyInstanceRefHelper.TypeDescriptor here builds that descriptor if
                    // no other caller has done so yet.
                    newValueIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAnyInstanceRefHelper.TypeDescriptor);
                    // Multiplicity 0..1: the property is optional and holds at most one instance
                    // reference.
                    newValueIref.LowerMultiplicity = 0;
                    newValueIref.UpperMultiplicity = 1;
                    // The property's own life-cycle status, set apart from the type-level status
                    // set earlier.
                    newValueIref.LifeCycleStatus = "candidate";
                }
                // Every call after the first returns this same object without rebuilding it.
                return _typeDescriptor;
            }
        }
    }
}
