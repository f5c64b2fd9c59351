/*
 * Lazily builds and caches the descriptor for ICpSoftwareClusterToEcuInstanceMapping. The
 * descriptor has three properties: an optional EcuInstance reference, an optional MachineId value
 * and an unbounded, splitable list of conditional CpSoftwareCluster references. The getter assigns
 * the field first, so its own self-reference resolves to the instance under construction. It then
 * adds the realized interfaces and the properties in order, and returns the cached object.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



 namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta class maps a CpSoftwareCluster to a EcuInstance.
  /// </summary>
  public class ICpSoftwareClusterToEcuInstanceMappingHelper
  {


    #region TypeDescriptor

    /// <summary>
    /// Null until the first read of TypeDescriptor; afterwards it is the only instance this getter
    /// returns.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // This method is used as Getter.
        // We use lazy initialization!
        if (null == _typeDescriptor)
        {
          // The field is set here, ahead of the self-add below, so the nested getter read finds it
          // and does not recurse.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICpSoftwareClusterToEcuInstanceMapping));
          _typeDescriptor.XsdName = @"ICpSoftwareClusterToEcuInstanceMapping";
          _typeDescriptor.QualifiedName = @"CpSoftwareClusterToEcuInstanceMapping";
          _typeDescriptor.Description = @"This meta class maps a CpSoftwareCluster to a EcuInstance.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";


          // The list holds this descriptor, the identifiable and referrable chain, and the
          // variation-point descriptor: seven entries.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterToEcuInstanceMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          IPropertyDescriptor propertyDescriptor;
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = @"EcuInstanceRef";
          propertyDescriptor.XsdName = @"ECU-INSTANCE-REF";
          propertyDescriptor.QualifiedName = @"CpSoftwareClusterToEcuInstanceMapping.ecuInstance";
          propertyDescriptor.Description = @"Reference to a specific ECU Instance description.";
          // The ECU instance is held as an object reference, zero or one per mapping.
          propertyDescriptor.TypeDescriptors.Add(IEcuInstanceObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";


          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // No descriptor is added to TypeDescriptors for MachineId, so its type list stays as
          // AddNew left it. The other properties here are all given a reference type.
          propertyDescriptor.Name = @"MachineId";
          propertyDescriptor.XsdName = @"MACHINE-ID";
          propertyDescriptor.QualifiedName = @"CpSoftwareClusterToEcuInstanceMapping.machineId";
          propertyDescriptor.Description = @"Unique number of the (virtual or physical) machine to which the Software Cluster is mapped.";
          // MachineId is optional and single-valued.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";


          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // Each entry uses the conditional cluster-reference descriptor rather than a plain
          // object reference.
          propertyDescriptor.Name = @"SwClusters";
          propertyDescriptor.XsdName = @"SW-CLUSTERS";
          propertyDescriptor.QualifiedName = @"CpSoftwareClusterToEcuInstanceMapping.swCluster";
          propertyDescriptor.Description = @"The mapped CP Software Cluster This property was modified due to atpVariation (DirectedAssociationPattern).";
          propertyDescriptor.TypeDescriptors.Add(ICpSoftwareClusterRefConditionalHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          // Any number of cluster entries is allowed, including none.
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          // Of all the properties in this document, only this one is marked splitable.
          propertyDescriptor.IsSplitable = true;
          // The split key names two paths, separated by a comma: the referenced cpSoftwareCluster
          // and the variation point's shortLabel.
          propertyDescriptor.Splitkey = @"swCluster.cpSoftwareCluster, swCluster.variationPoint.shortLabel";
          // The latest binding time is recorded as a plain string on the property, like the
          // life-cycle status.
          propertyDescriptor.LatestBindingTime = @"systemDesignTime";
          propertyDescriptor.LifeCycleStatus = @"valid";


        }
        // Returns the cached descriptor, built on the first call and unchanged after it.
        return _typeDescriptor;
      }
    }

    #endregion TypeDescriptor

  }

	
}
