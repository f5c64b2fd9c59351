/*
 * Builds the metadata descriptor for the IFireAndForgetMethodMapping interface the first time it
 * is asked for, then keeps it in a static field and returns that object on every later call. The
 * descriptor holds an XML name, a qualified name, a description, its lifecycle status, the
 * interfaces it realizes, and three optional single-valued reference properties. The realized
 * interfaces and the property target types come from other helpers' TypeDescriptor getters. So the
 * first read here can also trigger the lazy build of those descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    // *********************************************************************
    /// <summary>
    /// Helper class for robust access to instances of type
    /// IFireAndForgetMethodMapping.
    /// </summary>
    public class IFireAndForgetMethodMappingHelper {
        
        /// <summary>
        /// Null until the first read of TypeDescriptor; from then on it holds the one shared
        /// instance that every caller receives, and nothing in this class replaces it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the type descriptor for type IFireAndForgetMethodMapping.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // The null check makes the build run once. Later reads go straight to the return
                // and get the same object, including any changes a caller has since made to its
                // settable members.
                if ((_typeDescriptor == null)) {
                    // The field is assigned before the descriptor is filled in. If one of the
                    // helper getters below reads this getter again, it gets the partly built
                    // object instead of starting a second build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IFireAndForgetMethodMapping));
                    _typeDescriptor.XsdName = "IFireAndForgetMethodMapping";
                    _typeDescriptor.QualifiedName = "FireAndForgetMethodMapping";
                    // The text holds the XML entity &amp; literally where an ampersand is meant;
                    // the split literals simply join into one sentence.
                    _typeDescriptor.Description = "Mapping of a Fire&amp;Forget Method that is located in a ServiceInterface to a VariableD" +
                        "ataPrototype in a SenderReceiverInterface or to a Trigger in a TriggerInterface." +
                        "";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Each realized interface is resolved through its own helper, which builds
                    // that descriptor on first use; the list keeps them in the order of these Add
                    // calls.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew creates a property descriptor and appends it to this type's list, and
                    // the local variable is then used to fill it in; properties end up in the
                    // order of the AddNew calls.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor dataElementRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    dataElementRef.Name = "DataElementRef";
                    dataElementRef.XsdName = "DATA-ELEMENT-REF";
                    // The qualified name uses the model role dataElement without the Ref suffix,
                    // while Name and XsdName carry it; MethodRef and TriggerRef follow the same
                    // pattern.
                    dataElementRef.QualifiedName = "FireAndForgetMethodMapping.dataElement";
                    dataElementRef.Description = "Reference to a VariableDataPrototype that is located in a SenderReceiverInterface in" +
                        " case that the Fire&amp;Forget Method is represented by this VariableDataProto" +
                        "type.";
                    dataElementRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
                    // Bounds 0 to 1 make this reference optional and single-valued, and MethodRef
                    // and TriggerRef below use the same bounds.
                    dataElementRef.LowerMultiplicity = 0;
                    dataElementRef.UpperMultiplicity = 1;
                    dataElementRef.LifeCycleStatus = "valid";
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor methodRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    methodRef.Name = "MethodRef";
                    methodRef.XsdName = "METHOD-REF";
                    methodRef.QualifiedName = "FireAndForgetMethodMapping.method";
                    methodRef.Description = "Reference to a Fire&amp;Forget Method that is located in a ServiceInterface.";
                    // The target is the client-server operation reference descriptor, so a method
                    // mapping points at an operation through a reference object, not directly at
                    // the operation type.
                    methodRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationObjectRefHelper.TypeDescriptor);
                    methodRef.LowerMultiplicity = 0;
                    methodRef.UpperMultiplicity = 1;
                    methodRef.LifeCycleStatus = "valid";
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor triggerRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    triggerRef.Name = "TriggerRef";
                    triggerRef.XsdName = "TRIGGER-REF";
                    triggerRef.QualifiedName = "FireAndForgetMethodMapping.trigger";
                    triggerRef.Description = "Reference to a Trigger that is located in a TriggerInterface in case that the Fire&am" +
                        "p;Forget Method is represented by this Trigger.";
                    triggerRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerObjectRefHelper.TypeDescriptor);
                    triggerRef.LowerMultiplicity = 0;
                    triggerRef.UpperMultiplicity = 1;
                    triggerRef.LifeCycleStatus = "valid";
                }
                // On the first call this returns the freshly built object; later calls return the
                // same instance.
                return _typeDescriptor;
            }
        }
    }
}
