/*
 * Builds a metadata descriptor for the DiagnosticMemoryDestinationPortMapping interface. It holds
 * the interface's XSD and qualified names, its description and life-cycle status, the descriptors
 * of the interfaces it realizes, and three optional single-valued property descriptors. The static
 * TypeDescriptor getter creates the descriptor on first access, fills it in and caches it in a
 * static field. Later reads return that cached instance. Filling it in reads the TypeDescriptor
 * getters of the other helpers it names, so their descriptors are also built on demand.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticMemoryDestinationPortMappingHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Null until the first read of TypeDescriptor; after that it holds the one descriptor that
    /// every later read returns.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for the corresponding interface or class type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before any setup is done. A re-entrant read of TypeDescriptor
          // during the build then finds it non-null and gets the partly built object back instead
          // of recursing without end. The self-entry added to the realized-interface list is one
          // such read.
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(
            typeof(IDiagnosticMemoryDestinationPortMapping));

          // Add reference to self (type descriptor for this class)
          _typeDescriptor.XsdName = "IDiagnosticMemoryDestinationPortMapping";
          _typeDescriptor.QualifiedName = @"DiagnosticMemoryDestinationPortMapping";
          _typeDescriptor.Description = @"Defines to which SWC service ports the DiagnosticMemoryDestination.";
          _typeDescriptor.IsInterface = true;
          #region Legacy Support for semantic versioning
          _typeDescriptor.LifeCycleStatus = "valid";
          #endregion // Legacy Support

          // Add reference to all realized interfaces (base classes)
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // After the self-entry, the realized interface descriptors are added in this fixed
          // order. Reading each helper's TypeDescriptor builds that helper's descriptor if it has
          // not been built yet.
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
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // PropertyDescriptor "MemoryDestinationRef"
          {
            // AddNew creates the property descriptor inside the collection and returns it, so
            // every setting made through pd lands on the registered entry.
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "MemoryDestinationRef";
            pd.XsdName = "MEMORY-DESTINATION-REF";
            pd.QualifiedName = @"DiagnosticMemoryDestinationPortMapping.memoryDestination";
            pd.Description = @"Reference to the MemoryDestination which is mapped to a SWC service port.";

            // The property's permitted value type is recorded by adding that type's descriptor;
            // this is the only type given for it.
            pd.TypeDescriptors.Add(IDiagnosticMemoryDestinationObjectRefHelper.TypeDescriptor);
            // Multiplicity 0..1: the property is optional and holds at most one value, as do the
            // other two properties here.
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "valid";
            #endregion // Legacy Support
          }

          // PropertyDescriptor "ProcessRef"
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "ProcessRef";
            pd.XsdName = "PROCESS-REF";
            pd.QualifiedName = @"DiagnosticMemoryDestinationPortMapping.process";
            pd.Description = @"Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable.";

            pd.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            // Of the three properties, only this one is marked splitable, with the split key
            // "process".
            pd.IsSplitable = true;
            pd.Splitkey = "process";
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "valid";
            #endregion // Legacy Support
          }

          // PropertyDescriptor "RPortPrototypeInExecutableIref"
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "RPortPrototypeInExecutableIref";
            pd.XsdName = "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
            pd.QualifiedName = @"DiagnosticMemoryDestinationPortMapping.rPortPrototypeInExecutable";
            pd.Description = @"This aggregation allows for the usage of the DiagnosticMemoryDestinationMapping on the AUTOSAR adaptive platform.";

            // The value type here is the descriptor of an instance-reference helper rather than an
            // object-reference helper.
            pd.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "valid";
            #endregion // Legacy Support
          }
        }
        // Returns the cached descriptor; on the first call this is the one just built.
        return _typeDescriptor;
      }
    }
    #endregion // TypeDescriptor
  }
}
