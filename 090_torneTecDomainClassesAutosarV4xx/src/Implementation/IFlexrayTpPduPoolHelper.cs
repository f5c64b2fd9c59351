/*
 * Builds the shared descriptor for FlexrayTpPduPool on first request. It is a named element type
 * with seven realized interfaces and one list property of N-PDU references. The connection
 * descriptor reaches it indirectly: its Rx and Tx pool properties target the pool reference
 * helper, and that helper's Dest property targets this descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using Foundation;
  using Foundation.Implementation;

  /// <summary>
  /// Helper class providing static methods for interface 'FlexrayTpPduPool'.
  /// </summary>
  public class IFlexrayTpPduPoolHelper
  {
    /// <summary>
    /// Cached descriptor; null until the first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor of interface 'FlexrayTpPduPool'.
    /// </summary>
    /// <value>
    /// The type descriptor of interface 'FlexrayTpPduPool'.
    /// </value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before the self-reference below so that the getter returns this instance
          // there rather than recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IFlexrayTpPduPool));
          _typeDescriptor.XsdName = "IFlexrayTpPduPool";
          _typeDescriptor.QualifiedName = "FlexrayTpPduPool";
          _typeDescriptor.Description = "FlexrayTpPduPool is a set of N-PDUs which are defined for FrTp sending or receiving purpose.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // The same realized-interface list as the node descriptor, in the same order.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          var tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "NPduRefs";
          tempPropertyDescriptor.XsdName = "N-PDU-REFS";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpPduPool.nPdu";
          tempPropertyDescriptor.Description = "Reference to NPdus that are part of the PduPool.";
          tempPropertyDescriptor.TypeDescriptors.Add(INPduObjectRefHelper.TypeDescriptor);
          tempPropertyDescriptor.LowerMultiplicity = 0;
          // A range of 0 to int.MaxValue allows an empty pool and sets no upper limit on N-PDU
          // references.
          tempPropertyDescriptor.UpperMultiplicity = int.MaxValue;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
    }
}
