/*
 * Builds and caches the metadata record for the OperationArgumentInComponentInstanceRef interface.
 * The record lists two ancestor interfaces besides itself, and seven reference properties in a
 * fixed order. The static TypeDescriptor getter creates the record on its first call and returns
 * the cached instance after that. The properties mix three kinds of multiplicity: optional single
 * references (0..1), required single references (1..1), and unbounded ordered lists
 * (0..int.MaxValue). One of them, BaseRef, is still described but carries a removed lifecycle
 * status.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives





    using torneTec.DomainClasses.Autosar.Foundation;

    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    public class IOperationArgumentInComponentInstanceRefHelper 
    {
        /// <summary>
        /// The shared descriptor. It is null until the first read of TypeDescriptor and is reused
        /// by every read after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only while the field is null. Since the field is set right after
                // the check, nested reads made during the build see the partial object and do not
                // recurse.
                if (_typeDescriptor == null)
                {
                    // The field is assigned first so that the self-reference added to
                    // RealizedInterfaceDescriptors a few lines later returns this object instead
                    // of starting another build.
                    _typeDescriptor = new TypeDescriptor(typeof(IOperationArgumentInComponentInstanceRef));
                    _typeDescriptor.XsdName = "IOperationArgumentInComponentInstanceRef";
                    _typeDescriptor.QualifiedName = "OperationArgumentInComponentInstanceRef";
                    _typeDescriptor.Description = "Interface for class OperationArgumentInComponentInstanceRef.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself first, followed by IAtpInstanceRef and
                    // IAutosarObject. Each of those reads may trigger that helper's own one-time
                    // build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IOperationArgumentInComponentInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property entries are appended by AddNew in the order they appear here, and
                    // that order is the order of PropertyDescriptors.
                    IPropertyDescriptor propertyDescriptorBaseRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorBaseRef.Name = "BaseRef";
                    propertyDescriptorBaseRef.XsdName = "BASE-REF";
                    propertyDescriptorBaseRef.QualifiedName = "OperationArgumentInComponentInstanceRef.base";
                    // BaseRef keeps a full entry (name, XML name, type, 0..1 range), but both its
                    // description and its lifecycle status mark it as removed.
                    propertyDescriptorBaseRef.Description = "LifeCycleStatus = REMOVED!!!";
                    propertyDescriptorBaseRef.TypeDescriptors.Add(ISwComponentTypeObjectRefHelper.TypeDescriptor);
                    propertyDescriptorBaseRef.LowerMultiplicity = 0;
                    propertyDescriptorBaseRef.UpperMultiplicity = 1;
                    propertyDescriptorBaseRef.LifeCycleStatus = "removed";
                    IPropertyDescriptor propertyDescriptorContextComponentRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The property name is plural while the XML name stays singular. The
                    // multiplicity set below makes this a list of component prototype references
                    // rather than a single one.
                    propertyDescriptorContextComponentRef.Name = "ContextComponentRefs";
                    propertyDescriptorContextComponentRef.XsdName = "CONTEXT-COMPONENT-REF";
                    propertyDescriptorContextComponentRef.QualifiedName = "OperationArgumentInComponentInstanceRef.contextComponent";
                    propertyDescriptorContextComponentRef.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
                    propertyDescriptorContextComponentRef.LowerMultiplicity = 0;
                    // int.MaxValue serves as the open upper bound, so any number of context
                    // components, including none, is allowed.
                    propertyDescriptorContextComponentRef.UpperMultiplicity = int.MaxValue;
                    // IsOrdered records that the sequence of context component references is
                    // significant. The same flag is set on the other open-ended list,
                    // ContextDataPrototypeRefs.
                    propertyDescriptorContextComponentRef.IsOrdered = true; 
                    propertyDescriptorContextComponentRef.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorContextPortPrototypeRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorContextPortPrototypeRef.Name = "ContextPortPrototypeRef";
                    propertyDescriptorContextPortPrototypeRef.XsdName = "CONTEXT-PORT-PROTOTYPE-REF";
                    propertyDescriptorContextPortPrototypeRef.QualifiedName = "OperationArgumentInComponentInstanceRef.contextPortPrototype";
                    propertyDescriptorContextPortPrototypeRef.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
                    // A lower bound of 1 with an upper bound of 1 makes the context port prototype
                    // required and single. The context operation and the target data prototype use
                    // the same 1..1 range.
                    propertyDescriptorContextPortPrototypeRef.LowerMultiplicity = 1;
                    propertyDescriptorContextPortPrototypeRef.UpperMultiplicity = 1;
                    propertyDescriptorContextPortPrototypeRef.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorContextOperationRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorContextOperationRef.Name = "ContextOperationRef";
                    propertyDescriptorContextOperationRef.XsdName = "CONTEXT-OPERATION-REF";
                    propertyDescriptorContextOperationRef.QualifiedName = "OperationArgumentInComponentInstanceRef.contextOperation";
                    propertyDescriptorContextOperationRef.TypeDescriptors.Add(IClientServerOperationObjectRefHelper.TypeDescriptor);
                    propertyDescriptorContextOperationRef.LowerMultiplicity = 1;
                    propertyDescriptorContextOperationRef.UpperMultiplicity = 1;
                    propertyDescriptorContextOperationRef.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorRootArgumentDataPrototypeRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorRootArgumentDataPrototypeRef.Name = "RootArgumentDataPrototypeRef";
                    propertyDescriptorRootArgumentDataPrototypeRef.XsdName = "ROOT-ARGUMENT-DATA-PROTOTYPE-REF";
                    propertyDescriptorRootArgumentDataPrototypeRef.QualifiedName = "OperationArgumentInComponentInstanceRef.rootArgumentDataPrototype";
                    propertyDescriptorRootArgumentDataPrototypeRef.TypeDescriptors.Add(IArgumentDataPrototypeObjectRefHelper.TypeDescriptor);
                    // The root argument data prototype is optional (0..1), unlike the operation
                    // and target references around it.
                    propertyDescriptorRootArgumentDataPrototypeRef.LowerMultiplicity = 0;
                    propertyDescriptorRootArgumentDataPrototypeRef.UpperMultiplicity = 1;
                    propertyDescriptorRootArgumentDataPrototypeRef.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorContextDataPrototypeRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    // As with ContextComponentRefs, the plural Name pairs with a singular XML name
                    // and an unbounded, ordered multiplicity.
                    propertyDescriptorContextDataPrototypeRef.Name = "ContextDataPrototypeRefs";
                    propertyDescriptorContextDataPrototypeRef.XsdName = "CONTEXT-DATA-PROTOTYPE-REF";
                    propertyDescriptorContextDataPrototypeRef.QualifiedName = "OperationArgumentInComponentInstanceRef.contextDataPrototype";
                    propertyDescriptorContextDataPrototypeRef.TypeDescriptors.Add(IApplicationCompositeElementDataPrototypeObjectRefHelper.TypeDescriptor);
                    propertyDescriptorContextDataPrototypeRef.LowerMultiplicity = 0;
                    propertyDescriptorContextDataPrototypeRef.UpperMultiplicity = int.MaxValue;
                    propertyDescriptorContextDataPrototypeRef.IsOrdered = true; 
                    propertyDescriptorContextDataPrototypeRef.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorTargetDataPrototypeRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorTargetDataPrototypeRef.Name = "TargetDataPrototypeRef";
                    propertyDescriptorTargetDataPrototypeRef.XsdName = "TARGET-DATA-PROTOTYPE-REF";
                    propertyDescriptorTargetDataPrototypeRef.QualifiedName = "OperationArgumentInComponentInstanceRef.targetDataPrototype";
                    propertyDescriptorTargetDataPrototypeRef.TypeDescriptors.Add(IDataPrototypeObjectRefHelper.TypeDescriptor);
                    // The target data prototype is the last property appended and is required
                    // (1..1). Its type is the general data prototype reference descriptor, not the
                    // argument-specific one used for the root.
                    propertyDescriptorTargetDataPrototypeRef.LowerMultiplicity = 1;
                    propertyDescriptorTargetDataPrototypeRef.UpperMultiplicity = 1;
                    propertyDescriptorTargetDataPrototypeRef.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
