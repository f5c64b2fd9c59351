/*
 * Lazily builds the descriptor for the mapping that ties a functional cluster to the diagnostic
 * events it may report. Its realized-interface list has thirteen entries counting itself, each
 * read through its helper's getter, so the first access builds all those ancestor descriptors.
 * Three reference properties follow: an open-ended list of diagnostic event references and two
 * optional single references. One of these points to a functional cluster, typed by the adaptive
 * module instantiation reference, and the other to a persistency deployment.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///  This meta-class creates an association between a functional cluster and a diagnostic event that represents the diagnostic management by proxy. The purpose of this mapping is to support the reporting of production errors.
  /// </summary>
  public class IFunctionalClusterInteractsWithDiagnosticEventMappingHelper
  {
    /// <summary>
    /// Null until the first read; afterwards the same instance for every caller.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor "FunctionalClusterInteractsWithDiagnosticEventMapping" from the "AUTOSAR" domain model.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before the thirteen interface reads below. The self-add, and any
          // getter that reads back here during construction, therefore sees this object.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IFunctionalClusterInteractsWithDiagnosticEventMapping));
          _typeDescriptor.XsdName = "IFunctionalClusterInteractsWithDiagnosticEventMapping";
          _typeDescriptor.QualifiedName = "FunctionalClusterInteractsWithDiagnosticEventMapping";
          _typeDescriptor.Description = "This meta-class creates an association between a functional cluster and a diagnostic event that represents the diagnostic management by proxy. The purpose of this mapping is to support the reporting of production errors.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Each helper getter here runs its own lazy build on first use and returns its cached
          // descriptor on later reads, so later reads of this list do no building.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          {
            var p = _typeDescriptor.PropertyDescriptors.AddNew();
            p.Name = "DiagnosticEventRefs";
            p.XsdName = "DIAGNOSTIC-EVENT-REFS";
            p.QualifiedName = "FunctionalClusterInteractsWithDiagnosticEventMapping.diagnosticEvent";
            p.Description = "This reference identifies the collection of diagnostic events that can be reported by the mapped functional cluster.";
            p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventObjectRefHelper.TypeDescriptor);
            // Allows zero entries upward, with int.MaxValue as the open upper bound.
            p.LowerMultiplicity = 0;
            p.UpperMultiplicity = int.MaxValue;
            p.LifeCycleStatus = "valid";
          }
          {
            var p = _typeDescriptor.PropertyDescriptors.AddNew();
            p.Name = "FunctionalClusterRef";
            p.XsdName = "FUNCTIONAL-CLUSTER-REF";
            p.QualifiedName = "FunctionalClusterInteractsWithDiagnosticEventMapping.functionalCluster";
            p.Description = "This reference identifies the reporting functional cluster.";
            // The functional cluster is referenced through the adaptive module instantiation
            // reference descriptor, so the accepted target is whatever that descriptor allows.
            p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAdaptiveModuleInstantiationObjectRefHelper.TypeDescriptor);
            // Multiplicity 0..1 applies here and on the persistency deployment reference below:
            // either may be absent, and neither may repeat.
            p.LowerMultiplicity = 0;
            p.UpperMultiplicity = 1;
            p.LifeCycleStatus = "valid";
          }
          {
            var p = _typeDescriptor.PropertyDescriptors.AddNew();
            p.Name = "PersistencyDeploymentRef";
            p.XsdName = "PERSISTENCY-DEPLOYMENT-REF";
            p.QualifiedName = "FunctionalClusterInteractsWithDiagnosticEventMapping.persistencyDeployment";
            p.Description = "This reference identifies the reporting persistency deployment.";
            p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyDeploymentObjectRefHelper.TypeDescriptor);
            p.LowerMultiplicity = 0;
            p.UpperMultiplicity = 1;
            p.LifeCycleStatus = "valid";
          }
        }
        // Returns the cached instance on every call, whether it was just built or built earlier.
        return _typeDescriptor;
      }
    }
  }
}
