/*
 * Creates, once and on demand, the descriptor for the ISomeipTransformationDescription interface,
 * whose XsdName spells Someip while its QualifiedName spells SOMEIP. It lists five realized
 * interfaces, itself included, and three optional single-valued properties. Later reads of
 * TypeDescriptor return the object built on the first read.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class of the SOMEIPTransformationDescription-interface.
  /// </summary>
  /// <remarks>
  /// Auto generated. Do not modify.
  /// </remarks>
  public class ISomeipTransformationDescriptionHelper
  {
    /// <summary>
    /// Null until the getter first runs; the getter is its only writer, and a non-null value makes
    /// it skip the build.
    /// </summary>
    private static Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the <see cref="Foundation.ITypeDescriptor"/> for this type.
    /// </summary>
    /// <value>
    /// The type descriptor.
    /// </value>
    /// <remarks>
    /// Auto generated. Do not modify.
    /// </remarks>
    public static Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Set before anything else so that the self-reference in RealizedInterfaceDescriptors
          // resolves to this object; a later assignment would make that read restart the build
          // forever.
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISomeipTransformationDescription));
          _typeDescriptor.XsdName = @"ISomeipTransformationDescription";
          _typeDescriptor.QualifiedName = @"SOMEIPTransformationDescription";
          _typeDescriptor.Description = @"The SOMEIPTransformationDescription is used to specify SOME/IP transformer specific attributes.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          //for indirect realized interfaces we must manually add the TypeDescriptors
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Reading each base helper's TypeDescriptor builds that descriptor on demand if it does
          // not exist yet, so this list also forces the base descriptors into being.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Alignment, ByteOrder and InterfaceVersion get no element type descriptor, only names,
          // a description, a status and 0..1 bounds, so each may be absent or appear once.
          Foundation.IPropertyDescriptor pd_alignment = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_alignment.Name = "Alignment";
          pd_alignment.XsdName = @"ALIGNMENT";
          pd_alignment.QualifiedName = @"SOMEIPTransformationDescription.alignment";
          pd_alignment.Description = @"Defines the padding for alignment purposes that will be added by the SOME/IP transformer after the serialized data of the variable data length data element. The alignment shall be specified in Bits.";
          pd_alignment.LowerMultiplicity = 0;
          pd_alignment.UpperMultiplicity = 1;
          pd_alignment.LifeCycleStatus = "valid";
          
          Foundation.IPropertyDescriptor pd_byteOrder = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_byteOrder.Name = "ByteOrder";
          pd_byteOrder.XsdName = @"BYTE-ORDER";
          pd_byteOrder.QualifiedName = @"SOMEIPTransformationDescription.byteOrder";
          pd_byteOrder.Description = @"Defines which byte order shall be serialized by the SOME/IP transformer";
          pd_byteOrder.LowerMultiplicity = 0;
          pd_byteOrder.UpperMultiplicity = 1;
          pd_byteOrder.LifeCycleStatus = "valid";
          
          // InterfaceVersion is described with the same Name, XsdName and bounds in the
          // SOMEIPTransformationISignalProps descriptor, but there its QualifiedName carries that
          // type's prefix.
          Foundation.IPropertyDescriptor pd_interfaceVersion = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_interfaceVersion.Name = "InterfaceVersion";
          pd_interfaceVersion.XsdName = @"INTERFACE-VERSION";
          pd_interfaceVersion.QualifiedName = @"SOMEIPTransformationDescription.interfaceVersion";
          pd_interfaceVersion.Description = @"The interface version the SOME/IP transformer shall use.";
          pd_interfaceVersion.LowerMultiplicity = 0;
          pd_interfaceVersion.UpperMultiplicity = 1;
          pd_interfaceVersion.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
  }
}
