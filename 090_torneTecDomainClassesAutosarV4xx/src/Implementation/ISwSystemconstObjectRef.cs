/*
 * Lazily builds and caches the descriptor for the ISwSystemconstObjectRef reference interface. The
 * interface realizes four interface descriptors and has one required Dest property whose target is
 * described by the ISwSystemconst descriptor. The first read constructs the descriptor, and later
 * reads return the cached one.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Type descriptor for interface ISwSystemconstObjectRef.
  /// </summary>
  public class ISwSystemconstObjectRefHelper
  {
    /// <summary>
    /// Cache for the descriptor, filled on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of interface ISwSystemconstObjectRef.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Set before any helper getter is read, so the self-entry in the realized list returns
          // this same instance.
          _typeDescriptor = new TypeDescriptor(typeof(ISwSystemconstObjectRef));
          _typeDescriptor.XsdName = "ISwSystemconstObjectRef";
          _typeDescriptor.QualifiedName = "SwSystemconstRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SwSystemconst";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwSystemconstObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor property;
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "Dest";
          property.XsdName = "DEST";
          // No QualifiedName is assigned to Dest, unlike the properties in the other descriptors
          // of this set.
          property.Description = "Attribute DEST.";
          // Reading ISwSystemconstHelper.TypeDescriptor also builds that descriptor if nothing has
          // read it yet.
          property.TypeDescriptors.Add(ISwSystemconstHelper.TypeDescriptor);
          // Lower and upper are both 1: exactly one target is required.
          property.LowerMultiplicity = 1;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
        }

        return _typeDescriptor;
      }
    }
  }
}
