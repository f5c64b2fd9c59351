namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    ///<summary>
    /// This meta-class acts as an abstract base class for all design-level meta-classes that 
    ///  need to be added to an uploadable software package in order to complete the manifest content.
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
    public class IUploadableDesignElementHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before the self-read further down. Without this order,
                    // the getter would recurse without end.
                    _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IUploadableDesignElement));
                    _typeDescriptor.XsdName = "IUploadableDesignElement";
                    _typeDescriptor.QualifiedName = "UploadableDesignElement";
                    _typeDescriptor.Description = "This meta-class acts as an abstract base class for all design-level meta-classes that need to be added to an uploadable software package in order to complete the manifest content.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference returns this same, partly built object, so the descriptor
                    // lists itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The realized interfaces are the same as for the deployment element, in the
                    // same order. Only the described type, names and description differ.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The list ends with the variation point interface. No property descriptors
                    // are added for this type.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
