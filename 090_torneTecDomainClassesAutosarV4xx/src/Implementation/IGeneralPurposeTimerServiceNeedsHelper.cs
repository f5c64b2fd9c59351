/*
 * Provides the cached metadata descriptor for the IGeneralPurposeTimerServiceNeeds interface. It
 * is created on the first read of TypeDescriptor, and the same object is returned afterwards. It
 * records only names, description, status and the chain of realized interfaces starting from
 * service needs, and it defines no properties.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class is used to indicate that the enclosing ServiceDependency interacts with
  /// the time service module.
  /// </summary>
  public class IGeneralPurposeTimerServiceNeedsHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Type descriptor for IGeneralPurposeTimerServiceNeeds.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The first read builds the descriptor. The field is set before setup, so a nested read
        // during setup gets the same, partly filled object.
        if (_typeDescriptor == null)
        {
          //Create type descriptor for interface
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGeneralPurposeTimerServiceNeeds));
          //Initialize type descriptor for interface
          _typeDescriptor.XsdName = @"IGeneralPurposeTimerServiceNeeds";
          _typeDescriptor.QualifiedName = @"GeneralPurposeTimerServiceNeeds";
          _typeDescriptor.Description = "This meta-class is used to indicate that the enclosing ServiceDependency interacts with the time service module.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // The descriptor counts itself among its realized interfaces, ahead of service needs and
          // the identifiable and referrable bases. Each helper access may build that helper's
          // descriptor first.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }

        return _typeDescriptor;
      }
    }
  }
}
