/*
 * Builds, on the first read of TypeDescriptor, one shared metadata descriptor for the
 * ISomeipTpConfig interface, and returns that same object on every later read. The build sets the
 * type's names, description and status, lists the interfaces it counts as realizing, and adds two
 * unbounded collection properties whose element types come from other helpers. Those helpers build
 * their own descriptors lazily in the same way, so a first read here can set off a chain of builds
 * across them.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class of the SomeipTpConfig-interface.
  /// </summary>
  /// <remarks>
  /// Auto generated. Do not modify.
  /// </remarks>
  public class ISomeipTpConfigHelper
  {
    /// <summary>
    /// Cache for the built descriptor, written only by the getter below; null means it has not been
    /// built yet.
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
        // The null check is the only gate: once the field is set, every later call skips the whole
        // block and gets the cached object.
        if (_typeDescriptor == null)
        {
          // The field is assigned before any other step so that the self-entry added to
          // RealizedInterfaceDescriptors just below reads back this same object; if the assignment
          // came after it, that read would find null and start the build again without end.
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISomeipTpConfig));
          _typeDescriptor.XsdName = @"ISomeipTpConfig";
          _typeDescriptor.QualifiedName = @"SomeipTpConfig";
          _typeDescriptor.Description = @"This element defines exactly one SOME/IP TP Configuration.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          //for indirect realized interfaces we must manually add the TypeDescriptors
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // After the self-entry come ten further interface descriptors, eleven in all; each read
          // here first builds that helper's descriptor if it is still null.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConfigHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          Foundation.IPropertyDescriptor pd_tpChannel = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_tpChannel.Name = "TpChannels";
          pd_tpChannel.XsdName = @"TP-CHANNELS";
          pd_tpChannel.QualifiedName = @"SomeipTpConfig.tpChannel";
          pd_tpChannel.Description = @"Definition of SomeipTpChannels that are collecting configuration properties that are valid for a collection of SomeipTpConnections.";
          pd_tpChannel.TypeDescriptors.Add(ISomeipTpChannelHelper.TypeDescriptor);
          // A lower bound of 0 and an upper bound of int.MaxValue make TpChannels an optional list
          // of any length, so a configuration with zero channels is still within bounds;
          // TpConnections below uses the same bounds.
          pd_tpChannel.LowerMultiplicity = 0;
          pd_tpChannel.UpperMultiplicity = int.MaxValue;
          pd_tpChannel.LifeCycleStatus = "valid";
          
          Foundation.IPropertyDescriptor pd_tpConnection = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_tpConnection.Name = "TpConnections";
          pd_tpConnection.XsdName = @"TP-CONNECTIONS";
          pd_tpConnection.QualifiedName = @"SomeipTpConfig.tpConnection";
          pd_tpConnection.Description = @"Senders and receivers of SOME/IP TP messages.";
          pd_tpConnection.TypeDescriptors.Add(ISomeipTpConnectionHelper.TypeDescriptor);
          pd_tpConnection.LowerMultiplicity = 0;
          pd_tpConnection.UpperMultiplicity = int.MaxValue;
          pd_tpConnection.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
  }
}
