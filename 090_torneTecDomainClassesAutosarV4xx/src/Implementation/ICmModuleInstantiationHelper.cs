/*
 * Lazily builds the metadata descriptor for the Communication Management module instantiation
 * interface, caches it in a static field, and marks it with the candidate lifecycle status. The
 * first read of TypeDescriptor sets the names and the interface flag. It then gathers eleven
 * realized interface descriptors, this one first and then ten from other helpers. Finally it adds
 * three candidate properties: a list of grant references and two on/off access-control switches.
 * Later reads return the same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICmModuleInstantiationHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned to the field before the realized interfaces are added, so the
                    // self-read below returns this object instead of re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICmModuleInstantiation));
                    _typeDescriptor.XsdName = "ICmModuleInstantiation";
                    _typeDescriptor.QualifiedName = "CmModuleInstantiation";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a definition of a Communication Management instantiation.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Self-reference: this returns the descriptor created above, making it the
                    // first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each of the remaining ten reads may start that helper's own lazy build, in
                    // the order listed.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INonOsModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The grants property is the only one here with an allowed type, the grant
                    // reference descriptor; the two switches below get none.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor grantProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    grantProperty.Name = "GrantRefs";
                    grantProperty.XsdName = "GRANT-REFS";
                    grantProperty.QualifiedName = "CmModuleInstantiation.grant";
                    grantProperty.Description = "This reference identifies the applicable Grants for this CmModuleInstantiation. [LifeCycleStatus = CANDIDATE!!!]";
                    grantProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGrantObjectRefHelper.TypeDescriptor);
                    grantProperty.LowerMultiplicity = 0;
                    // An upper bound of int.MaxValue lets the property hold any number of grant
                    // references, from zero up.
                    grantProperty.UpperMultiplicity = int.MaxValue;
                    // This is the only property in the descriptor flagged as splitable, with its
                    // split key set to grant.
                    grantProperty.IsSplitable = true;
                    grantProperty.Splitkey = "grant";
                    grantProperty.LifeCycleStatus = "candidate";
                    // Both switches are optional and single-valued (0 to 1), and no type
                    // descriptor is attached to either.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor localComAccessControlEnabledProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    localComAccessControlEnabledProperty.Name = "LocalComAccessControlEnabled";
                    localComAccessControlEnabledProperty.XsdName = "LOCAL-COM-ACCESS-CONTROL-ENABLED";
                    localComAccessControlEnabledProperty.QualifiedName = "CmModuleInstantiation.localComAccessControlEnabled";
                    localComAccessControlEnabledProperty.Description = "This switch activates the policy enforcement in Communication Management on local applications. [LifeCycleStatus = CANDIDATE!!!]";
                    localComAccessControlEnabledProperty.LowerMultiplicity = 0;
                    localComAccessControlEnabledProperty.UpperMultiplicity = 1;
                    localComAccessControlEnabledProperty.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor remoteAccessControlEnabledProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    remoteAccessControlEnabledProperty.Name = "RemoteAccessControlEnabled";
                    remoteAccessControlEnabledProperty.XsdName = "REMOTE-ACCESS-CONTROL-ENABLED";
                    remoteAccessControlEnabledProperty.QualifiedName = "CmModuleInstantiation.remoteAccessControlEnabled";
                    remoteAccessControlEnabledProperty.Description = "This switch activates the check of the remote subject. [LifeCycleStatus = CANDIDATE!!!]";
                    remoteAccessControlEnabledProperty.LowerMultiplicity = 0;
                    remoteAccessControlEnabledProperty.UpperMultiplicity = 1;
                    remoteAccessControlEnabledProperty.LifeCycleStatus = "candidate";
                }
                // Returns the same instance on every call once built.
                return _typeDescriptor;
            }
        }
    }
}
