/*
 * Builds, on first read, one shared descriptor that records how IVariableDataPrototypeObjectRef is
 * named in XSD, which interface descriptors it realizes, and its single required reference
 * property, Dest. Dest's target descriptor comes from IVariableDataPrototypeHelper. The static
 * getter caches its result in a private field, so every later read returns the same object,
 * including the read made during its own construction.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
 //<fileHeader> 
  /// <summary>
  /// Represents the type descriptor for interface IVariableDataPrototypeObjectRef. Interface for object reference. Valid target types are:  VariableDataPrototype.
  /// </summary>
 //</fileHeader> 
  public class IVariableDataPrototypeObjectRefHelper
  {
  
    #region Type descriptor
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before any helper getter is read. The self-reference a few lines
          // down re-enters this getter, finds the field non-null and gets this same partly built
          // object back, so it does not start a second build or recurse without end.
          _typeDescriptor = new TypeDescriptor(typeof(IVariableDataPrototypeObjectRef));
          _typeDescriptor.XsdName = @"IVariableDataPrototypeObjectRef";
          _typeDescriptor.QualifiedName = @"VariableDataPrototypeRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     VariableDataPrototype";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    
          IPropertyDescriptor _propertyDescriptor;
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _propertyDescriptor.Name = @"Dest";
          _propertyDescriptor.XsdName = @"DEST";
          _propertyDescriptor.Description = @"Attribute DEST.";
          _propertyDescriptor.TypeDescriptors.Add(IVariableDataPrototypeHelper.TypeDescriptor);
          // A lower and upper multiplicity of 1 make Dest both mandatory and single-valued:
          // exactly one DEST value.
          _propertyDescriptor.LowerMultiplicity = 1;
          _propertyDescriptor.UpperMultiplicity = 1;
          _propertyDescriptor.LifeCycleStatus = @"valid";

        }
        return _typeDescriptor;
      }
    } // TypeDescriptor
    #endregion Type descriptor
    
  } // class IVariableDataPrototypeObjectRefHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
