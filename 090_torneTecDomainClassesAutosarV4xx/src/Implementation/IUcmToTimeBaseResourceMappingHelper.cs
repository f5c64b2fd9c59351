/*
 * Lazily builds the descriptor for IUcmToTimeBaseResourceMapping, a mapping element with two
 * optional references: one to a time base resource and one to a UCM module instantiation. On first
 * read the getter creates and caches the descriptor, fills in its names, and marks it as an
 * interface with status "valid". It then adds thirteen realized interface descriptors, itself
 * first and then those taken from other helpers, before appending the two reference properties.
 * Later reads return the cached instance unchanged.
 */
using System.Reflection;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
  public class IUcmToTimeBaseResourceMappingHelper
  {
    /// <summary>
    /// Static cache shared by all callers; null means the descriptor is not yet built.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;


    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IUcmToTimeBaseResourceMapping));
          _typeDescriptor.XsdName = "IUcmToTimeBaseResourceMapping";
          _typeDescriptor.QualifiedName = "UcmToTimeBaseResourceMapping";
          _typeDescriptor.Description = "This meta-class maps the UCM Module Instantiation to the TimeSync Module Instantiation.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          // Helper names are used as they stand; each helper contributes its own TypeDescriptor to
          // this list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "TimeBaseResourceRef";
            propertyDescriptor.XsdName = "TIME-BASE-RESOURCE-REF";
            propertyDescriptor.QualifiedName = "UcmToTimeBaseResourceMapping.timeBaseResource";
            propertyDescriptor.Description = "This reference identifies the relevant TimeBaseResource.";
            // This property is typed by the object-reference descriptor for time base resources,
            // which matches its -REF schema name. Bounds 0..1 make it optional and single.
            propertyDescriptor.TypeDescriptors.Add(ITimeBaseResourceObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "UcmRef";
            propertyDescriptor.XsdName = "UCM-REF";
            propertyDescriptor.QualifiedName = "UcmToTimeBaseResourceMapping.ucm";
            propertyDescriptor.Description = "This reference identifies the relevant UcmModuleInstantiation.";
            // Same shape as the previous property: an optional single reference, here typed by the
            // UCM module instantiation reference descriptor.
            propertyDescriptor.TypeDescriptors.Add(IUcmModuleInstantiationObjectRefHelper.TypeDescriptor);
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
