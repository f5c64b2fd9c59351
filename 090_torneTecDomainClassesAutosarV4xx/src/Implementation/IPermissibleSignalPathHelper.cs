/*
 * Builds and caches the metadata for the IPermissibleSignalPath interface, including three
 * multi-valued properties for operations, physical channel references and signals. The descriptor
 * is created once, on the first read of TypeDescriptor, and reused after that. Building it also
 * triggers the getters of the helpers for the realized interfaces and property types.
 */
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class that provides static access to type descriptors.
  /// </summary>
  public class IPermissibleSignalPathHelper
  {
    /// <summary>
    /// Cached descriptor; null until the first read of TypeDescriptor fills it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor of interface 'IPermissibleSignalPath'.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          // Assigned before the helper calls below so that the self-reference finds this instance
          // instead of starting a second build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPermissibleSignalPath));
          _typeDescriptor.XsdName = "IPermissibleSignalPath";
          _typeDescriptor.QualifiedName = "PermissibleSignalPath";
          _typeDescriptor.Description = "The PermissibleSignalPath describes the way a data element shall take in the topology. The path is described by ordered references to PhysicalChannels. If more than one PermissibleSignalPath is defined for the same signal/operation attributes, any of them can be chosen. Such a signal path can be a constraint for the communication matrix . This path describes that one data element should take path A (e.g. 1. CAN channel, 2. LIN channel) and not path B (1. CAN channel, FlexRay channel A). This has an effect on the frame generation and the frame path.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // Returns the instance just assigned, so the descriptor names itself among its realized
          // interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Only four realized interfaces are listed here, fewer than for the identifiable types
          // in this set.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalPathConstraintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          #region Properties
          IPropertyDescriptor attrOperations = _typeDescriptor.PropertyDescriptors.AddNew();
          attrOperations.Name = "Operations";
          attrOperations.XsdName = "OPERATIONS";
          attrOperations.QualifiedName = "PermissibleSignalPath.operation";
          attrOperations.Description = "The arguments of an operation that can take the predefined way in the topology.";
          attrOperations.TypeDescriptors.Add(ISwcToSwcOperationArgumentsHelper.TypeDescriptor);
          attrOperations.LowerMultiplicity = 0;
          // int.MaxValue serves as the unbounded upper limit, so any number of operation entries,
          // including none, is allowed.
          attrOperations.UpperMultiplicity = int.MaxValue;
          attrOperations.LifeCycleStatus = "valid";
    
          IPropertyDescriptor attrPhysicalChannelRefs = _typeDescriptor.PropertyDescriptors.AddNew();
          attrPhysicalChannelRefs.Name = "PhysicalChannelRefs";
          attrPhysicalChannelRefs.XsdName = "PHYSICAL-CHANNEL-REFS";
          attrPhysicalChannelRefs.QualifiedName = "PermissibleSignalPath.physicalChannel";
          attrPhysicalChannelRefs.Description = "The SwcToSwcSignal can be transmitted on one of these physical channels.";
          attrPhysicalChannelRefs.TypeDescriptors.Add(IPhysicalChannelObjectRefHelper.TypeDescriptor);
          attrPhysicalChannelRefs.LowerMultiplicity = 0;
          attrPhysicalChannelRefs.UpperMultiplicity = int.MaxValue;
          // Only this property is marked as ordered, so the sequence of channel references carries
          // meaning; the other two collections are not flagged this way.
          attrPhysicalChannelRefs.IsOrdered = true;
          attrPhysicalChannelRefs.LifeCycleStatus = "valid";
    
          IPropertyDescriptor attrSignals = _typeDescriptor.PropertyDescriptors.AddNew();
          attrSignals.Name = "Signals";
          attrSignals.XsdName = "SIGNALS";
          attrSignals.QualifiedName = "PermissibleSignalPath.signal";
          attrSignals.Description = "The data element which can take the predefined way in the topology.";
          // The value type is the descriptor from ISwcToSwcSignalHelper, which is built here on
          // first use if not yet cached.
          attrSignals.TypeDescriptors.Add(ISwcToSwcSignalHelper.TypeDescriptor);
          attrSignals.LowerMultiplicity = 0;
          attrSignals.UpperMultiplicity = int.MaxValue;
          attrSignals.LifeCycleStatus = "valid";
          #endregion // Properties
        }
        return _typeDescriptor;
      }
    }
  } // class IPermissibleSignalPathHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
