/*
 * Builds and caches the metadata record for the OperationInSystemInstanceRef interface. The static
 * TypeDescriptor getter assigns the private field before filling it and returns the same instance
 * on every later read. The record lists itself and two ancestor interfaces, then four reference
 * properties in a fixed order: an optional composition, an unbounded ordered list of components, a
 * required port, and a required target operation.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives





    using torneTec.DomainClasses.Autosar.Foundation;

    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    public class IOperationInSystemInstanceRefHelper 
    {
        /// <summary>
        /// The cached descriptor. It remains null until TypeDescriptor is first read and is shared
        /// by all callers after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the realized-interface entries are added, so the
                    // self-reference below returns this partly built object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IOperationInSystemInstanceRef));
                    _typeDescriptor.XsdName = "IOperationInSystemInstanceRef";
                    _typeDescriptor.QualifiedName = "OperationInSystemInstanceRef";
                    _typeDescriptor.Description = "Interface for class OperationInSystemInstanceRef.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This descriptor is the first entry of its own realized-interface list, ahead
                    // of IAtpInstanceRef and IAutosarObject.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IOperationInSystemInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // AddNew appends each property entry in turn, so the order of these blocks
                    // becomes the order of PropertyDescriptors.
                    IPropertyDescriptor propertyDescriptorContextCompositionRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorContextCompositionRef.Name = "ContextCompositionRef";
                    propertyDescriptorContextCompositionRef.XsdName = "CONTEXT-COMPOSITION-REF";
                    propertyDescriptorContextCompositionRef.QualifiedName = "OperationInSystemInstanceRef.contextComposition";
                    propertyDescriptorContextCompositionRef.TypeDescriptors.Add(IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
                    // The context composition is optional and single (0..1), and its type is a
                    // root composition prototype reference.
                    propertyDescriptorContextCompositionRef.LowerMultiplicity = 0;
                    propertyDescriptorContextCompositionRef.UpperMultiplicity = 1;
                    propertyDescriptorContextCompositionRef.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorContextComponentRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The name is plural while the XML name is singular. The 0..int.MaxValue range
                    // below lets the list hold zero or more component references.
                    propertyDescriptorContextComponentRef.Name = "ContextComponentRefs";
                    propertyDescriptorContextComponentRef.XsdName = "CONTEXT-COMPONENT-REF";
                    propertyDescriptorContextComponentRef.QualifiedName = "OperationInSystemInstanceRef.contextComponent";
                    propertyDescriptorContextComponentRef.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
                    propertyDescriptorContextComponentRef.LowerMultiplicity = 0;
                    propertyDescriptorContextComponentRef.UpperMultiplicity = int.MaxValue;
                    // IsOrdered marks the sequence of context component references as significant.
                    propertyDescriptorContextComponentRef.IsOrdered = true; 
                    propertyDescriptorContextComponentRef.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorContextPortRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorContextPortRef.Name = "ContextPortRef";
                    propertyDescriptorContextPortRef.XsdName = "CONTEXT-PORT-REF";
                    propertyDescriptorContextPortRef.QualifiedName = "OperationInSystemInstanceRef.contextPort";
                    propertyDescriptorContextPortRef.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
                    // The context port is required and single (1..1).
                    propertyDescriptorContextPortRef.LowerMultiplicity = 1;
                    propertyDescriptorContextPortRef.UpperMultiplicity = 1;
                    propertyDescriptorContextPortRef.LifeCycleStatus = "valid";
                    // The target operation is required (1..1), like the port.
                    IPropertyDescriptor propertyDescriptorTargetOperationRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorTargetOperationRef.Name = "TargetOperationRef";
                    propertyDescriptorTargetOperationRef.XsdName = "TARGET-OPERATION-REF";
                    propertyDescriptorTargetOperationRef.QualifiedName = "OperationInSystemInstanceRef.targetOperation";
                    propertyDescriptorTargetOperationRef.TypeDescriptors.Add(IClientServerOperationObjectRefHelper.TypeDescriptor);
                    propertyDescriptorTargetOperationRef.LowerMultiplicity = 1;
                    propertyDescriptorTargetOperationRef.UpperMultiplicity = 1;
                    propertyDescriptorTargetOperationRef.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
