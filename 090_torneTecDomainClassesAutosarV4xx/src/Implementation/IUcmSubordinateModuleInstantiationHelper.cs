/*
 * Lazily builds and caches the descriptor for the IUcmSubordinateModuleInstantiation interface.
 * The first read creates the object and stores it in the static field. It then lists twelve
 * realized interface descriptors, starting with itself and followed by those fetched from other
 * helpers, and appends four property descriptors in a fixed order. Three of the properties take
 * the retry-strategy type descriptor, while the fourth has no type descriptor added. Every later
 * read skips construction and returns the cached object.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
  public class IUcmSubordinateModuleInstantiationHelper
  {
    /// <summary>
    /// Holds the cached descriptor; it stays null until the getter first runs.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;


    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IUcmSubordinateModuleInstantiation));
          _typeDescriptor.XsdName = "IUcmSubordinateModuleInstantiation";
          _typeDescriptor.QualifiedName = "UcmSubordinateModuleInstantiation";
          _typeDescriptor.Description = "This meta-class represents the ability to define the target-configuration of a UCM Subordinate instantiation.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // The field is non-null by now, so this read returns the descriptor under construction,
          // and the type lists itself among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Each helper read here may build that helper's own descriptor on first use. The order
          // of these adds is the order of the realized list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUcmModuleInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            // PropertyDescriptors.AddNew appends and returns a new descriptor, so properties
            // appear in the order these blocks run.
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "MaxAvailablePersistencyStorageSpace";
            propertyDescriptor.XsdName = "MAX-AVAILABLE-PERSISTENCY-STORAGE-SPACE";
            propertyDescriptor.QualifiedName = "UcmSubordinateModuleInstantiation.maxAvailablePersistencyStorageSpace";
            propertyDescriptor.Description = "This attribute names the maximum amount of space available for persistent data handled by the Persistency of installed packages. The UCM needs to figure out from traversing the minimum storage requirement from existing PersistencyDeployments whether specific packages can be installed from the perspective of available storage space. Note that the minimum storage requirement of PersistencyDeployment needs to include space for the handling of the storage, which shall be calculated by the tooling that creates the manifest information inside the package.";
            // Unlike the three properties below, this one gets no TypeDescriptors entry, so its
            // type list stays as AddNew created it. Bounds 0..1 make the value optional and
            // single.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "PrepareRollback";
            propertyDescriptor.XsdName = "PREPARE-ROLLBACK";
            propertyDescriptor.QualifiedName = "UcmSubordinateModuleInstantiation.prepareRollback";
            propertyDescriptor.Description = "This attribute identifies the configuration of prepare rollback retries initiated by the Ucm Subordinate.";
            // The retry-strategy descriptor read here is also the type of PrepareUpdate and
            // VerifyUpdate below, so these three properties share one value type.
            propertyDescriptor.TypeDescriptors.Add(IUcmRetryStrategyHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "PrepareUpdate";
            propertyDescriptor.XsdName = "PREPARE-UPDATE";
            propertyDescriptor.QualifiedName = "UcmSubordinateModuleInstantiation.prepareUpdate";
            propertyDescriptor.Description = "This attribute identifies the configuration of prepare update retries initiated by the Ucm Subordinate.";
            propertyDescriptor.TypeDescriptors.Add(IUcmRetryStrategyHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "VerifyUpdate";
            propertyDescriptor.XsdName = "VERIFY-UPDATE";
            propertyDescriptor.QualifiedName = "UcmSubordinateModuleInstantiation.verifyUpdate";
            propertyDescriptor.Description = "This attribute identifies the configuration of verify update retries initiated by the Ucm Subordinate.";
            // Last of the three retry configurations; like the other two, it is optional with at
            // most one value.
            propertyDescriptor.TypeDescriptors.Add(IUcmRetryStrategyHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
