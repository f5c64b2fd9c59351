namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    ///<summary>
    /// This meta-class acts as an abstract base class for all deployment-level meta-classes 
    ///  that need to be added to an uploadable software package in order to complete the manifest content.
    ///</summary>
    ///<remarks>
    ///<para>Derived directly from IUploadablePackageElement.</para>
    ///<para>Derived directly from GalroDorElement.</para>
    ///<para>Derived directly from IPackageableElement.</para>
    ///<para>Derived directly from ICollectableElement.</para>
    ///<para>Derived directly from IIdentifiable.</para>
    ///<para>Derived directly from IMultilanguageReferrable.</para>
    ///<para>Derived directly from IReferrable.</para>
    ///<para>Derived directly from IAutosarReferrableObject.</para>
    ///<para>Derived directly from IAutosarObject.</para>
    ///<para>Derived directly from IHasVariationPoint.</para>
    ///</remarks>
    public class IUploadableDeploymentElementHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before the getter reads itself again below. Assigning
                    // it later would make every self-read rebuild the descriptor without end.
                    _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IUploadableDeploymentElement));
                    _typeDescriptor.XsdName = "IUploadableDeploymentElement";
                    _typeDescriptor.QualifiedName = "UploadableDeploymentElement";
                    _typeDescriptor.Description = "This meta-class acts as an abstract base class for all deployment-level meta-classes that need to be added to an uploadable software package in order to complete the manifest content.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference returns the object assigned above, so this descriptor
                    // becomes the first entry of its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The full chain of base interfaces is listed, not only the direct parent, in
                    // the order of the remarks. Lookups on this list therefore need no transitive
                    // walk for these types.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    // The base object descriptor comes from the foundation namespace, while the
                    // others come from this one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The variation point interface comes last, after the referrable chain. No
                    // properties are declared for this type.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
