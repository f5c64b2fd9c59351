/*
 * Builds, on first read, the metadata for IDiagnosticGenericUdsNeeds, a service-needs type, and
 * caches it for later reads. The type's life-cycle status is "removed", and the descriptor adds no
 * property entries, only names, a description and the interfaces the type realizes.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticGenericUdsNeedsHelper
  {
    #region TypeDescriptor
    /// <summary>
    /// Null until first read, then the single cached descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Stored before the lists are filled so the self-add below resolves to this same
          // instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticGenericUdsNeeds));
          _typeDescriptor.XsdName = "IDiagnosticGenericUdsNeeds";
          _typeDescriptor.QualifiedName = "DiagnosticGenericUdsNeeds";
          _typeDescriptor.Description = "This meta-class represents the needs of a software-component to provide the capability to process a generic UDS service.";
          _typeDescriptor.IsInterface = true;
          // The whole type is marked "removed" here, while the other helpers mark their types
          // "valid".
          _typeDescriptor.LifeCycleStatus = "removed";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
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
    #endregion  
  }
}
