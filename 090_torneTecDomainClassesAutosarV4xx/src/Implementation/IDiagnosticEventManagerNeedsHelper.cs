/*
 * Lazily creates and caches the single descriptor for IDiagnosticEventManagerNeeds: names,
 * description, interface flag and valid status, then the realized interface descriptors in order.
 * The list starts with itself and continues with the shared instance from each ancestor helper.
 * Unlike the event-interface descriptor, it sets no recommended package and carries no property
 * descriptors.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticEventManagerNeedsHelper
	{
    /// <summary>
    /// Null until the first read; every later read returns this same object.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor of IDiagnosticEventManagerNeeds.
		/// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Stored in the field before the helper getters below run, so the self-entry in the
          // first Add returns this object rather than building a second one.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticEventManagerNeeds));

          _typeDescriptor.XsdName = "IDiagnosticEventManagerNeeds";
          _typeDescriptor.QualifiedName = "DiagnosticEventManagerNeeds";
          _typeDescriptor.Description = "Specifies the general needs on the configuration of the Diagnostic Event Manager (Dem) which are not related to a particular item.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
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
	}

}
