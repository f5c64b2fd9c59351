/*
 * Builds and caches the metadata descriptor for the IComEventGrant interface. The descriptor holds
 * its schema and qualified names, a description, a candidate life-cycle status, the interface
 * descriptors it realizes, and two optional reference properties. It is created on the first read
 * of TypeDescriptor and kept in a static field, so every later read returns that same object.
 * Building it reads the TypeDescriptor properties of other helper classes, and each of those may
 * build its own descriptor on that first read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IComEventGrantHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor. After that it holds the single shared
        /// descriptor for the rest of the process.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The new descriptor is stored in the field before any further setup. The
                    // self-reference added just below then finds a non-null field and gets back
                    // this partly built object, instead of entering this branch again and
                    // recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IComEventGrant));
                    _typeDescriptor.XsdName = "IComEventGrant";
                    _typeDescriptor.QualifiedName = "ComEventGrant";
                    _typeDescriptor.Description = "This meta-class represents the ability to grant access to a ServiceInterface.event.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // This interface's own descriptor is listed first among the realized
                    // interfaces, ahead of the grant, uploadable, element and referrable
                    // descriptors that follow.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComEventGrantHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComGrantHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGrantHelper.TypeDescriptor);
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
                    // One local is reused for every property. Each AddNew call appends a fresh
                    // descriptor to PropertyDescriptors, so the properties keep the order they are
                    // added here: DesignRef, then ServiceDeploymentRef.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DesignRef";
                    pd.XsdName = "DESIGN-REF";
                    pd.QualifiedName = "ComEventGrant.design";
                    pd.Description = "This reference identifies the ComEventGrantDesign that the enclosing ComEventGrant was created from. [LifeCycleStatus = CANDIDATE!!!]";
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComEventGrantDesignObjectRefHelper.TypeDescriptor);
                    // A lower bound of 0 and an upper bound of 1 make this reference optional and
                    // single-valued. ServiceDeploymentRef below uses the same range.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ServiceDeploymentRef";
                    pd.XsdName = "SERVICE-DEPLOYMENT-REF";
                    pd.QualifiedName = "ComEventGrant.serviceDeployment";
                    pd.Description = "This reference identifies the applicable deployment within the context of an AdaptivePlatformServiceInstance for which the grant applies. [LifeCycleStatus = CANDIDATE!!!]";
                    // The type of this property is the event deployment object-ref descriptor,
                    // read from its helper, which builds that descriptor on its first read.
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceEventDeploymentObjectRefHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
