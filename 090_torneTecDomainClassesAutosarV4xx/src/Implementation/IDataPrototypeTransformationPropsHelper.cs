/*
 * Lazily builds and caches the descriptor for IDataPrototypeTransformationProps, then adds six
 * property descriptors in a fixed order. Two of them, DataProtototypeInPortInterfaceRef and
 * DataPrototypeRef, carry lifecycle status "removed". DataPrototypeInPortInterfaceRef accepts the
 * same two target types as the first of these and is marked valid. The remaining properties
 * describe an optional identifier, splitable network representation properties and a
 * transformation-props reference. All six are single-valued, with bounds 0..1.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeTransformationPropsHelper
  {
    /// <summary>
    /// Cached descriptor; it is null until the first read and shared by every later caller.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigning the field first lets the self-reference below return this partly built
          // instance instead of recursing without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeTransformationProps));
          _typeDescriptor.XsdName = @"IDataPrototypeTransformationProps";
          _typeDescriptor.QualifiedName = @"DataPrototypeTransformationProps";
          _typeDescriptor.Description = @"DataPrototypeTransformationProps allows to set the attributes for the different TransformationTechnologies that are DataPrototype specific.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
         
          
          // This re-enters the getter; the field is already set, so the descriptor lists itself as
          // a realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeTransformationPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          
          
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"DataProtototypeInPortInterfaceRef";
            propertyDescriptor.XsdName = @"DATA-PROTOTOTYPE-IN-PORT-INTERFACE-REF";
            propertyDescriptor.QualifiedName = @"DataPrototypeTransformationProps.dataProtototypeInPortInterfaceRef";
            propertyDescriptor.Description = @"Reference to a DataPrototype that is transported in the serialized ISignal. [LifeCycleStatus = REMOVED!!!]";
            // Two TypeDescriptors.Add calls make this property a choice: it may hold either kind
            // of in-port-interface reference.
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeInPortInterfaceRefHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IImplementationDataTypeElementInPortInterfaceRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            
            // The removed status sits on the property itself, matching the note in its
            // description, while the type as a whole stays valid.
            propertyDescriptor.LifeCycleStatus = @"removed";
          }
          
          
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // This property sits beside the removed one above with the same two allowed types, and
            // differs only in name, XSD name, qualified name, description and lifecycle status.
            propertyDescriptor.Name = @"DataPrototypeInPortInterfaceRef";
            propertyDescriptor.XsdName = @"DATA-PROTOTYPE-IN-PORT-INTERFACE-REF";
            propertyDescriptor.QualifiedName = @"DataPrototypeTransformationProps.dataPrototypeInPortInterfaceRef";
            propertyDescriptor.Description = @"Reference to a DataPrototype that is transported in the serialized ISignal.";
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeInPortInterfaceRefHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IImplementationDataTypeElementInPortInterfaceRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
          
          
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"DataPrototypeRef";
            propertyDescriptor.XsdName = @"DATA-PROTOTYPE-REF";
            propertyDescriptor.QualifiedName = @"DataPrototypeTransformationProps.dataPrototypeRef";
            propertyDescriptor.Description = @"Reference to a DataPrototype that is transported in the serialized ISignal. [LifeCycleStatus = REMOVED!!!]";
            // DataPrototypeRef points at in-system reference types rather than the
            // in-port-interface references above, and it is also marked removed.
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeWithApplicationDataTypeInSystemRefHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IImplementationDataTypeElementInSystemRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            
            propertyDescriptor.LifeCycleStatus = @"removed";
          }
          
          
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"Ident";
            propertyDescriptor.XsdName = @"IDENT";
            propertyDescriptor.QualifiedName = @"DataPrototypeTransformationProps.ident";
            propertyDescriptor.Description = @"This adds the ability to add a shortName to DataPrototypeTransformationProps. Please note that the short-name needs to be provided if the splitable mechanism is used.";
            // Ident is typed by the IdentHelper descriptor, which lists Identifiable and
            // Referrable among its realized interfaces, so it carries the short name that the
            // description requires for splitting.
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeTransformationPropsIdentHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
          
          
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"NetworkRepresentationProps";
            propertyDescriptor.XsdName = @"NETWORK-REPRESENTATION-PROPS";
            propertyDescriptor.QualifiedName = @"DataPrototypeTransformationProps.networkRepresentationProps";
            propertyDescriptor.Description = @"Specification of the actual network representation for the referenced primitive DataPrototype. If a network representation is provided then the baseType shall be used by the Transformer as input for the serialization/deserilaization.";
            // The network representation is typed by the SwDataDefProps descriptor, an owned
            // element rather than a reference.
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwDataDefPropsHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            
            // This property is splitable with key networkRepresentationProps. Per the Ident
            // description, a short name must be provided when the splitable mechanism is used.
            propertyDescriptor.IsSplitable = true;
            propertyDescriptor.Splitkey = @"networkRepresentationProps";
            
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
          
          
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"TransformationPropsRef";
            propertyDescriptor.XsdName = @"TRANSFORMATION-PROPS-REF";
            propertyDescriptor.QualifiedName = @"DataPrototypeTransformationProps.transformationProps";
            propertyDescriptor.Description = @"Collection of AutosarDataPrototype related configuration settings for a transformer.";
            // A single allowed type restricts this to an object reference to transformation props.
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationPropsObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
          
        }
        // Every read returns the cached instance, whether it was just built or built earlier.
        return _typeDescriptor;
      }
    }
  }
}
