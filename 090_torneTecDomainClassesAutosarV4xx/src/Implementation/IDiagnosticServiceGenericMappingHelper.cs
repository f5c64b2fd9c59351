/*
 * Lazily builds and caches the metadata descriptor for the IDiagnosticServiceGenericMapping
 * interface. It follows the same pattern as the other descriptor helpers: create on first read,
 * fill in names and description, and collect realized interface descriptors from other helpers. It
 * then adds three optional single-valued reference properties, one of which is marked splitable.
 * Any later read returns the instance built the first time.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticServiceGenericMappingHelper
  {
    /// <summary>
    /// Holds the one descriptor built on first access; null means it has not been built yet.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          #region create TypeDescriptor

          // Assigning the field first lets the self-reference a few lines below find a non-null
          // value and return at once instead of re-entering this block.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticServiceGenericMapping));
          _typeDescriptor.XsdName = "IDiagnosticServiceGenericMapping";
          _typeDescriptor.QualifiedName = "DiagnosticServiceGenericMapping";
          _typeDescriptor.Description = @"This meta-class represents the ability to implement a generic generic mapping for select diagnostics services on the adaptive platform.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor's own entry, obtained through the self-reference. It leads a list
          // ordered from the diagnostic mapping interfaces down to the general object and
          // variation-point ones.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceGenericMappingHelper.TypeDescriptor);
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
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor ipd;
          // ipd is reused for every property. Each AddNew creates the next entry, and the settings
          // that follow apply only to that entry.
          ipd = _typeDescriptor.PropertyDescriptors.AddNew();
          ipd.Name = "DiagnosticServiceInstanceRef";
          ipd.XsdName = "DIAGNOSTIC-SERVICE-INSTANCE-REF";
          ipd.QualifiedName = "DiagnosticServiceGenericMapping.diagnosticServiceInstance";
          ipd.Description = @"Reference to the ServiceInstance mapped to a SWC service port.";
          ipd.TypeDescriptors.Add(IDiagnosticServiceInstanceObjectRefHelper.TypeDescriptor);
          // Zero to one: the service instance reference may be absent and cannot repeat. The other
          // two properties use the same range.
          ipd.LowerMultiplicity = 0;
          ipd.UpperMultiplicity = 1;
          ipd.LifeCycleStatus = "valid";
          ipd = _typeDescriptor.PropertyDescriptors.AddNew();
          ipd.Name = "PPortPrototypeInExecutableIref";
          ipd.XsdName = "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
          ipd.QualifiedName = "DiagnosticServiceGenericMapping.pPortPrototypeInExecutable";
          ipd.Description = @"This aggregation allows for the usage of the DiagnosticServiceGenericMapping on the AUTOSAR adaptive platform.";
          ipd.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
          ipd.LowerMultiplicity = 0;
          ipd.UpperMultiplicity = 1;
          ipd.LifeCycleStatus = "valid";
          ipd = _typeDescriptor.PropertyDescriptors.AddNew();
          ipd.Name = "ProcessRef";
          ipd.XsdName = "PROCESS-REF";
          ipd.QualifiedName = "DiagnosticServiceGenericMapping.process";
          ipd.Description = @"Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable.";
          ipd.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
          ipd.LowerMultiplicity = 0;
          ipd.UpperMultiplicity = 1;
          // ProcessRef is the only property here marked splitable. Its Splitkey "process" equals
          // the role name at the end of its QualifiedName.
          ipd.IsSplitable = true;
          ipd.Splitkey = "process";
          ipd.LifeCycleStatus = "valid";

          #endregion

          // After construction, this returns the freshly built descriptor; the cast does not
          // change the object returned.
          return (ITypeDescriptor)_typeDescriptor;
        }
        return _typeDescriptor;
      }
    }
  }
}
