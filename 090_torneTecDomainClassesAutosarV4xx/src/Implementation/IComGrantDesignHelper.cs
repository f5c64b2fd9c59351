/*
 * Builds the descriptor of the IComGrantDesign interface on first read, caches it, and marks it
 * "candidate". It has one reference property. Unlike the ComGrant descriptors, it realizes the
 * grant-design descriptor and no uploadable element descriptors, and it has no service instance
 * reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  
  public class IComGrantDesignHelper
  {
    
    /// <summary>
    /// Cache for the descriptor; null means it has not been built yet.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ((_typeDescriptor == null))
        {
          _typeDescriptor = new TypeDescriptor(typeof(IComGrantDesign));
          _typeDescriptor.XsdName = "IComGrantDesign";
          _typeDescriptor.QualifiedName = "ComGrantDesign";
          _typeDescriptor.Description = "This meta-class serves as an abstract base class for the description of com grants on design level.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "candidate";
          // Reading TypeDescriptor here sees the field already set, so the descriptor is added to
          // its own realized list without being rebuilt.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantDesignHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // RemoteSubjectRefs is the only property; its plural Refs name goes with the unbounded
          // multiplicity set below.
          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "RemoteSubjectRefs";
          propertyDescriptor.XsdName = "REMOTE-SUBJECT-REFS";
          propertyDescriptor.QualifiedName = "ComGrantDesign.remoteSubject";
          propertyDescriptor.Description = "This optional reference defines the remoteSubject that is allowed to access the defined Object via the Grant. [LifeCycleStatus = CANDIDATE!!!]";
          propertyDescriptor.TypeDescriptors.Add(IAbstractIamRemoteSubjectObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          // With int.MaxValue as the upper bound and 0 as the lower, the property may hold zero or
          // any number of remote subject references.
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          propertyDescriptor.LifeCycleStatus = "candidate";
        }
        return _typeDescriptor;
      }
    }
  }
}
