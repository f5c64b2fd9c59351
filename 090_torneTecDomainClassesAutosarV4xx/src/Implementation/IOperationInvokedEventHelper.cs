/*
 * Builds and caches the metadata record for the OperationInvokedEvent interface: its names,
 * description, lifecycle status, a list of twelve realized interfaces, and one optional property
 * that refers to the operation to invoke. The static TypeDescriptor getter fills the private field
 * once and returns it on every later read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives





    using torneTec.DomainClasses.Autosar.Foundation;

    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    /// <summary>
    /// This event is raised when the ClientServerOperation referenced in OperationInvokedEvent.operation shall be invoked.
    /// </summary>
    public class IOperationInvokedEventHelper 
    {
        /// <summary>
        /// The shared descriptor. It is null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the realized-interface list is filled, because
                    // the first entry added reads this same property and must get this object back
                    // rather than start another build.
                    _typeDescriptor = new TypeDescriptor(typeof(IOperationInvokedEvent));
                    _typeDescriptor.XsdName = "IOperationInvokedEvent";
                    _typeDescriptor.QualifiedName = "OperationInvokedEvent";
                    _typeDescriptor.Description = "This event is raised when the ClientServerOperation referenced in OperationInvokedEvent.operation shall be invoked.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The list starts with the descriptor itself, followed by eleven ancestor
                    // interface descriptors. Each of those reads may run the named helper's
                    // one-time build here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IOperationInvokedEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptorOperationIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOperationIref.Name = "OperationIref";
                    propertyDescriptorOperationIref.XsdName = "OPERATION-IREF";
                    propertyDescriptorOperationIref.QualifiedName = "OperationInvokedEvent.operation";
                    propertyDescriptorOperationIref.Description = "This represents the ClientServerOperation which shall be invoked.";
                    // The operation property is typed by the IPOperationInAtomicSwcInstanceRef
                    // helper's descriptor, not by the IOperationInAtomicSwcInstanceRef helper in
                    // this namespace.
                    propertyDescriptorOperationIref.TypeDescriptors.Add(IPOperationInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    // A range of 0..1 makes the operation reference optional and single-valued.
                    propertyDescriptorOperationIref.LowerMultiplicity = 0;
                    propertyDescriptorOperationIref.UpperMultiplicity = 1;
                    propertyDescriptorOperationIref.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
