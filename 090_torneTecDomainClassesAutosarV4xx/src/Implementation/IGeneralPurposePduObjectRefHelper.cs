/*
 * Describes, through a lazily built and cached descriptor, the reference interface whose target is
 * a GeneralPurposePdu. The first read of TypeDescriptor sets the names and the realized reference
 * interfaces. It then adds a Dest property typed by the GeneralPurposePdu descriptor, so reading
 * this descriptor also builds that one.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Interface for object reference. Valid target types are:
  ///   GeneralPurposePdu
  /// </summary>
  public class IGeneralPurposePduObjectRefHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Type descriptor for IGeneralPurposePduObjectRef.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once. The field is assigned before setup, so nested reads during
        // setup get the same object.
        if (_typeDescriptor == null)
        {
          //Create type descriptor for interface
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGeneralPurposePduObjectRef));
          //Initialize type descriptor for interface
          _typeDescriptor.XsdName = @"IGeneralPurposePduObjectRef";
          // The qualified name uses the shorter Ref suffix, while the XSD name keeps ObjectRef.
          _typeDescriptor.QualifiedName = @"GeneralPurposePduRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     GeneralPurposePdu";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Realized interfaces are listed as this descriptor first, then the generic object
          // reference and reference descriptors, then the base object descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          //AddNew property descriptor for Dest
          {
            var propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDesc.Name = @"Dest";
            propertyDesc.XsdName = @"DEST";
            propertyDesc.Description = @"Attribute DEST.";
            propertyDesc.TypeDescriptors.Add(IGeneralPurposePduHelper.TypeDescriptor);
            // Exactly one destination is required, with a multiplicity of 1 to 1.
            propertyDesc.LowerMultiplicity = 1;
            propertyDesc.UpperMultiplicity = 1;
            propertyDesc.LifeCycleStatus = @"valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
