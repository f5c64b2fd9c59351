using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class of the SOMEIPTransformationISignalPropsConditional-interface.
  /// </summary>
  /// <remarks>
  /// Auto generated. Do not modify.
  /// </remarks>
  public class ISomeipTransformationISignalPropsConditionalHelper
  {
    /// <summary>
    /// Cached descriptor, built on the first read of TypeDescriptor.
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
      // Lazy construction; the cached instance is returned on every later call.
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned first so the self-reference below resolves to this instance.
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISomeipTransformationISignalPropsConditional));
          _typeDescriptor.XsdName = @"ISomeipTransformationISignalPropsConditional";
          _typeDescriptor.QualifiedName = @"SOMEIPTransformationISignalPropsConditional";
          _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          //for indirect realized interfaces we must manually add the TypeDescriptors
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // This conditional type adds no properties of its own. It gains the content interface's
          // property set by listing that interface here.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipTransformationISignalPropsContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

        }
        return _typeDescriptor;
      }
    }
  }
}
