/*
 * Builds and caches, on first request, the descriptor for the mapping that ties a port prototype
 * to a bulk data SOVD service instance. It repeats the authorization mapping's realized interfaces
 * and its two optional properties. It then adds a third property, ServiceInstanceRef. Through
 * nested lazy getters, the first access also initializes the object reference descriptor and,
 * through it, the bulk data descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticSovdBulkDataPortMappingHelper
  {
    /// <summary>
    /// Set once by the getter and then shared by every caller; nothing in this class clears it.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Once a call has stored a descriptor, every later call sees a non-null field and returns
        // the cached object without rebuilding.
        if (_typeDescriptor == null)
        {
          // Assigning before filling lets the self-reference below return this same object instead
          // of recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticSovdBulkDataPortMapping));
          _typeDescriptor.XsdName = "IDiagnosticSovdBulkDataPortMapping";
          _typeDescriptor.QualifiedName = "DiagnosticSovdBulkDataPortMapping";
          _typeDescriptor.Description = "This mapping associates a PPortPrototype typed by a DiagnosticSovdBulkDataInterface to the corresponding SOVD service instance that is modeled as DiagnosticSovdBulkData.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "candidate";
          // The descriptor lists itself first, then the same mapping, element and referrable
          // descriptors, in the same order, as the authorization port mapping descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The three property blocks run in the order port reference, process reference, service
          // instance reference, each filling the entry AddNew returns.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pPortPrototypeInExecutableIref = _typeDescriptor.PropertyDescriptors.AddNew();
          pPortPrototypeInExecutableIref.Name = "PPortPrototypeInExecutableIref";
          pPortPrototypeInExecutableIref.XsdName = "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
          pPortPrototypeInExecutableIref.QualifiedName = "DiagnosticSovdBulkDataPortMapping.pPortPrototypeInExecutable";
          pPortPrototypeInExecutableIref.Description = "This aggregation allows for the usage of the DiagnosticSovdBulkDataPortMapping on the AUTOSAR adaptive platform. [LifeCycleStatus = CANDIDATE!!!]";
          pPortPrototypeInExecutableIref.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
          pPortPrototypeInExecutableIref.LowerMultiplicity = 0;
          pPortPrototypeInExecutableIref.UpperMultiplicity = 1;
          pPortPrototypeInExecutableIref.LifeCycleStatus = "candidate";
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor processRef = _typeDescriptor.PropertyDescriptors.AddNew();
          processRef.Name = "ProcessRef";
          processRef.XsdName = "PROCESS-REF";
          processRef.QualifiedName = "DiagnosticSovdBulkDataPortMapping.process";
          processRef.Description = "Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable. [LifeCycleStatus = CANDIDATE!!!]";
          processRef.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
          processRef.LowerMultiplicity = 0;
          processRef.UpperMultiplicity = 1;
          // As in the authorization mapping, only the process reference is marked splittable,
          // keyed by the last segment of its qualified name.
          processRef.IsSplitable = true;
          processRef.Splitkey = "process";
          processRef.LifeCycleStatus = "candidate";
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor serviceInstanceRef = _typeDescriptor.PropertyDescriptors.AddNew();
          serviceInstanceRef.Name = "ServiceInstanceRef";
          serviceInstanceRef.XsdName = "SERVICE-INSTANCE-REF";
          serviceInstanceRef.QualifiedName = "DiagnosticSovdBulkDataPortMapping.serviceInstance";
          serviceInstanceRef.Description = "This reference identifies the applicable diagnostic SOVD service instance. [LifeCycleStatus = CANDIDATE!!!]";
          // The type comes from IDiagnosticSovdBulkDataObjectRefHelper, whose Dest property names
          // the bulk data descriptor, so this property is typed as a reference object rather than
          // as the bulk data descriptor itself.
          serviceInstanceRef.TypeDescriptors.Add(IDiagnosticSovdBulkDataObjectRefHelper.TypeDescriptor);
          // With bounds 0 and 1 the service instance reference is optional and single-valued, like
          // the other two properties here.
          serviceInstanceRef.LowerMultiplicity = 0;
          serviceInstanceRef.UpperMultiplicity = 1;
          serviceInstanceRef.LifeCycleStatus = "candidate";
        }
        return _typeDescriptor;
      }
    }
  }
}
