/*
 * Builds the metadata descriptor for the ITtcanCluster interface the first time it is requested,
 * then caches it in a static field so every later read returns the same object. The getter sets
 * the XSD and qualified names and marks the type as an interface. It then lists the descriptors of
 * the interfaces the type realizes and defines one variants property whose entries are
 * ITtcanClusterConditional content. Each helper it reads builds its own descriptor on demand, so
 * the first access can build a chain of descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// Wrapper for accessing metadata information.
    /// </summary>
    public class ITtcanClusterHelper
    {
        
        /// <summary>
        /// The static <see cref="ITypeDescriptor" /> object describing this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Creates and initializes the <see cref="ITypeDescriptor" /> object describing this type.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check makes the build happen only while the field is unset; once the
                // field is assigned, later calls go straight to the return.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before anything else, and the self-reference below
                    // depends on that order.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITtcanCluster));
                    _typeDescriptor.XsdName = "ITtcanCluster";
                    _typeDescriptor.QualifiedName = "TtcanCluster";
                    _typeDescriptor.Description = "TTCAN bus specific cluster attributes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This read does not recurse because the field is already set, so the getter
                    // returns the descriptor being built and the type lists itself first. If this
                    // line moved above the assignment, the getter would call itself without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading another helper's TypeDescriptor builds that helper's descriptor if
                    // it has not been built yet; the entries keep the order they are added in
                    // here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // AddNew appends a new property descriptor to this type and returns it, so the
                    // assignments that follow set up that entry in place.
                    IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    tempPropertyDescriptor.Name = "TtcanClusterVariants";
                    tempPropertyDescriptor.XsdName = "TTCAN-CLUSTER-VARIANTS";
                    tempPropertyDescriptor.QualifiedName = "TtcanCluster.ttcanClusterVariant";
                    tempPropertyDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    // The element type of the property is the conditional cluster descriptor,
                    // which is built here on demand if needed.
                    tempPropertyDescriptor.TypeDescriptors.Add(ITtcanClusterConditionalHelper.TypeDescriptor);
                    // A lower bound of 1 and an upper bound of int.MaxValue mean at least one
                    // variant is required and there is no practical upper limit.
                    tempPropertyDescriptor.LowerMultiplicity = 1;
                    tempPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                    tempPropertyDescriptor.IsSplitable = true;
                    // The split key names the variant and its variationPoint.shortLabel path, the
                    // values this splittable property is keyed on.
                    tempPropertyDescriptor.Splitkey = "ttcanClusterVariant, ttcanClusterVariant.variationPoint.shortLabel";
                    tempPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
