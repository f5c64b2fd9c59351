/*
 * Lazily creates and caches the descriptor for the IRPortPrototype interface. It records the
 * names, description and life-cycle status, the twelve realized interface descriptors starting
 * with its own, and two properties. MayBeUnconnected has no value type descriptor attached.
 * RequiredInterfaceTref is typed by the port-interface object-reference descriptor and flagged
 * IsOfType. Every read after the first returns the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Helper class for IRPortPrototype</summary>
    public class IRPortPrototypeHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>Gets the type descriptor.</summary>
        /// <value>The type descriptor.</value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the realized-interface list is filled, so the
                    // self-add below and any helper that reads this descriptor back receive this
                    // instance instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRPortPrototype));
                    _typeDescriptor.XsdName = "IRPortPrototype";
                    _typeDescriptor.QualifiedName = "RPortPrototype";
                    _typeDescriptor.Description = "Component port requiring a certain port interface.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Twelve realized descriptors are added here. Each helper's getter runs on
                    // this line if it has not been read yet, which is why _typeDescriptor must
                    // already be set for any cycle back to this type.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRequiredPortPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // MayBeUnconnected is added first and RequiredInterfaceTref second.
                    var propertyDesc0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc0.Name = "MayBeUnconnected";
                    propertyDesc0.XsdName = "MAY-BE-UNCONNECTED";
                    propertyDesc0.QualifiedName = "RPortPrototype.mayBeUnconnected";
                    propertyDesc0.Description = "If set to true, this attribute indicates that the enclosing RPortPrototype may be left unconnected and that this aspect has explicitly been considered in the software-components design.";
                    // Zero to one occurrence, so the value may be absent. Unlike the next
                    // property, no TypeDescriptors entry is added for it.
                    propertyDesc0.LowerMultiplicity = 0;
                    propertyDesc0.UpperMultiplicity = 1;
                    propertyDesc0.LifeCycleStatus = "valid";
                    var propertyDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc1.Name = "RequiredInterfaceTref";
                    propertyDesc1.XsdName = "REQUIRED-INTERFACE-TREF";
                    propertyDesc1.QualifiedName = "RPortPrototype.requiredInterface";
                    propertyDesc1.Description = "The interface that this port requires.";
                    // The required interface is described through IPortInterfaceObjectRefHelper's
                    // descriptor, which is built here on its first read.
                    propertyDesc1.TypeDescriptors.Add(IPortInterfaceObjectRefHelper.TypeDescriptor);
                    propertyDesc1.LowerMultiplicity = 0;
                    propertyDesc1.UpperMultiplicity = 1;
                    // Only this property in the file sets IsOfType; MayBeUnconnected leaves it at
                    // the descriptor's default.
                    propertyDesc1.IsOfType = true;
                    propertyDesc1.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
