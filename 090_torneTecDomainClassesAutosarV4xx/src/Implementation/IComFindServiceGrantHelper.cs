/*
 * Builds the metadata descriptor for the IComFindServiceGrant interface on first read and caches
 * it. The descriptor holds the type's names, description and status, the interface descriptors it
 * realizes, and two optional reference properties. The static field keeps the result, so every
 * later read of TypeDescriptor returns the same object. The type and both of its properties are
 * marked with the status "removed".
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  
  public class IComFindServiceGrantHelper
  {
    
    /// <summary>
    /// Null until the first read of TypeDescriptor; after that it holds the one descriptor built
    /// below.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          // The field is assigned before any further setup. The self-reference added below
          // therefore finds it non-null and gets this partly built object instead of starting the
          // build again.
          _typeDescriptor = new TypeDescriptor(typeof(IComFindServiceGrant));
          _typeDescriptor.XsdName = "IComFindServiceGrant";
          _typeDescriptor.QualifiedName = "ComFindServiceGrant";
          _typeDescriptor.Description = "This meta-class represents the ability to grant the finding a service.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "removed";
          // Adds the descriptor to its own list of realized interfaces; each following entry comes
          // from another helper's static TypeDescriptor property.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Each property descriptor comes from PropertyDescriptors.AddNew and is then filled in
          // place. Its XsdName is the upper-case hyphenated form of Name, so DesignRef becomes
          // DESIGN-REF.
          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "DesignRef";
          propertyDescriptor.XsdName = "DESIGN-REF";
          propertyDescriptor.QualifiedName = "ComFindServiceGrant.design";
          propertyDescriptor.Description = "This reference identifies the ComFindServiceGrantDesign that the enclosing ComFindServiceGrant was created from. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor.TypeDescriptors.Add(IComFindServiceGrantDesignObjectRefHelper.TypeDescriptor);
          // Lower 0 and upper 1 make the reference optional and single-valued, matching the
          // singular Ref suffix in its Name.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "removed";
          // The second property is built the same way and is likewise optional, single-valued and
          // removed.
          IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = "ServiceInstanceRef";
          propertyDescriptor1.XsdName = "SERVICE-INSTANCE-REF";
          propertyDescriptor1.QualifiedName = "ComFindServiceGrant.serviceInstance";
          propertyDescriptor1.Description = "This reference identifies the AdaptivePlatformServiceInstances for which the grant applies. [LifeCycleStatus = REMOVED!!!]";
          propertyDescriptor1.TypeDescriptors.Add(IAdaptivePlatformServiceInstanceObjectRefHelper.TypeDescriptor);
          propertyDescriptor1.LowerMultiplicity = 0;
          propertyDescriptor1.UpperMultiplicity = 1;
          propertyDescriptor1.LifeCycleStatus = "removed";
        }
        return _typeDescriptor;
      }
    }
  }
}
