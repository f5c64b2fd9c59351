#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    /// <summary>
    /// Holds no instance state. The class exists only to own the cached descriptor and the getter
    /// that builds it.
    /// </summary>
    public class ILinSlaveContentHelper
    {
        /// <summary>
        /// Cached descriptor. It is null until the first read of TypeDescriptor, and this class
        /// never resets it afterwards.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Returns the cached descriptor. When the cache is still null, the getter first creates
        /// the descriptor, sets its names and flags, links the realized interface descriptors and
        /// adds the property descriptors.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a call that finds the cache null builds the descriptor. Later calls go
                // straight to the return, so the property list is populated once.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any Add call below. That ordering lets the
                    // self-reference a few lines down see a non-null cache and get back this same
                    // partly built object, instead of entering construction again without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ILinSlaveContent));
                    _typeDescriptor.XsdName = "ILinSlaveContent";
                    _typeDescriptor.QualifiedName = "LinSlave";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor adds itself to its own realized-interface list. The recursion
                    // stops here only because the field was already set.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinSlaveContentHelper.TypeDescriptor);
                    // Each of these reads goes through another helper's getter, so it may build
                    // that helper's descriptor at this point if no earlier call has done so.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinCommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Each property descriptor comes from PropertyDescriptors.AddNew and is then
                    // filled in field by field. The nine follow in the order written here.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "AssignNad";
                    propertyDescriptor.XsdName = "ASSIGN-NAD";
                    propertyDescriptor.QualifiedName = "LinSlave.assignNad";
                    propertyDescriptor.Description = "This attribute has the ability to control whether the node configuration command Assign NAD is supported.";
                    // A lower bound of 0 and an upper bound of 1 make AssignNad optional and
                    // single-valued. Every property in this descriptor uses the same 0..1 bounds.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "ConfiguredNad";
                    propertyDescriptor1.XsdName = "CONFIGURED-NAD";
                    propertyDescriptor1.QualifiedName = "LinSlave.configuredNad";
                    propertyDescriptor1.Description = "To distinguish LIN slaves that are used twice or more within the same cluster.";
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "FunctionId";
                    propertyDescriptor2.XsdName = "FUNCTION-ID";
                    propertyDescriptor2.QualifiedName = "LinSlave.functionId";
                    propertyDescriptor2.Description = "LIN function ID";
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "InitialNad";
                    propertyDescriptor3.XsdName = "INITIAL-NAD";
                    propertyDescriptor3.QualifiedName = "LinSlave.initialNad";
                    propertyDescriptor3.Description = "This attribute represents the initial NAD.";
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "LinErrorResponse";
                    propertyDescriptor4.XsdName = "LIN-ERROR-RESPONSE";
                    propertyDescriptor4.QualifiedName = "LinSlave.linErrorResponse";
                    propertyDescriptor4.Description = "Each slave node shall publish one response error in one of its transmitted unconditional frames.";
                    // LinErrorResponse is the only property here that is given a target type
                    // descriptor. Building this descriptor therefore also forces the
                    // ILinErrorResponse descriptor to be built if it does not exist yet.
                    propertyDescriptor4.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinErrorResponseHelper.TypeDescriptor);
                    propertyDescriptor4.LowerMultiplicity = 0;
                    propertyDescriptor4.UpperMultiplicity = 1;
                    propertyDescriptor4.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor5.Name = "NasTimeout";
                    propertyDescriptor5.XsdName = "NAS-TIMEOUT";
                    propertyDescriptor5.QualifiedName = "LinSlave.nasTimeout";
                    propertyDescriptor5.Description = "Value of the N_AS timeout. Unit: seconds.";
                    propertyDescriptor5.LowerMultiplicity = 0;
                    propertyDescriptor5.UpperMultiplicity = 1;
                    propertyDescriptor5.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor6.Name = "SaveConfiguration";
                    propertyDescriptor6.XsdName = "SAVE-CONFIGURATION";
                    propertyDescriptor6.QualifiedName = "LinSlave.saveConfiguration";
                    propertyDescriptor6.Description = "This attribute has the ability to decide whether the node configuration command Save Configuration is supported. [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptor6.LowerMultiplicity = 0;
                    propertyDescriptor6.UpperMultiplicity = 1;
                    // SaveConfiguration is still listed, but its status is "removed" while all the
                    // other properties are "valid". Its description text carries the same marker.
                    propertyDescriptor6.LifeCycleStatus = "removed";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor7.Name = "SupplierId";
                    propertyDescriptor7.XsdName = "SUPPLIER-ID";
                    propertyDescriptor7.QualifiedName = "LinSlave.supplierId";
                    propertyDescriptor7.Description = "LIN Supplier ID";
                    propertyDescriptor7.LowerMultiplicity = 0;
                    propertyDescriptor7.UpperMultiplicity = 1;
                    propertyDescriptor7.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor8.Name = "VariantId";
                    propertyDescriptor8.XsdName = "VARIANT-ID";
                    propertyDescriptor8.QualifiedName = "LinSlave.variantId";
                    propertyDescriptor8.Description = "Specifies the Variant ID";
                    propertyDescriptor8.LowerMultiplicity = 0;
                    propertyDescriptor8.UpperMultiplicity = 1;
                    propertyDescriptor8.LifeCycleStatus = "valid";
                }
                // On the first call this is the object filled in above; on later calls it is that
                // same cached instance.
                return _typeDescriptor;
            }
        }
    }
}
