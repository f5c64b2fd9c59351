/*
 * Builds the descriptor for ITimeBaseProviderToPersistencyMapping on first read and caches it for
 * all later reads. Most of the build is a chain of thirteen realized-interface descriptors, its
 * own among them. Each one comes from reading another helper's TypeDescriptor, which can start
 * that helper's own first-time build. The build then adds three optional properties: a backup
 * interval with no element type, and two references typed by object-reference descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

///<summary>
/// This meta-class represents the ability to define a mapping between a TimeBaseProvider and a PersistencyDeploymentElement for the purpose of storing and retrieving the time value.
///</summary> 
public class ITimeBaseProviderToPersistencyMappingHelper
{
    /// <summary>
    /// Null until the first read of TypeDescriptor; afterwards it holds the single descriptor that
    /// the getter returns.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor for class ITimeBaseProviderToPersistencyMapping.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor { get
    {
        if (_typeDescriptor == null)
        {
            // The field is assigned before the interface list is filled, so the self-read on the
            // next realized-interface line returns this object and does not recurse.
            _typeDescriptor = new TypeDescriptor(typeof(ITimeBaseProviderToPersistencyMapping));
            _typeDescriptor.XsdName = @"ITimeBaseProviderToPersistencyMapping";
            _typeDescriptor.QualifiedName = @"TimeBaseProviderToPersistencyMapping";
            _typeDescriptor.Description = @"This meta-class represents the ability to define a mapping between a TimeBaseProvider and a PersistencyDeploymentElement for the purpose of storing and retrieving the time value.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = @"valid";
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeBaseProviderToPersistencyMappingHelper.TypeDescriptor);
            // From here on, each Add reads a different helper's property. The first read of this
            // descriptor can therefore trigger first-time builds in many other helpers.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
            // GalroDorElementHelper is used as it stands; its descriptor is added in the same way
            // as the others.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            
            IPropertyDescriptor p0 = _typeDescriptor.PropertyDescriptors.AddNew();
            p0.Name = @"CyclicBackupInterval";
            p0.XsdName = @"CYCLIC-BACKUP-INTERVAL";
            p0.QualifiedName = @"TimeBaseProviderToPersistencyMapping.cyclicBackupInterval";
            // No element type is attached. The unit, seconds, appears only in the description text
            // and is not enforced here.
            p0.Description = @"Time interval in seconds to store the time base value periodically to persistence.";
            p0.LowerMultiplicity = 0;
            p0.UpperMultiplicity = 1;
            p0.LifeCycleStatus = @"valid";
            
            IPropertyDescriptor p1 = _typeDescriptor.PropertyDescriptors.AddNew();
            p1.Name = @"PersistencyDeploymentElementRef";
            p1.XsdName = @"PERSISTENCY-DEPLOYMENT-ELEMENT-REF";
            p1.QualifiedName = @"TimeBaseProviderToPersistencyMapping.persistencyDeploymentElement";
            p1.Description = @"This reference represents the PersistencyDeploymentElement where the time value shall be stored in and retrieved from.";
            // The property is typed by an object-reference descriptor, not by the target element's
            // own descriptor, so it holds a reference that points at the deployment element.
            p1.TypeDescriptors.Add(IPersistencyDeploymentElementObjectRefHelper.TypeDescriptor);
            p1.LowerMultiplicity = 0;
            p1.UpperMultiplicity = 1;
            p1.LifeCycleStatus = @"valid";
            
            IPropertyDescriptor p2 = _typeDescriptor.PropertyDescriptors.AddNew();
            p2.Name = @"TimeBaseProviderRef";
            p2.XsdName = @"TIME-BASE-PROVIDER-REF";
            p2.QualifiedName = @"TimeBaseProviderToPersistencyMapping.timeBaseProvider";
            p2.Description = @"This reference represents the mapped TimeBaseProvider.";
            // Like the persistency reference above, this reference is optional (0..1), so a
            // mapping may leave out either reference.
            p2.TypeDescriptors.Add(ISynchronizedTimeBaseProviderObjectRefHelper.TypeDescriptor);
            p2.LowerMultiplicity = 0;
            p2.UpperMultiplicity = 1;
            p2.LifeCycleStatus = @"valid";
        }
        
        return _typeDescriptor;
    } }

}

}
