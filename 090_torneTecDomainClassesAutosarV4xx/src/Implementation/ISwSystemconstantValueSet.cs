/*
 * Lazily builds and caches the descriptor for ISwSystemconstantValueSet. This container realizes
 * ten interface descriptors, and its only property, SwSystemconstantValues, is a list of zero or
 * more ISwSystemconstValue entries. Unlike ISwSystemconst, its realized list has no IAtpDefinition
 * entry. A first read can cascade through the value, reference and system-constant descriptors,
 * because each helper's getter builds its own descriptor on demand.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Type descriptor for interface ISwSystemconstantValueSet.
  /// </summary>
  public class ISwSystemconstantValueSetHelper
  {
    /// <summary>
    /// Cache for the descriptor; filled on first access and not reset here.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of interface ISwSystemconstantValueSet.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before any other getter is read, so the self-entry that follows gets this
          // instance.
          _typeDescriptor = new TypeDescriptor(typeof(ISwSystemconstantValueSet));
          _typeDescriptor.XsdName = "ISwSystemconstantValueSet";
          _typeDescriptor.QualifiedName = "SwSystemconstantValueSet";
          _typeDescriptor.Description = "This meta-class represents the ability to specify a set of system constant values.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwSystemconstantValueSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor property;
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "SwSystemconstantValues";
          property.XsdName = "SW-SYSTEMCONSTANT-VALUES";
          property.QualifiedName = "SwSystemconstantValueSet.swSystemconstantValue";
          property.Description = "This is one particular value of a system constant.";
          // Each list entry is described by the ISwSystemconstValue descriptor. Reading that
          // getter builds it now, along with the reference and system-constant descriptors it
          // needs, if they are not yet cached.
          property.TypeDescriptors.Add(ISwSystemconstValueHelper.TypeDescriptor);
          property.LowerMultiplicity = 0;
          // Upper bound int.MaxValue with lower 0: the set may hold no values or any number of
          // them.
          property.UpperMultiplicity = int.MaxValue;
          property.LifeCycleStatus = "valid";
        }

        return _typeDescriptor;
      }
    }
  }
}
