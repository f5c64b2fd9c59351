/*
 * Lazily builds and caches the type descriptor for an object-reference interface whose only
 * property, Dest, points at the IPncMappingIdent descriptor. Its realized interfaces place it
 * among the generic reference and object descriptors. Reading
 * IPncMappingIdentHelper.TypeDescriptor here triggers that helper's own first-time build if it has
 * not run yet.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IPncMappingIdentObjectRefHelper 
  {
    #region Type Descriptor

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Set before the lists are filled, so the self-reference at the top of the interface
          // list reads the cached field.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPncMappingIdentObjectRef));
          _typeDescriptor.XsdName = "IPncMappingIdentObjectRef";
          _typeDescriptor.QualifiedName = "PncMappingIdentRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PncMappingIdent";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPncMappingIdentObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Unlike the properties in the neighbouring helpers, Dest has no QualifiedName set.
          // Bounds of 1 and 1 make it required and single-valued.
          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Dest";
          propertyDescriptor.XsdName = "DEST";
          propertyDescriptor.Description = "Attribute DEST.";
          propertyDescriptor.TypeDescriptors.Add(IPncMappingIdentHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
        }

        return _typeDescriptor;
      }
    }

    #endregion
  }
}
