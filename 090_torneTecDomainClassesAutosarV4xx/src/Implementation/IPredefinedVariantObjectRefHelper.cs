/*
 * Builds lazily, and caches, the descriptor of the reference type that points at a
 * PredefinedVariant: its names, its description, three realized interface descriptors besides
 * itself, and one mandatory Dest property. The type of Dest is taken from the PredefinedVariant
 * helper, whose own property list uses this descriptor in turn, so on a cold start the two getters
 * call each other. Caching the field before filling it ends that cycle.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  /// <summary>
  /// Utility class for helping out with IPredefinedVariantObjectRef interface object(s).
  /// </summary>
  public class IPredefinedVariantObjectRefHelper {

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor defining properties for the AUTOSAR Automotive Dimension Domainclass library.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      {
        if (null == _typeDescriptor)
        {
          // Stored before it is filled, so the self-reference below and the call back from the
          // PredefinedVariant helper both get this instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPredefinedVariantObjectRef));
          _typeDescriptor.XsdName = "IPredefinedVariantObjectRef";
          _typeDescriptor.QualifiedName = "PredefinedVariantRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PredefinedVariant";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
          
          IPropertyDescriptor propertyDescriptor;

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // Dest gets no QualifiedName, unlike the properties of the type it points to, so that
          // value stays as AddNew supplied it.
          propertyDescriptor.Name = "Dest";
          propertyDescriptor.XsdName = "DEST";
          propertyDescriptor.Description = "Attribute DEST.";
          propertyDescriptor.TypeDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IPredefinedVariantHelper.TypeDescriptor );
          // Lower and upper bounds of 1 make the target mandatory and single: each reference names
          // exactly one PredefinedVariant.
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
          
        }

        return _typeDescriptor;
      }
    }
  }
}
