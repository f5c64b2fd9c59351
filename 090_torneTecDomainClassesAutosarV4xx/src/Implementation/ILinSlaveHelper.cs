/*
 * Lazily builds and caches the metadata descriptor for ILinSlave, using the same create-once
 * getter pattern as the other helpers. The descriptor lists nine realized interface descriptors,
 * starting with itself. It also has one required, unbounded property, LinSlaveVariants, whose
 * element type is the ILinSlaveConditional descriptor. Its qualified name LinSlave is the same as
 * the one the ILinSlaveContent descriptor uses, but its XSD name differs.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    public class ILinSlaveHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before the Add calls, so the self-reference on the
                    // first Add returns this same instance instead of re-entering construction.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ILinSlave));
                    _typeDescriptor.XsdName = "ILinSlave";
                    _typeDescriptor.QualifiedName = "LinSlave";
                    _typeDescriptor.Description = "Describing the properties of the referring ecu as a LIN slave.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading each helper's TypeDescriptor here may build that helper's descriptor
                    // on demand.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinSlaveHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinCommunicationControllerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationControllerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "LinSlaveVariants";
                    propertyDescriptor.XsdName = "LIN-SLAVE-VARIANTS";
                    propertyDescriptor.QualifiedName = "LinSlave.linSlaveVariant";
                    propertyDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    // The element type is the conditional descriptor, so each variant entry is
                    // described by ILinSlaveConditional rather than by this interface.
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinSlaveConditionalHelper.TypeDescriptor);
                    // A lower bound of 1 with an upper bound of int.MaxValue means at least one
                    // variant entry is required and there is no practical upper limit.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    // The property is marked splittable. Splitkey holds two comma-separated key
                    // paths: the variant itself, and the short label of its variation point.
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "linSlaveVariant, linSlaveVariant.variationPoint.shortLabel";
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
