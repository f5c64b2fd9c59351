/*
 * Builds and caches the metadata descriptor for the IComFieldGrant interface. The descriptor holds
 * its names, a candidate status, the realized interface chain and three optional properties. It is
 * created on the first read of TypeDescriptor, kept in a static field and returned unchanged
 * afterwards. DesignRef is typed by the field-grant-design object-ref descriptor and
 * ServiceDeploymentRef by the service field deployment object-ref descriptor. A first read here
 * can therefore also build those two, and, through the design ref, IComFieldGrantDesignHelper's
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IComFieldGrantHelper
    {
        /// <summary>
        /// Null until the first read. After that it holds the one descriptor shared by all callers.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before setup continues. The self-reference a few lines down reads
                    // this field through the getter and gets this instance back, which keeps the
                    // build from recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IComFieldGrant));
                    _typeDescriptor.XsdName = "IComFieldGrant";
                    _typeDescriptor.QualifiedName = "ComFieldGrant";
                    _typeDescriptor.Description = "This meta-class represents the ability to grant access to a ServiceInterface.field.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The realized interfaces match those of the event grant. This interface's own
                    // descriptor comes first, followed by the grant, uploadable, element,
                    // packageable and referrable descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComFieldGrantHelper.TypeDescriptor);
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
                    // Each AddNew appends, so the three properties are listed in this order:
                    // DesignRef, Role, ServiceDeploymentRef.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DesignRef";
                    pd.XsdName = "DESIGN-REF";
                    pd.QualifiedName = "ComFieldGrant.design";
                    pd.Description = "This reference identifies the ComFieldGrantDesign that the enclosing ComFieldGrant was created from. [LifeCycleStatus = CANDIDATE!!!]";
                    // Reading this helper builds the IComFieldGrantDesignObjectRef descriptor if
                    // needed. That in turn builds the IComFieldGrantDesign descriptor for its Dest
                    // property.
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComFieldGrantDesignObjectRefHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Role is the only property here with no type descriptor added. It has the
                    // same 0..1 range and candidate status as the other two.
                    pd.Name = "Role";
                    pd.XsdName = "ROLE";
                    pd.QualifiedName = "ComFieldGrant.role";
                    pd.Description = "This attribute provides the ability to further specify the access to the ServiceInterface.field. [LifeCycleStatus = CANDIDATE!!!]";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ServiceDeploymentRef";
                    pd.XsdName = "SERVICE-DEPLOYMENT-REF";
                    pd.QualifiedName = "ComFieldGrant.serviceDeployment";
                    pd.Description = "This reference identifies the applicable deployment within the context of an AdaptivePlatformServiceInstance for which the grant applies. [LifeCycleStatus = CANDIDATE!!!]";
                    // This property has the same name as in the event grant, but it is typed by
                    // the field deployment ref instead of the event deployment ref.
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceFieldDeploymentObjectRefHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
