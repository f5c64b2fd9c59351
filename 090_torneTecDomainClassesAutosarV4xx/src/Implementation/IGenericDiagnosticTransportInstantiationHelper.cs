/*
 * Lazily builds and caches the metadata descriptor for the
 * IGenericDiagnosticTransportInstantiation interface. The first read of TypeDescriptor creates the
 * object and stores it in the static field. It then sets names, description and status and chains
 * in the descriptors of the module-instantiation and structure-element interfaces it realizes.
 * Last, it appends two property descriptors, LogicalAddress and TpConnectionRefs. Later reads skip
 * all of that and return the stored instance.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class defines a generic transport protocol (other than DoIP) for communication
  /// of diagnostic testers with a vehicle. Please note that the necessary configuration attributes 
  /// can be defined via Special Data Groups.
  /// </summary>
  public class IGenericDiagnosticTransportInstantiationHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Type descriptor for IGenericDiagnosticTransportInstantiation.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Construction runs once. The field is assigned just after this check and before the rest
        // of setup, so any read of this getter while the helpers below are being built returns
        // this same partly filled descriptor instead of starting over.
        if (_typeDescriptor == null)
        {
          //Create type descriptor for interface
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGenericDiagnosticTransportInstantiation));
          //Initialize type descriptor for interface
          _typeDescriptor.XsdName = @"IGenericDiagnosticTransportInstantiation";
          _typeDescriptor.QualifiedName = @"GenericDiagnosticTransportInstantiation";
          _typeDescriptor.Description = "This meta-class defines a generic transport protocol (other than DoIP) for communication of diagnostic testers with a vehicle. Please note that the necessary configuration attributes can be defined via Special Data Groups.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Realized interfaces list this descriptor first, then the non-OS and adaptive module
          // instantiation descriptors, then the Atp structure, classifier and feature descriptors,
          // and last the identifiable and referrable bases. Every helper read here may build that
          // helper's descriptor on first use.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          //AddNew property descriptor for LogicalAddress
          {
            // AddNew returns the new entry in the property collection, which the following lines
            // fill in place.
            var propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDesc.Name = @"LogicalAddress";
            propertyDesc.XsdName = @"LOGICAL-ADDRESS";
            propertyDesc.QualifiedName = @"GenericDiagnosticTransportInstantiation.logicalAddress";
            propertyDesc.Description = @"Contains the logical address of the receiver of a diagnostic message";
            // This is an optional single value, with a lower bound of 0 and an upper bound of 1.
            // No type descriptor is attached to this property.
            propertyDesc.LowerMultiplicity = 0;
            propertyDesc.UpperMultiplicity = 1;
            propertyDesc.LifeCycleStatus = @"valid";
          }
          //AddNew property descriptor for TpConnectionRefs
          {
            var propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDesc.Name = @"TpConnectionRefs";
            propertyDesc.XsdName = @"TP-CONNECTION-REFS";
            propertyDesc.QualifiedName = @"GenericDiagnosticTransportInstantiation.tpConnection";
            propertyDesc.Description = @"Reference to a TpConnection that identifies the receiver(s) of a particular communication";
            propertyDesc.TypeDescriptors.Add(IGenericTpConnectionObjectRefHelper.TypeDescriptor);
            // This property allows zero or more TpConnection references, each typed by the generic
            // TpConnection reference descriptor. Reading that helper here builds its descriptor if
            // it has not been built yet.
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
