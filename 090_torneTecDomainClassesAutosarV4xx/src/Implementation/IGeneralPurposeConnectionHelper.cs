/*
 * Lazily creates and caches the metadata descriptor for the IGeneralPurposeConnection interface.
 * The first read of TypeDescriptor builds it, records its names, description and status, and
 * chains in the descriptors of the interfaces it realizes. It then adds the single
 * PduTriggeringRefs property. Each later read returns that cached instance.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class allows to describe the relationship between several PduTriggerings that are defined on the same PhysicalChannel, e.g. to create a link between Rx and Tx Pdu that are used for request/response.
  /// </summary>
  public class IGeneralPurposeConnectionHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Type descriptor for IGeneralPurposeConnection.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read passes this check. The field is assigned right after it and before
        // the interface and property setup, so any nested read of this getter during setup returns
        // the same instance.
        if (_typeDescriptor == null)
        {
          //Create type descriptor for interface
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGeneralPurposeConnection));
          //Initialize type descriptor for interface
          _typeDescriptor.XsdName = @"IGeneralPurposeConnection";
          _typeDescriptor.QualifiedName = @"GeneralPurposeConnection";
          _typeDescriptor.Description = "This meta-class allows to describe the relationship between several PduTriggerings that are defined on the same PhysicalChannel, e.g. to create a link between Rx and Tx Pdu that are used for request/response.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Realized interfaces start with the descriptor itself, followed by each base descriptor
          // from its helper. Reading those helpers here forces their own lazy construction, so
          // building this one can build a chain of others.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          //AddNew property descriptor for PduTriggeringRefs
          {
            var propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDesc.Name = @"PduTriggeringRefs";
            propertyDesc.XsdName = @"PDU-TRIGGERING-REFS";
            propertyDesc.QualifiedName = @"GeneralPurposeConnection.pduTriggering";
            propertyDesc.Description = @"Reference to PduTriggerings that are connected to each other by a GeneralPurposeConnection.";
            propertyDesc.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
            // A lower bound of 0 and an upper bound of int.MaxValue make the reference list
            // optional, with any number of entries up to that limit. Each entry is described by
            // the PduTriggering reference descriptor.
            propertyDesc.LowerMultiplicity = 0;
            propertyDesc.UpperMultiplicity = int.MaxValue;
            propertyDesc.LifeCycleStatus = @"valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
