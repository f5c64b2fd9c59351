/*
 * Lazily builds and caches the ITypeDescriptor for the ISwSystemconst interface. It names the
 * eleven interface descriptors the interface realizes and adds one optional SwDataDefProps
 * property marked as splittable. The getter stores the new descriptor in the static field before
 * it reads any other helper's descriptor. As a result, the list entry that points back at this
 * helper gets the half-built instance instead of starting a second build. The
 * ISwSystemconstObjectRef helper reads this getter for its Dest property, so a first read there
 * builds this descriptor as well.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Type descriptor for interface ISwSystemconst.
  /// </summary>
  public class ISwSystemconstHelper
  {
    /// <summary>
    /// Shared cache for the descriptor. It is null until TypeDescriptor is first read and is not
    /// reset here.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of interface ISwSystemconst.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Stored before the realized-interface reads below. The self-read on the first of them
          // depends on the field already holding this object.
          _typeDescriptor = new TypeDescriptor(typeof(ISwSystemconst));
          _typeDescriptor.XsdName = "ISwSystemconst";
          _typeDescriptor.QualifiedName = "SwSystemconst";
          _typeDescriptor.Description = "This element defines a system constant which serves an input to select a particular variation point. In particular a system constant serves as an operand of the binding function (swSyscond) in a Variation point. Note that the binding process can only happen if a value was assigned to to the referenced system constants.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Self-entry. It resolves to the descriptor being built, because the field was set
          // above.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwSystemconstHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor property;
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "SwDataDefProps";
          property.XsdName = "SW-DATA-DEF-PROPS";
          property.QualifiedName = "SwSystemconst.swDataDefProps";
          property.Description = "This denotes the data definition properties of the system constant. This supports to express the limits and optionally a conversion within the internal to physical values by a compu method.";
          property.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
          // Optional and single: zero or one SwDataDefProps value.
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          // Marks this property as splittable under the key swDataDefProps. This code only records
          // the flag and the key on the descriptor.
          property.IsSplitable = true;
          property.Splitkey = "swDataDefProps";
          property.LifeCycleStatus = "valid";
        }

        return _typeDescriptor;
      }
    }
  }
}
