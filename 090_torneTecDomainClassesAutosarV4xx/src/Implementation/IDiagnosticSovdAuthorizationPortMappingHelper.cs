/*
 * Builds the metadata descriptor for the SOVD authorization port mapping interface on first
 * request and caches it. The descriptor holds schema and qualified names, a description, a
 * lifecycle status, the interface descriptors it realizes, and two optional property descriptors.
 * The getter stores the new descriptor in the static field before filling it. It then pulls in
 * other helpers' descriptors, each through that helper's own lazy getter.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticSovdAuthorizationPortMappingHelper
  {
    /// <summary>
    /// Holds the one shared descriptor; it stays null until TypeDescriptor is first read, and
    /// nothing in this class resets it.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only a call that finds the field still null builds the descriptor; every later call goes
        // straight to the return.
        if (_typeDescriptor == null)
        {
          // The instance is stored before any other step, which the self-reference below depends
          // on.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticSovdAuthorizationPortMapping));
          _typeDescriptor.XsdName = "IDiagnosticSovdAuthorizationPortMapping";
          _typeDescriptor.QualifiedName = "DiagnosticSovdAuthorizationPortMapping";
          _typeDescriptor.Description = "This mapping class identifies the PortPrototype in the application software that handles the SOVD authorization.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "candidate";
          // Reading TypeDescriptor here re-enters this getter, finds the field already set and
          // returns the same object, so the descriptor lists itself first among its realized
          // interfaces; if the assignment above moved after this line, the getter would recurse
          // without end.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Each of these reads runs the named helper's own lazy getter, so the first access here
          // can build a chain of other descriptors before this one is finished.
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
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pPortPrototypeInExecutableIref = _typeDescriptor.PropertyDescriptors.AddNew();
          pPortPrototypeInExecutableIref.Name = "PPortPrototypeInExecutableIref";
          pPortPrototypeInExecutableIref.XsdName = "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
          pPortPrototypeInExecutableIref.QualifiedName = "DiagnosticSovdAuthorizationPortMapping.pPortPrototypeInExecutable";
          pPortPrototypeInExecutableIref.Description = "This aggregation allows for the usage of the DiagnosticSovdAuthorizationPortMapping on the AUTOSAR adaptive platform. [LifeCycleStatus = CANDIDATE!!!]";
          pPortPrototypeInExecutableIref.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
          // Bounds of 0 and 1 make this an optional, single-valued property.
          pPortPrototypeInExecutableIref.LowerMultiplicity = 0;
          pPortPrototypeInExecutableIref.UpperMultiplicity = 1;
          pPortPrototypeInExecutableIref.LifeCycleStatus = "candidate";
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor processRef = _typeDescriptor.PropertyDescriptors.AddNew();
          processRef.Name = "ProcessRef";
          processRef.XsdName = "PROCESS-REF";
          processRef.QualifiedName = "DiagnosticSovdAuthorizationPortMapping.process";
          processRef.Description = "Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable. [LifeCycleStatus = CANDIDATE!!!]";
          processRef.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
          processRef.LowerMultiplicity = 0;
          processRef.UpperMultiplicity = 1;
          // ProcessRef is the only property here marked splittable, and its split key matches the
          // last segment of its qualified name.
          processRef.IsSplitable = true;
          processRef.Splitkey = "process";
          processRef.LifeCycleStatus = "candidate";
        }
        return _typeDescriptor;
      }
    }
  }
}
