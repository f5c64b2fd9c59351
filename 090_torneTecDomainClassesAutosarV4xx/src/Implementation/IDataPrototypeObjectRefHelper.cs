/*
 * Lazily builds and caches the metadata descriptor for IDataPrototypeObjectRef, an
 * object-reference interface, and records the four interfaces it realizes and a single Dest
 * property. Dest lists eight allowed target type descriptors, one for each element type named in
 * the descriptor's description, and it is mandatory with exactly one value.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeObjectRefHelper
  {
    /// <summary>
    /// Cached descriptor shared by every caller; it is null until the first read.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor is stored in the field before any further setup, so the self-reference
          // below returns this instance instead of recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataPrototypeObjectRef));
          _typeDescriptor.XsdName = @"IDataPrototypeObjectRef";
          _typeDescriptor.QualifiedName = @"DataPrototypeRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ApplicationArrayElement     ApplicationAssocMapElement     ApplicationRecordElement     ArgumentDataPrototype     Field     ParameterDataPrototype     PersistencyDataElement     VariableDataPrototype";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
         
          
          // This re-enters the getter, which now finds the field set and returns the partly built
          // descriptor itself.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          
          
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"Dest";
            propertyDescriptor.XsdName = @"DEST";
            // No QualifiedName is set for Dest, so it keeps the property descriptor's initial
            // value, unlike the properties in the sibling helpers.
            propertyDescriptor.Description = @"Attribute DEST.";
            // Each TypeDescriptors.Add widens the set of types Dest may point at. The eight
            // entries match the valid target types listed in the description, in the same order.
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationArrayElementHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationAssocMapElementHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationRecordElementHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IArgumentDataPrototypeHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFieldHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IParameterDataPrototypeHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyDataElementHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariableDataPrototypeHelper.TypeDescriptor);
            // Bounds 1..1 mean that, unlike the optional references elsewhere, a reference object
            // of this kind must carry exactly one destination.
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
          
        }
        return _typeDescriptor;
      }
    }
  }
}
