/*
 * Lazily builds and caches the descriptor for ISwSystemconstantValueSetObjectRef. It is a
 * reference interface with four realized descriptors and one required Dest property whose target
 * is described by the ISwSystemconstantValueSet descriptor. The first read constructs the
 * descriptor, and later reads return the cached instance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Type descriptor for interface ISwSystemconstantValueSetObjectRef.
  /// </summary>
  public class ISwSystemconstantValueSetObjectRefHelper
  {
    /// <summary>
    /// Cache for the descriptor; null until the first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of interface ISwSystemconstantValueSetObjectRef.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Stored before the realized reads, so the self-entry returns this object instead of
          // entering the build again.
          _typeDescriptor = new TypeDescriptor(typeof(ISwSystemconstantValueSetObjectRef));
          _typeDescriptor.XsdName = "ISwSystemconstantValueSetObjectRef";
          _typeDescriptor.QualifiedName = "SwSystemconstantValueSetRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SwSystemconstantValueSet";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwSystemconstantValueSetObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor property;
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "Dest";
          property.XsdName = "DEST";
          // As with the other reference descriptor, Dest is given no QualifiedName.
          property.Description = "Attribute DEST.";
          // On a first access, this read can cascade through the value-set, value, reference and
          // system-constant descriptors.
          property.TypeDescriptors.Add(ISwSystemconstantValueSetHelper.TypeDescriptor);
          // Exactly one target must be present.
          property.LowerMultiplicity = 1;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
        }

        return _typeDescriptor;
      }
    }
  }
}
