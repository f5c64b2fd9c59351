/*
 * Creates the descriptor for the IComGrant interface on first access and keeps it in a static
 * field for all later reads. It names the type, marks it "candidate", and records thirteen
 * realized interface descriptors starting with itself. It then adds two reference properties: a
 * many-valued remote subject reference and a single optional service instance reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  
  public class IComGrantHelper
  {
    
    /// <summary>
    /// Null until the first read; afterwards it holds the cached descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          // Setting the field first lets the self-reference below return this same instance rather
          // than building another one.
          _typeDescriptor = new TypeDescriptor(typeof(IComGrant));
          _typeDescriptor.XsdName = "IComGrant";
          _typeDescriptor.QualifiedName = "ComGrant";
          _typeDescriptor.Description = "This meta-class serves as the abstract base class for defining specific ComGrants";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // After the self entry, the list runs from the grant descriptor through the element and
          // referrable descriptors to the variation point descriptor. IComFindServiceGrantHelper
          // repeats this same list in the same order.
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
          // This first property matches the one in IComGrantDesignHelper, apart from the ComGrant
          // prefix in its qualified name.
          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "RemoteSubjectRefs";
          propertyDescriptor.XsdName = "REMOTE-SUBJECT-REFS";
          propertyDescriptor.QualifiedName = "ComGrant.remoteSubject";
          propertyDescriptor.Description = "This optional reference defines the remoteSubject that is allowed to access the defined Object via the Grant. [LifeCycleStatus = CANDIDATE!!!]";
          propertyDescriptor.TypeDescriptors.Add(IAbstractIamRemoteSubjectObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          // Unbounded upper multiplicity, so the property holds zero or more remote subject
          // references.
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          propertyDescriptor.LifeCycleStatus = "candidate";
          // The service instance reference allows at most one target, unlike the plural Refs
          // above. IComFindServiceGrantHelper defines the same property but marks it removed.
          IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = "ServiceInstanceRef";
          propertyDescriptor1.XsdName = "SERVICE-INSTANCE-REF";
          propertyDescriptor1.QualifiedName = "ComGrant.serviceInstance";
          propertyDescriptor1.Description = "This reference identifies the applicable AdaptivePlatformServiceInstance for which the grant applies. [LifeCycleStatus = CANDIDATE!!!]";
          propertyDescriptor1.TypeDescriptors.Add(IAdaptivePlatformServiceInstanceObjectRefHelper.TypeDescriptor);
          propertyDescriptor1.LowerMultiplicity = 0;
          propertyDescriptor1.UpperMultiplicity = 1;
          propertyDescriptor1.LifeCycleStatus = "candidate";
        }
        return _typeDescriptor;
      }
    }
  }
}
