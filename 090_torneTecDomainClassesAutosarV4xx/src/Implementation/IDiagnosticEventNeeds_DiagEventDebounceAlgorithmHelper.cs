/*
 * Lazily builds the shared descriptor for the choice interface
 * IDiagnosticEventNeeds_DiagEventDebounceAlgorithm. Its description names the counter-based,
 * monitor-internal and time-based debounce elements as the valid choices. It sets names,
 * description, interface flag and status, then the realized interfaces in order: itself, the
 * debounce-algorithm descriptor, and the identifiable and referrable ancestors. It declares no
 * properties.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticEventNeeds_DiagEventDebounceAlgorithmHelper
	{
    /// <summary>
    /// Cached descriptor, created once and then returned unchanged on every read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor of IDiagnosticEventNeeds_DiagEventDebounceAlgorithm.
		/// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before the realized-interface list is filled, so the self-entry returns this
          // object instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticEventNeeds_DiagEventDebounceAlgorithm));

          _typeDescriptor.XsdName = "IDiagnosticEventNeeds_DiagEventDebounceAlgorithm";
          _typeDescriptor.QualifiedName = "IDiagnosticEventNeeds_DiagEventDebounceAlgorithm";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     DiagEventDebounceCounterBased     DiagEventDebounceMonitorInternal     DiagEventDebounceTimeBased";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagEventDebounceAlgorithmHelper.TypeDescriptor);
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
